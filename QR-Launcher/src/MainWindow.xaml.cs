using System.Windows;

namespace rennero.qr.launcher.vm
{
    /// <summary>
    /// Logique d'interaction pour MainWindow.xaml : la vue de MainViewModel.
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
        }
    }
}
