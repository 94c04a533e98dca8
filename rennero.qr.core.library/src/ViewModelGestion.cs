/*
 * Backs the library management dialog. It mirrors the Library's entries in an observable Liste for
 * binding and exposes add, delete and close commands. Add and delete first change the Library,
 * then rebuild Liste from it with _PopulateItems, so the two stay in step. Closing is only a
 * request: the close command raises RequestClose, and the owning window does the actual closing.
 */
using System;
using System.Windows.Input;
using System.Collections.ObjectModel;
using rennero.qr.launcher.vm;
using System.Windows.Forms;
using Hote.Vue;
using rennero.qr.core.library.desktop.Properties;
using rennero.common;
using rennero.qr.core.library;


namespace rennero.qr.core.library
{
    class ViewModelGestion : BaseViewModel
    {
        private ICommand ajouter;
        private ICommand supprimer;
        private ICommand fermer;
        private InfosElementLibrary _currentItem;
        private Library m_library;

        public ViewModelGestion(Library library)
        {
            m_library = library;
            // Liste must exist before _PopulateItems runs, because that method clears and refills
            // it.
            Liste = new ObservableCollection<InfosElementLibrary>();
            _PopulateItems();

            ajouter = new RelayCommand(_ => AjouterAction(_));
            // The can-execute test reads CanDelete, so delete is allowed only while CurrentItem is
            // non-null.
            supprimer = new RelayCommand(_ => SupprimerAction(_), param => this.CanDelete);
            fermer = new RelayCommand(_ => FermerAction(_));
        }

        #region Properties

        public InfosElementLibrary CurrentItem
        {
            get
            {
                return _currentItem;
            }
            set
            {
                // Both notifications are raised on every assignment, even when the new value
                // equals the old one.
                _currentItem = value;
                OnPropertyChanged("CurrentItem");
                OnPropertyChanged("CanDelete");
            }
        }

        public ObservableCollection<InfosElementLibrary> Liste { get; set; }

        private bool CanDelete
        {
            get { return _currentItem != null; }
        }

        #endregion // Properties

        #region Private Methods

        /// <summary>
        /// Rebuilds from scratch instead of merging, so the Liste instance stays the same object
        /// while its contents match m_library.Liste as of this call.
        /// </summary>
        private void _PopulateItems()
        {
            Liste.Clear();
            foreach (InfosElementLibrary item in m_library.Liste)
            {
                Liste.Add(item);
            }
        }

        private void AjouterAction(object p)
        {
            Microsoft.Win32.OpenFileDialog dlg = new Microsoft.Win32.OpenFileDialog();
            dlg.AddExtension = true;
            dlg.CheckFileExists = true;
            dlg.CheckPathExists = true;
            dlg.DefaultExt = "qrf";
            dlg.FileName = "";
            dlg.Filter = Resources.FiltreAjout;
            dlg.Title = Resources.TitreAjout;
            dlg.RestoreDirectory = true;

            // ShowDialog returns a nullable bool; only an explicit true, a confirmed existing
            // file, adds an entry, while false or null leaves the list unchanged.
            bool? choix = dlg.ShowDialog();
            if (choix == true)
            {
                m_library.AjouterElement(dlg.FileName);
                _PopulateItems();
                OnPropertyChanged("Liste");
            }
        }

        private void SupprimerAction(object p)
        {
            string txtSupprimerMessage = Resources.txtMessageSupprimer;
            string txtSupprimerTexte = Resources.txtTexteSupprimer;
            string txtSupprimerTitre = Resources.txtTitreSupprimer;

            DialogResult supprimerMessageReponse = AtlOutilsCommun.AtlMessageBoxQuestion(txtSupprimerTexte, txtSupprimerMessage, txtSupprimerTitre, IntPtr.Zero);
            if (supprimerMessageReponse == System.Windows.Forms.DialogResult.Yes)
            {
                // Only a Yes answer deletes; the selection is cleared before repopulating because
                // the removed item will no longer appear in Liste.
                m_library.SupprimerElement(_currentItem);
                CurrentItem = null;
                _PopulateItems();
                OnPropertyChanged("Liste");
            }
        }

        private void FermerAction(object p)
        {
            // With no subscriber the close command does nothing, and the window stays open.
            if (RequestClose != null)
                RequestClose(this, EventArgs.Empty);
        }

        public ICommand AjouterCommand { get { return ajouter; } }

        public ICommand SupprimerCommand { get { return supprimer; } }

        public ICommand FermerCommand { get { return fermer; } }

        #endregion // Private Methods

        #region RequestClose [event]

        /// <summary>
        /// Raised when this task should be closed.
        /// </summary>
        public event EventHandler RequestClose;

        #endregion // RequestClose [event]
    }
}
