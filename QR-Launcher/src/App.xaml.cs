using System.Windows;

namespace rennero.qr.launcher.vm
{
    /// <summary>
    /// Logique d'interaction pour App.xaml : l'écran d'accueil démarre sur MainWindow.
    /// </summary>
    public partial class App : Application
    {
    }
}
