using System;
using System.Windows;
using System.Reflection;

namespace rennero.qr.core.library
{
    /// <summary>
    /// Logique d'interaction pour gestion.xaml
    /// </summary>
    [Obfuscation(Feature = "renaming", ApplyToMembers = true)]
    public partial class GestionDlg : Window
    {
        private ViewModelGestion vm;

        /// <summary>
        /// Builds the view model over the caller's Library, so additions and removals made here
        /// change that library's list directly.
        /// </summary>
        public GestionDlg(Library library)
        {
            InitializeComponent();

            vm = new ViewModelGestion(library);

            this.DataContext = vm;

            // the view model asks the view to close through its RequestClose event
            System.EventHandler handler = null;
            handler = new System.EventHandler((sender, e) =>
            {
                vm.RequestClose -= handler;
                this.Close();
            });

            vm.RequestClose += handler;
        }
    }
}
