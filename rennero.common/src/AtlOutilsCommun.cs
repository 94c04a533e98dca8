/*
 * Shared desktop helpers for a suite of programs. Two of these helpers find external tool
 * executables and start them with a "/lang:<culture>;" command line, and two others read such
 * command lines back. Further helpers list installed programs from the registry, open web pages
 * with an added query suffix, and show task dialogs. If a tool fails to start, the exception
 * becomes a warning dialog, and its command-button index picks the next step: 0 opens a web page,
 * 1 tries the launch again. Launches in tray mode store their Process in static fields, which
 * CloseCommonTools reads later, so it must be called after those launches to have any effect.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Diagnostics;
using Microsoft.Win32;
using System.IO;
using log4net;
using System.Runtime.InteropServices;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using PSTaskDialog;
using Properties = rennero.common.desktop.Properties;

namespace rennero.common
{
    /// <summary>
    /// Déclaration de la classe présentant des fonctions communes à l'ensemble des applications
    /// </summary>


    public static class AtlOutilsCommun
    {
        /// <summary>
        /// These public static fields are not readonly, so any code can reassign them. In this
        /// class, the UPDATER and CHECKER addresses and their _EN variants are passed to
        /// LaunchWebPage, chosen by the current culture.
        /// </summary>
        public static string WEBSITE_RENNERO_UPDATER = "aHR0cDovL3d3dy5hdGxlbmNlLm5ldC91cGRhdGUvP2FwaT0x";
        public static string WEBSITE_RENNERO_UPDATER_ES = "aHR0cDovL3d3dy5hdGxlbmNlLm5ldC91cGRhdGUvZXMvP2FwaT0x";
        public static string WEBSITE_RENNERO_UPDATER_EN = "aHR0cDovL3d3dy5hdGxlbmNlLm5ldC91cGRhdGUvZW4vP2FwaT0x";

        public static string WEBSITE_RENNERO_CHECKER = "aHR0cDovL3d3dy5hdGxlbmNlLm5ldC9jaGVjay8/YXBpPTE=";
        public static string WEBSITE_RENNERO_CHECKER_ES = "aHR0cDovL3d3dy5hdGxlbmNlLm5ldC9jaGVjay9lcy8/YXBpPTE=";
        public static string WEBSITE_RENNERO_CHECKER_EN = "aHR0cDovL3d3dy5hdGxlbmNlLm5ldC9jaGVjay9lbi8/YXBpPTE=";

        public static string WEBSITE_RENNERO_RUNTIMES = "aHR0cDovL3d3dy5hdGxlbmNlLm5ldC9ydW50aW1lcy8/YXBpPTE=";
        public static string WEBSITE_RENNERO_RUNTIMES_ES = "aHR0cDovL3d3dy5hdGxlbmNlLm5ldC9ydW50aW1lcy9lcy8/YXBpPTE=";
        public static string WEBSITE_RENNERO_RUNTIMES_EN = "aHR0cDovL3d3dy5hdGxlbmNlLm5ldC9ydW50aW1lcy9lbi8/YXBpPTE=";

        public static string WEBSITE_RENNERO = "aHR0cDovL3d3dy5hdGxlbmNlLm5ldC8/YXBpPTE=";
        public static string WEBSITE_RENNERO_ES = "aHR0cDovL3d3dy5hdGxlbmNlLm5ldC9lcy8/YXBpPTE=";
        public static string WEBSITE_RENNERO_EN = "aHR0cDovL3d3dy5hdGxlbmNlLm5ldC9lbi8/YXBpPTE=";

        public static string WEBSITE_RENNERO_LICENSE = "aHR0cDovL3d3dy5hdGxlbmNlLm5ldC9pbmZvcm1hdGlvbnMtcGVyc29ubmVsbGVzLz9hcGk9MQ==";
        public static string WEBSITE_RENNERO_LICENSE_ES = "aHR0cDovL3d3dy5hdGxlbmNlLm5ldC9lcy9pbmZvcm1hdGlvbmVzLXBlcnNvbmFsZXMvP2FwaT0x";
        public static string WEBSITE_RENNERO_LICENSE_EN = "aHR0cDovL3d3dy5hdGxlbmNlLm5ldC9lbi9wZXJzb25hbC1pbmZvcm1hdGlvbi8/YXBpPTE=";

        public static string WEBSITE_RENNERO_ORDER = "aHR0cDovL3d3dy5hdGxlbmNlLm5ldC9jb21tYW5kZXovP2FwaT0x";
        public static string WEBSITE_RENNERO_ORDER_ES = "aHR0cDovL3d3dy5hdGxlbmNlLm5ldC9lcy9wZWRpci8/YXBpPTE=";
        public static string WEBSITE_RENNERO_ORDER_EN = "aHR0cDovL3d3dy5hdGxlbmNlLm5ldC9lbi9vcmRlci8/YXBpPTE=";

        public static string WEBSITE_RENNERO_QUIZ = "aHR0cDovL3d3dy5hdGxlbmNlLm5ldC9wcm9qZXQvP2FwaT0x";
        public static string WEBSITE_RENNERO_QUIZ_ES = "aHR0cDovL3d3dy5hdGxlbmNlLm5ldC9lcy9wcm95ZWN0by8/YXBpPTE=";
        public static string WEBSITE_RENNERO_QUIZ_EN = "aHR0cDovL3d3dy5hdGxlbmNlLm5ldC9lbi9wcm9qZWN0Lz9hcGk9MQ==";

        public static string WEBSITE_RENNERO_DONS = "aHR0cDovL3d3dy5hdGxlbmNlLm5ldC9mYWlyZS1kdW5lLWRvbmF0aW9uLz9hcGk9MQ==";
        public static string WEBSITE_RENNERO_DONS_ES = "aHR0cDovL3d3dy5hdGxlbmNlLm5ldC9lcy9oYWdhLXVuYS1kb25hY2lvbi8/YXBpPTE=";
        public static string WEBSITE_RENNERO_DONS_EN = "aHR0cDovL3d3dy5hdGxlbmNlLm5ldC9lbi9tYWtlLWEtZG9uYXRpb24vP2FwaT0x";

        public static string WEBSITE_RENNERO_GOOGLEPLUS_FR = "aHR0cHM6Ly9wbHVzLmdvb2dsZS5jb20vbGFTb2Z0d2FyZUF0bGVuY2UvYWJvdXQ/aGw9ZnI=";
        public static string WEBSITE_RENNERO_GOOGLEPLUS_ES = "aHR0cHM6Ly9wbHVzLmdvb2dsZS5jb20vbGFTb2Z0d2FyZUF0bGVuY2UvYWJvdXQ/aGw9ZXM=";
        public static string WEBSITE_RENNERO_GOOGLEPLUS_EN = "aHR0cHM6Ly9wbHVzLmdvb2dsZS5jb20vbGFTb2Z0d2FyZUF0bGVuY2UvYWJvdXQ/aGw9ZW4=";

        public static string WEBSITE_RENNERO_TWITTER_FR = "aHR0cHM6Ly90d2l0dGVyLmNvbS9hdGxlbmNl";
        public static string WEBSITE_RENNERO_TWITTER_ES = "aHR0cHM6Ly90d2l0dGVyLmNvbS9hdGxlbmNl";
        public static string WEBSITE_RENNERO_TWITTER_EN = "aHR0cHM6Ly90d2l0dGVyLmNvbS9hdGxlbmNl";

        public static string WEBSITE_RENNERO_FACEBOOK_FR = "aHR0cHM6Ly9mYWNlYm9vay5jb20vYXRsZW5jZQ==";
        public static string WEBSITE_RENNERO_FACEBOOK_ES = "aHR0cHM6Ly9mYWNlYm9vay5jb20vYXRsZW5jZQ==";
        public static string WEBSITE_RENNERO_FACEBOOK_EN = "aHR0cHM6Ly9mYWNlYm9vay5jb20vYXRsZW5jZQ==";

        public static string WEBSITE_RENNERO_GOOGLE_PLAY = "aHR0cHM6Ly9wbGF5Lmdvb2dsZS5jb20vc3RvcmUvYXBwcy9kZXZlbG9wZXI/aWQ9QXRsZW5jZSZobD1mcg==";
        public static string EMAIL_GENERAL = "cmVsYXRpb25zaW5zdGl0dXRpb25uZWxsZXNAYXRsZW5jZS5jb20=";



        /// <summary>
        /// Déclaration permettant de générer des chiffres aléatoires
        /// </summary>
        public static Random random = new Random((int)DateTime.Now.Ticks);

        /// <summary>
        /// These subkey paths are relative to HKEY_LOCAL_MACHINE. GetUpdatePath and GetRepairPath
        /// read InstallPath from the updater and checker keys, and LireInstallations enumerates the
        /// children of CLE_RENNERO.
        /// </summary>
        public static string CLE_RENNERO_CHECKER = "SOFTWARE\\LaSoftwareRennero\\AtlCheckV7";
        public static string CLE_RENNERO_UPDATER = "SOFTWARE\\LaSoftwareRennero\\AtlUpdaterV2";
        public static string CLE_RENNERO = "SOFTWARE\\LaSoftwareRennero";


        [DllImport("user32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern IntPtr SendMessage(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam);

        [DllImport("user32.dll", SetLastError = true)]
        static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

        /// <summary>
        /// CloseCommonTools calls this on a tool's main window handle before killing the process.
        /// </summary>
        [DllImport("user32.dll")]
        static extern bool DestroyWindow(IntPtr hWnd);

        /// <summary>
        /// Set only when a tool is started with modeIconTray true; each such launch replaces the
        /// previous reference, and the field stays null otherwise.
        /// </summary>
        private static Process ProcessCheck = null;
        private static Process ProcessUpdater = null;

        /// <summary>
        /// If neither tool was started in tray mode, both fields are null and nothing happens. The
        /// HasExited check skips a process that has already ended on its own.
        /// </summary>
        public static void CloseCommonTools()
        {
            if (ProcessUpdater != null && !ProcessUpdater.HasExited)
            {
                DestroyWindow(ProcessUpdater.MainWindowHandle);
                ProcessUpdater.Kill();
            }

            if (ProcessCheck != null && !ProcessCheck.HasExited)
            {
                DestroyWindow(ProcessCheck.MainWindowHandle);
                ProcessCheck.Kill();
            }
        }

        /// <summary>
        /// Returns the full path of AtlUpdater.exe, or null when none of the three places yields an
        /// existing file.
        /// </summary>
        public static string GetUpdatePath()
        {
            string updaterFilename = "AtlUpdater.exe";

            // The search order is the folder of this assembly, then the "rennero" subfolder of the
            // common program files, then the registry; the first file that exists wins.
            string fullPath = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), updaterFilename);
            if (File.Exists(fullPath)) {
                return fullPath;
            }
            fullPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFiles), "rennero\\" + updaterFilename);
            if (File.Exists(fullPath)) {
                return fullPath;
            }

            // Picking the registry view to match the OS bitness means a 32-bit process on 64-bit
            // Windows reads the 64-bit view instead of the redirected one.
            RegistryKey rootKey;
            if (Environment.Is64BitOperatingSystem)
                rootKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64);
            else
                rootKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32);

            if (rootKey != null) {
                // Any exception while reading the key, such as a non-string InstallPath failing
                // the cast, is swallowed, and the method falls through to return null.
                try {
                    var _atlUpdaterKey = rootKey.OpenSubKey(CLE_RENNERO_UPDATER);
                    if (_atlUpdaterKey != null) {
                        // A missing InstallPath gives null, and File.Exists(null) returns false,
                        // so that case also ends in null rather than an exception.
                        fullPath = (string)_atlUpdaterKey.GetValue("InstallPath");
                        _atlUpdaterKey.Close();
                        if (File.Exists(fullPath)) {
                            return fullPath;
                        }
                    }
                }
                catch { }
            }
            return null;
        }

        /// <summary>
        /// Mirrors GetUpdatePath for AtlCheck.exe: same search order, with CLE_RENNERO_CHECKER as
        /// the registry fallback.
        /// </summary>
        public static string GetRepairPath()
        {
            string checkFilename = "AtlCheck.exe";

            string fullPath = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), checkFilename);
            if (File.Exists(fullPath)) {
                return fullPath;
            }
            fullPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFiles), "rennero\\" + checkFilename);
            if (File.Exists(fullPath)) {
                return fullPath;
            }

            RegistryKey rootKey;
            if (Environment.Is64BitOperatingSystem)
                rootKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64);
            else
                rootKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32);

            if (rootKey != null) {
                try {
                    var _atlCheckKey = rootKey.OpenSubKey(CLE_RENNERO_CHECKER);
                    if (_atlCheckKey != null) {
                        // The empty-string default makes File.Exists return false when InstallPath
                        // is absent.
                        fullPath = (string)_atlCheckKey.GetValue("InstallPath", string.Empty);
                        _atlCheckKey.Close();
                        if (File.Exists(fullPath))
                            return fullPath;
                    }
                }
                catch { }
            }
            return null;
        }

        /// <summary>
        /// Permet de lancer l'outil de mise à jour installé sur le poste de travail s'il exsite
        /// </summary>
        /// <param name="langue">Langue dans laquelle l'autre doit s'afficher (défaut en Français)'</param>
        public static bool LaunchUpdate(string langue = "fr-FR", bool modeIconTray = false, string progID = "", bool premierPlan = false, bool afficherErreurs = true)
        { 
           // True means Process.Start did not throw. Once the start fails, the result stays false,
           // whatever the user picks in the dialog, including a successful retry.
           bool lanceOutil = true;
            try {
                var ficherExe = GetUpdatePath();
                string parametres = string.Empty;
                // The tray identifier is rebuilt on every call, even without tray mode.
                // NextDouble().ToString() uses the current culture, so under fr-FR the random part
                // looks like "0,42…" with a comma.
                _pidIconTray = "rennero:ID=" + progID + ":" + random.NextDouble().ToString();
                // The optional parts are appended in the fixed order "!", pid, progid.
                // LireParametre finds pid and progid by name, so their relative order does not
                // matter to it.
                if (premierPlan)
                {
                    parametres = parametres + "!";
                }
                if (modeIconTray)
                {
                    parametres = parametres + ":pid=\"" + _pidIconTray + "\"";
                }
                if (!string.IsNullOrEmpty(progID))
                {
                    parametres = parametres + ":progid=\"" + progID + "\"";
                }

                // When neither tool path nor registry entry is found, GetUpdatePath returns null
                // and this start fails, so control falls into the catch branch and the
                // missing-tool dialog is offered. The arguments take the form "/lang:<langue>;"
                // followed by the optional parts. For example, langue "fr-FR", premierPlan true,
                // modeIconTray true and progID "X" give:
                // /lang:fr-FR;!:pid="rennero:ID=X:0.42":progid="X".
                var process = Process.Start(GetUpdatePath(),  "/lang:" + langue + ";" + parametres);
                // Only tray-mode launches are tracked, so only those can be ended by
                // CloseCommonTools.
                if (modeIconTray)
                    ProcessUpdater = process;
            }
            catch (Exception ex)
            {
                lanceOutil = false;
                if (afficherErreurs)
                {
                    var rep = AtlMessageBoxWarningEtLien(Properties.Resources.txtOutilMAJTitreErreur, Properties.Resources.txtOutilMAJErreur, Properties.Resources.txtOutilMAJNom, Properties.Resources.txtOutilMAJErreurBtn, IntPtr.Zero);
                    // AtlMessageBoxWarningEtLien returns the command-button index, or -1 when the
                    // dialog is closed any other way, in which case nothing more happens.
                    if (rep == 0)
                    {

                        // Takes the first two letters of the culture name in lower case, for
                        // example "fr-FR" gives "fr". Every other language gets the _EN page.
                        string uiCultureLanguage = System.Globalization.CultureInfo.CurrentCulture.Name.ToLower().Substring(0, 2);

                        if (uiCultureLanguage == "fr")
                        {
                            LaunchWebPage(WEBSITE_RENNERO_UPDATER, true);
                        }
                        else
                        {
                            LaunchWebPage(WEBSITE_RENNERO_UPDATER_EN, true);
                        }
                    }
                    else if (rep == 1)
                    {
                        // The retry uses fixed arguments (French, no tray, no progID, errors
                        // shown), so a second failure shows the same dialog again.
                        LaunchUpdate("fr-FR", false, string.Empty, false, true);
                    }

                }
            }
            return lanceOutil;
        }

        /// <summary>
        /// These hold the last generated identifiers, kept apart so that launching one tool does
        /// not overwrite the other's.
        /// </summary>
        private static string _pidIconTray;
        private static string _pidIconTrayCheck;
        /// <summary>
        /// Permet de lancer l'outil de REPAIR installé sur le poste de travail s'il exsite
        /// </summary>
        ///<param name="langue">Langue dans laquelle l'autre doit s'afficher (défaut en Français)'</param>
        public static void LaunchRepair(string langue = "fr-FR", bool modeIconTray = false, string progID = "", bool premierPlan = false, bool afficherErreurs = true)
        {
            try
            {
                
                // As in LaunchUpdate, a null path from GetRepairPath makes Process.Start fail,
                // which leads to the dialog below. Unlike LaunchUpdate, no success flag is
                // returned.
                string parametres = string.Empty;
                _pidIconTrayCheck = "rennero:ID=" + progID + ":" + random.NextDouble().ToString();
                if (premierPlan)
                {
                    parametres = parametres + "!";
                }
                if (modeIconTray)
                {
                    parametres = parametres + ":pid=\"" + _pidIconTrayCheck + "\"";
                }
                if (!string.IsNullOrEmpty(progID))
                {
                    parametres = parametres + ":progid=\"" + progID + "\"";
                }

                var process = Process.Start( GetRepairPath(), "/lang:" + langue + ";" + parametres);
                // Tracked for CloseCommonTools only in tray mode.
                if(modeIconTray)
                    ProcessCheck = process;
            }
            catch (Exception ex)
            {
                if (afficherErreurs)
                {
                    var rep = AtlMessageBoxWarningEtLien(Properties.Resources.txtOutilCheckTitreErreur, Properties.Resources.txtOutilCheckErreur, Properties.Resources.txtOutilCheckNom, Properties.Resources.txtOutilCheckErreurBtn, IntPtr.Zero);                    
                    // 0 opens the checker download page for the culture, 1 retries with the same
                    // fixed arguments as LaunchUpdate's retry, and -1 does nothing.
                    if (rep == 0)
                    {

                        string uiCultureLanguage = System.Globalization.CultureInfo.CurrentCulture.Name.ToLower().Substring(0, 2);

                        if (uiCultureLanguage == "fr")
                        {
                            LaunchWebPage(WEBSITE_RENNERO_CHECKER, true);
                        }
                        else 
                        {
                            LaunchWebPage(WEBSITE_RENNERO_CHECKER_EN, true);
                        }
                    }
                    else if (rep == 1)
                    {
                        LaunchRepair("fr-FR", false, string.Empty, false, true);
                    }

                }
            }
        }

        /// <summary>
        /// Les programmes de la suite installés sur ce poste, tels que leur installation les inscrit
        /// au registre : une clé par programme sous CLE_RENNERO, avec InstallPath. Rend, par nom de
        /// clé (sans tenir compte de la casse), la valeur nomValeur de la clé ("" quand elle manque).
        /// </summary>
        public static Dictionary<string, string> LireInstallations(string nomValeur)
        {
            // Registry key names are case-insensitive, so lookups such as "atlcheckv7" also find
            // "AtlCheckV7".
            Dictionary<string, string> installations = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            // This opens the process's default registry view, unlike GetUpdatePath and
            // GetRepairPath, which choose the view explicitly.
            using (RegistryKey cleRennero = Registry.LocalMachine.OpenSubKey(CLE_RENNERO))
            {
                if (cleRennero == null)
                {
                    // A missing root key yields an empty dictionary, never null.
                    return installations;
                }

                foreach (string nom in cleRennero.GetSubKeyNames())
                {
                    using (RegistryKey cleProgramme = cleRennero.OpenSubKey(nom))
                    {
                        // Une clé sans InstallPath (réglages seuls) n'est pas une installation.
                        if (cleProgramme != null && !string.IsNullOrEmpty(cleProgramme.GetValue("InstallPath") as string))
                        {
                            // Values are converted with ToString, so a DWORD of 7 becomes "7".
                            // Subkey names are unique, so no entry is overwritten.
                            installations[nom] = cleProgramme.GetValue(nomValeur, string.Empty).ToString();
                        }
                    }
                }
            }

            return installations;
        }

        /// <summary>
        /// Lit la culture de la ligne de commande que bâtissent LaunchUpdate et LaunchRepair
        /// ("/lang:fr-FR;..."), ou null quand elle manque.
        /// </summary>
        public static string LireLangue(string ligneCommande)
        {
            // "/lang:en-US;!:pid=…" gives "en-US", while "/lang:;" gives an empty string rather
            // than null. Only the first occurrence counts, and a null line makes Regex.Match throw
            // ArgumentNullException.
            Match resultat = Regex.Match(ligneCommande, "/lang:([^;]*);");
            return resultat.Success ? resultat.Groups[1].Value : null;
        }

        /// <summary>
        /// Lit le paramètre :nom="valeur" de cette ligne, sans ses guillemets, ou null quand il
        /// manque. Windows retire les guillemets des arguments : la valeur s'arrête alors au
        /// paramètre suivant.
        /// </summary>
        public static string LireParametre(string ligneCommande, string nom)
        {
            // The name is escaped and framed by ":" and "=", so asking for "id" does not match
            // ":pid=" and asking for "pro" does not match ":progid=". The value is either a quoted
            // run up to the next quote or, lazily, the text before the next ":word=" or the end.
            // For example, ':pid="a:b":progid=X' with "pid" gives "a:b", and with "progid" gives
            // "X".
            Match resultat = Regex.Match(ligneCommande, ":" + Regex.Escape(nom) + "=(\"[^\"]*\"|.*?(?=:\\w+=|$))");
            // Trim removes the surrounding quotes of the quoted form. The unquoted form has none
            // to remove.
            return resultat.Success ? resultat.Groups[1].Value.Trim('"') : null;
        }

        /// <summary>
        /// Ouvre une page web dans le navigateur par défaut
        /// </summary>
        /// <param name="adresse">URL de la page</param>
        /// <param name="afficherMessageErreur">Affichage ou non de messages dans le cas où le navigateur ne s'ouvre pas</param>
        public static bool LaunchWebPage(string adresse, bool afficherMessageErreur = false)
        {
            // True means Process.Start did not throw. The browser itself is not checked.
            bool lanceProcessus = true;
            try
            {

                // The entry assembly's full name is appended only to addresses containing "?api=".
                if (adresse.Contains("?api="))
                {
                    System.Globalization.CultureInfo cultureInfo = System.Threading.Thread.CurrentThread.CurrentCulture;

                    string applicationName = Assembly.GetEntryAssembly().FullName;
                    applicationName = applicationName.Replace(',', '&');
                    applicationName = applicationName.Replace('.', ',');

                    adresse += "&ENG=" + applicationName;

                }
                adresse = adresse.Replace(" ", "%20");
                Process.Start(adresse);
            }
            catch (Exception ex)
            {
                lanceProcessus = false;
                if (afficherMessageErreur)
                {
                    // The message shows the address after the suffix and space replacements.
                    AtlOutilsCommun.AtlMessageBoxWarning(Properties.Resources.txtErreurSiteWebTitre, Properties.Resources.txtErreurSiteWeb + " : " + adresse, string.Empty, IntPtr.Zero);
                }
            }
            return lanceProcessus;
        }


        #region boites de messages


        public static void AtlMessageBoxInformation(string textePrincipal, string message, string titre, IntPtr parent)
        {
            // Shows an OK-only information dialog and ignores the result. Callers in this class
            // pass IntPtr.Zero as the parent.
            cTaskDialog.ShowTaskDialogBox(parent, titre, textePrincipal, message, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, eTaskDialogButtons.OK, eSysIcons.Information, eSysIcons.Information);
        }

        public static int AtlMessageBoxWarningEtLien(string textePrincipal, string message, string titre,string command, IntPtr parent)
        {
            // The command argument fills the slot that the other helpers leave empty. LaunchUpdate
            // and LaunchRepair read index 0 as the web-page choice and 1 as a retry.
            DialogResult result = cTaskDialog.ShowTaskDialogBox(parent, titre, textePrincipal, message, string.Empty, string.Empty, string.Empty, string.Empty, command, eTaskDialogButtons.Close, eSysIcons.Warning, eSysIcons.Warning);

            if (result == DialogResult.OK)
            {
                return cTaskDialog.CommandButtonResult;
            }
            return -1;
        }

        public static DialogResult AtlMessageBoxQuestion(string textePrincipal, string message, string titre, IntPtr parent)
        {
            // The dialog result is returned as is, with no remapping.
            DialogResult result = cTaskDialog.ShowTaskDialogBox(parent, titre, textePrincipal, message, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, eTaskDialogButtons.YesNo, eSysIcons.Question, eSysIcons.Question);
            
            return result;
        }

        public static DialogResult AtlMessageBoxWarningContinue(string textePrincipal, string message, string titre, IntPtr parent)
        {

            // An OK result with command index 1 becomes Cancel, any other OK stays OK, and non-OK
            // results pass through unchanged.
            DialogResult result = cTaskDialog.ShowTaskDialogBox(parent, titre, textePrincipal, message, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, eTaskDialogButtons.CancelTryAgainContinue, eSysIcons.Warning, eSysIcons.Warning);
            if (result == DialogResult.OK)
            {
                if (cTaskDialog.CommandButtonResult == 1)
                {
                    result = DialogResult.Cancel;
                }
            }
            return result;
        }

        public static void AtlMessageBoxWarning(string textePrincipal, string message, string titre, IntPtr parent)
        {
            // LaunchWebPage uses this OK-only warning when an address cannot be opened.
            cTaskDialog.ShowTaskDialogBox(parent, titre, textePrincipal, message, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, eTaskDialogButtons.OK, eSysIcons.Warning, eSysIcons.Warning);
        }

        public static DialogResult AtlMessageBoxWarningYesNo(string textePrincipal, string message, string titre, IntPtr parent)
        {
            DialogResult result = cTaskDialog.ShowTaskDialogBox(parent, titre, textePrincipal, message, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, eTaskDialogButtons.YesNo, eSysIcons.Warning, eSysIcons.Warning);
            // An OK result with command index 1 becomes No and any other OK becomes Yes, so the
            // caller sees Yes/No in place of OK. Non-OK results pass through unchanged.
            if (result == DialogResult.OK)
            {
                if (cTaskDialog.CommandButtonResult == 1)
                {
                    result = DialogResult.No;
                }
                else
                {
                    result = DialogResult.Yes;
                }
            }
            return result;
        }

        #endregion
    }


       
    
}
