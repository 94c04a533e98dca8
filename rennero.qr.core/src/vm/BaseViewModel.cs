using System.ComponentModel;

namespace rennero.qr.launcher.vm
{
    /// <summary>
    /// Base des modèles de vue : signale les changements de propriétés aux liaisons.
    /// </summary>
    public class BaseViewModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string nomPropriete)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(nomPropriete));
        }
    }
}
