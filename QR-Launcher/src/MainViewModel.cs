/*
 * Backs a WPF launcher window. The constructor creates the module, recent-items library and
 * notification objects once and wraps each handler in a RelayCommand. The handlers start modules,
 * an updater or a web page. The view binds to ListeRecents for the list and to CurrentItem for the
 * selection. LancerRecentsCommand reads CurrentItem, so the view must set the selection before
 * that command runs.
 */
using System.Collections.Generic;
using Hote.Vue;
using System.Windows;
using System.Windows.Input;
using rennero.common;
using System.Threading;
using System.Globalization;
using rennero.qr.core.notifications;
using rennero.qr.core.library;
using rennero.qr.core.modules;

namespace rennero.qr.launcher.vm
{
    public class MainViewModel : BaseViewModel
    {
        protected rennero.qr.core.notifications.Notifications _notifications;
        protected rennero.qr.core.library.Library _libraryRecents;
        protected rennero.qr.core.modules.Modules _modules;

        private ICommand executerDesigner;
        private ICommand executerResultats;
        private ICommand executerUpdater;
        private ICommand executerSite;
        private ICommand lancerRecents;

        /// <summary>
        /// The selection set through CurrentItem by the view; it stays null until something is
        /// selected.
        /// </summary>
        private InfosElementLibrary _currentItem;

        /// <summary>
        /// Every command is built here once, so each getter hands bindings the same instance on
        /// every read.
        /// </summary>
        public MainViewModel()
        {
            _modules = new Modules();
            _libraryRecents = new Library("");
            _notifications = new Notifications();

            executerDesigner = new RelayCommand(ExecuterDesignerAction);
            executerResultats = new RelayCommand(ExecuterResultatsAction);
            executerUpdater = new RelayCommand(ExecuterUpdaterAction);
            executerSite = new RelayCommand(ExecuterSiteAction);
            lancerRecents = new RelayCommand(LancerRecentsAction);
        }


        public Library GetLibraryRecents
        {
            get { return _libraryRecents; }
        }

        public IList<InfosElementLibrary> ListeRecents
        {
            // Every read imports the "Recents" list again before returning Liste, so each binding
            // refresh triggers a new import instead of reusing a cached list.
            get {
                GetLibraryRecents.ImportListe("Recents", null);
                
                return GetLibraryRecents.Liste; }
        }

        public InfosElementLibrary CurrentItem
        {
            set
            {
                _currentItem = value;
                // Raising the change notification lets bound controls follow a selection made in
                // code as well as in the view.
                OnPropertyChanged("CurrentItem");
            }
            get { return _currentItem; }
        }

        private void LancerRecentsAction(object p)
        {

            // With no selection the command does nothing instead of passing a null path.
            if (CurrentItem != null)
                _modules.LancerQuestionnaire(CurrentItem.Chemin);
        }


        private void ExecuterDesignerAction(object p)
        {
            _modules.LancerModule(TypesModules.Module_Designer, true, true, "");
        }

        private void ExecuterResultatsAction(object p)
        {
            _modules.LancerModule(TypesModules.Module_Students, true, true, "");
        }

        private void ExecuterUpdaterAction(object p)
        {
            // The first argument is the current thread's culture name, for example "fr-FR".
            AtlOutilsCommun.LaunchUpdate(Thread.CurrentThread.CurrentCulture.ToString(), false, "Click'n'Study", false, true);
        }

       
        private void ExecuterSiteAction(object p)
        {
            // Only the exact name "en-US" picks the EN address; any other culture, including
            // "en-GB" or the invariant culture, gets the FR one.
            if (CultureInfo.CurrentCulture.Name == "en-US")
                AtlOutilsCommun.LaunchWebPage(AtlCommonTools.WEBSITE_RENNERO_FACEBOOK_EN, true);
            else
                AtlOutilsCommun.LaunchWebPage(AtlCommonTools.WEBSITE_RENNERO_FACEBOOK_FR, true);
        }


        public ICommand ExecuterDesignerCommand
        {
            get { return executerDesigner; }
        }

        public ICommand ExecuterResultatsCommand
        {
            get { return executerResultats; }
        }

        public ICommand ExecuterSiteCommand
        {
            get { return executerSite; }
        }

        public ICommand ExecuterUpdaterCommand
        {
            get { return executerUpdater; }
        }

        public ICommand LancerRecentsCommand
        {
            get { return lancerRecents; }
        }
    }
}
