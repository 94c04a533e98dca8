/*
 * Dialog describing one module, opened by Modules.AfficherInformationsModules, which LancerModule
 * calls when a module is not available. It shows the module's name and description, opens one of
 * two web pages named by AtlCommonTools constants, and closes itself when its view model raises
 * RequestClose.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using rennero.common;
using rennero.qr.launcher.vm;

namespace rennero.qr.core.modules
{
    [System.Reflection.Obfuscation(Feature = "renaming", ApplyToMembers = true)]
    public partial class InformationsDlg : Window
    {
        ViewModelInformations vm;
        TypesModules m_type;

        public InformationsDlg(TypesModules type)
        {
            InitializeComponent();
            m_type = type;

            vm = new ViewModelInformations(type);
            DataContext = vm;

            EventHandler handler = null;
            handler = (s, e) =>
            {
                // Unsubscribing inside the handler leaves the view model without a reference to
                // this window once it closes.
                vm.RequestClose -= handler;
                this.Close();
            };
            vm.RequestClose += handler;
        }
    }

    class ViewModelInformations : BaseViewModel
    {
        ICommand fermer;
        ICommand infos;
        ICommand acheter;
        TypesModules m_type;
        Modules m_modules;

        public ViewModelInformations(TypesModules type)
        {
            fermer = new RelayCommand(FermerAction);
            infos = new RelayCommand(InfosAction);
            acheter = new RelayCommand(AcheterAction);

            m_type = type;
            // A new Modules instance scans the assembly folder again on construction, so the name
            // and description come from this scan, not from the caller's instance.
            m_modules = new Modules();
        }

        void FermerAction(object p)
        {
            if (RequestClose != null)
                RequestClose(this, EventArgs.Empty);
        }

        void InfosAction(object p)
        {
            AtlOutilsCommun.LaunchWebPage(AtlCommonTools.WEBSITE_RENNERO, false);
        }

        void AcheterAction(object p)
        {
            AtlOutilsCommun.LaunchWebPage(AtlCommonTools.WEBSITE_RENNERO_ORDER, false);
        }

        public ICommand FermerCommand
        {
            get { return fermer; }
        }

        public ICommand InfosCommand
        {
            get { return infos; }
        }

        public ICommand AcheterCommand
        {
            get { return acheter; }
        }

        public string NomModule
        {
            // GetModuleInformations returns null for a type that is not listed. This getter
            // therefore relies on the type being one that RechercherModules adds, which
            // AfficherInformationsModules checks before opening the dialog.
            get { return m_modules.GetModuleInformations(m_type).Nom; }
        }

        public string DescriptionModule
        {
            // Same lookup as NomModule, repeated on each read of the property.
            get { return m_modules.GetModuleInformations(m_type).Description; }
        }

        public event EventHandler RequestClose;
    }
}
