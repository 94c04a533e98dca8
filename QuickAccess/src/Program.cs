using System;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using rennero.common.license;
using rennero.qr.core.modules;

namespace rennero.qr.quickaccess
{
    static class Program
    {
        /// <summary>
        /// Clé des programmes lancés à l'ouverture de la session de l'utilisateur.
        /// </summary>
        private const string CLE_DEMARRAGE = @"Software\Microsoft\Windows\CurrentVersion\Run";
        private const string NOM_DEMARRAGE = "QuickAccess";

        public static LicenceSystem m_License;
        public static OptionsQR m_Options;
        public static Modules m_Modules;

        /// <summary>
        /// Commutateur /recuperation : Form1 ouvre la récupération (AtlRecovery).
        /// </summary>
        public static bool m_ModeRestart;

        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            m_ModeRestart = args.Any(a => a.ToLower() == "/recuperation");
            m_License = new LicenceSystem();
            if (!m_License.VerifierDemarrage())
                return;

            m_Options = new OptionsQR().Ouvrir();
            m_Modules = new Modules();
            Application.Run(new Form1());
        }

        /// <summary>
        /// Lance l'accès rapide avec la session de l'utilisateur.
        /// </summary>
        public static void Installer()
        {
            using (RegistryKey cle = Registry.CurrentUser.CreateSubKey(CLE_DEMARRAGE))
            {
                cle.SetValue(NOM_DEMARRAGE, "\"" + Application.ExecutablePath + "\"");
            }
        }

        /// <summary>
        /// Ne lance plus l'accès rapide avec la session.
        /// </summary>
        public static void Desinstaller()
        {
            using (RegistryKey cle = Registry.CurrentUser.OpenSubKey(CLE_DEMARRAGE, true))
            {
                if (cle != null)
                    cle.DeleteValue(NOM_DEMARRAGE, false);
            }
        }
    }
}
