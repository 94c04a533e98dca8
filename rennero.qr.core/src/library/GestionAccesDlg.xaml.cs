/*
 * Dialog window whose view model offers only a close command; the view model raises RequestClose,
 * and the window closes itself because it has listened for that event since its constructor.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using rennero.qr.launcher.vm;


namespace rennero.qr.core.library
{
    [System.Reflection.Obfuscation(Feature = "renaming", ApplyToMembers = true)]
    public partial class GestionAccesDlg : Window
    {
        ViewModelGestionAcces vm;

        public GestionAccesDlg ()
	    {
            InitializeComponent();
            vm = new ViewModelGestionAcces();
            DataContext = vm;

            // The handler is declared as null first so that the lambda can refer to itself. It
            // detaches from RequestClose before closing, so the view model keeps no link back to
            // the closed window.
            EventHandler handler = null;
            handler = (s, e) =>
            {
                vm.RequestClose -= handler;
                this.Close();
            };
            vm.RequestClose += handler;
	    }
    }

    class ViewModelGestionAcces : BaseViewModel
    {
        ICommand fermer;

        public ViewModelGestionAcces()
        {
            fermer = new RelayCommand(FermerAction);
        }

        void FermerAction(object p)
        {
            // With no subscriber, the close command does nothing.
            if (RequestClose != null)
                RequestClose(this, EventArgs.Empty);
        }

        public ICommand FermerCommand
        {
            get { return fermer; }
        }

        public event EventHandler RequestClose;
    }
}
