/*
 * Dialog offering actions on one questionnaire file: open it in the designer, run it as an exam,
 * or build an executable, web or paper version. Each action passes the quoted file name to
 * Modules.LancerModule for the designer module, with a switch in front for all but the plain
 * designer action. It then raises RequestClose so the window closes. The constructor replaces the
 * path with its short form, through the Windows GetShortPathName call, before any command can run.
 */
using System;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Runtime.InteropServices;

using rennero.qr.launcher.vm;
using rennero.qr.core;

namespace rennero.qr.core.modules
{
    [System.Reflection.Obfuscation(Feature = "renaming", ApplyToMembers = true)]
    public partial class ActionQuizDlg : Window
    {
        ViewModelActionQuiz vm;

        public ActionQuizDlg(Modules modules, 
                             string nomFichier)
        {
            InitializeComponent();

            vm = new ViewModelActionQuiz(modules,
                                         nomFichier);
            DataContext = vm;

            // Self-detaching handler. It unsubscribes before Close so the view model holds no
            // reference to the window afterwards.
            EventHandler handler = null;
            handler = (s, e) =>
            {
                vm.RequestClose -= handler;
                this.Close();
            };
            vm.RequestClose += handler;
        }
    }

    class ViewModelActionQuiz : BaseViewModel
    {
        /// <summary>
        /// Supplied by the caller; Modules.LancerQuestionnaire passes itself, so launches use that
        /// instance's module list.
        /// </summary>
        Modules m_modules;
        /// <summary>
        /// Holds the quoted, possibly shortened, path once the constructor finishes. Each action
        /// appends it after its switch.
        /// </summary>
        string m_nomFichier;

        ICommand designer;      ///< Ouvre le fichier avec le designer
        ICommand lancer;        ///< Lance le questionnaire en mode examen
        ICommand fermer;        ///< Ferme la fenêtre de sélection
        ICommand creerExe;      ///< Crée la version exe du fichier
        ICommand creerWeb;      ///< Crée la version Web du fichier
        ICommand creerPapier;   ///< Prépare une version papier.

        /// <summary>
        /// Windows API returning the 8.3 form of an existing path. It returns the number of
        /// characters copied, the buffer size needed when the buffer is too small, or 0 on failure.
        /// </summary>
        [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
        public static extern int GetShortPathName(
            [MarshalAs(UnmanagedType.LPTStr)]
                string path,
            [MarshalAs(UnmanagedType.LPTStr)] 
                StringBuilder shortPath,     
                int shortPathLength     
            );

        public ViewModelActionQuiz(Modules modules, string nomFichier)
        {
            designer = new RelayCommand(DesignerAction);
            lancer = new RelayCommand(LancerAction);
            fermer = new RelayCommand(FermerAction);
            creerExe = new RelayCommand(CreerExecutableAction);
            creerWeb = new RelayCommand(CreerWebAction);
            creerPapier = new RelayCommand(CreerPapierAction);

            m_modules = modules;
            m_nomFichier = nomFichier;

            // Buffer of 255 characters; a short path longer than that is not copied.
            StringBuilder shortPath = new StringBuilder(255);
            // On failure (0, or a length that does not fit) the long name is kept.
            int longueur = GetShortPathName(nomFichier, shortPath, shortPath.Capacity);
            // The name is quoted: without 8.3 names the short form may keep its spaces, and it is
            // appended after the command-line switches below.
            m_nomFichier = "\"" + (longueur > 0 && longueur < shortPath.Capacity ? shortPath.ToString() : nomFichier) + "\"";
        }

        void DesignerAction(object p)
        {
            // No switch, so the designer simply opens the file. If the module is unavailable,
            // LancerModule shows the information dialog instead, and this window still closes.
            m_modules.LancerModule(TypesModules.Module_Designer, true, true, m_nomFichier);
            FermerAction(p);
        }

        void LancerAction(object p)
        {
            // The switch and the quoted name form one argument string. For example, /examen
            // "C:\Quiz\a b.qr" is passed when no short name was returned.
            m_modules.LancerModule(TypesModules.Module_Designer, true, true, "/examen " + m_nomFichier);
            FermerAction(p);
        }

        void CreerExecutableAction(object p)
        {
            m_modules.LancerModule(TypesModules.Module_Designer, true, true, "/compiler " + m_nomFichier);
            FermerAction(p);
        }

        void CreerPapierAction(object p)
        {
            m_modules.LancerModule(TypesModules.Module_Designer, true, true, "/imprimer " + m_nomFichier);
            FermerAction(p);
        }

        void CreerWebAction(object p)
        {
            m_modules.LancerModule(TypesModules.Module_Designer, true, true, "/web " + m_nomFichier);
            FermerAction(p);
        }

        void FermerAction(object p)
        {
            // Called directly by every action as well as by the close command, so each action ends
            // with the window closing.
            if (RequestClose != null)
                RequestClose(this, EventArgs.Empty);
        }

        public ICommand DesignerCommand
        {
            get { return designer; }
        }

        public ICommand LancerCommand
        {
            get { return lancer; }
        }

        public ICommand FermerCommand
        {
            get { return fermer; }
        }

        public ICommand CreerExecutableCommand
        {
            get { return creerExe; }
        }

        public ICommand CreerWebCommand
        {
            get { return creerWeb; }
        }

        public ICommand CreerPapierCommand
        {
            get { return creerPapier; }
        }

        public event EventHandler RequestClose;
    } 
}
