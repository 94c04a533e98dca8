/*
 * Window that checks installed software for updates and shows the results. The constructor loads
 * the beta preference from the registry into the checkbox; Demarrer counts configured programs,
 * then RechercherMAJ runs FichiersMAJ.VerifierMAJ on a BackgroundWorker, synchronously, or from a
 * local file in forced mode, leaving success in updateChecked. RechercherMAJSuite then picks a
 * display state through ChangerAffichage, and the result state fills the list with AfficherMAJ.
 * Selecting an item maps the list index back to the file among available ones and puts its link in
 * lblLien.Tag, which a click opens only if it is http or https. In silent mode, minimizing hides
 * the window behind a tray icon, and a hook on the window handle closes it on a custom message.
 */
#pragma warning disable 1591

namespace rennero.common.updater
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Reflection;
    using System.Security;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Input;
    using System.Windows.Interop;
    using System.Windows.Media.Animation;
    using System.Windows.Media.Imaging;
    using System.Windows.Shapes;

    /// <summary>
    /// Logique d'interaction pour MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Le ou les fichiers de mise à jour.
        /// </summary>
        private FichiersMAJ m_fichiersMAJ;

        /// <summary>
        /// Le nom du programme à mettre à jour.
        /// </summary>
        private string m_ID;

        /// <summary>
        /// BETA,true, false
        /// </summary>
        private bool m_beta = false;

        /// <summary>
        /// Dossier pour télécharger les informations sur les mises à jour.
        /// </summary>
        public static string resourceDownloadFolder;

        /// <summary>
        /// Indique true si la recherche de mise à jour a abouti
        /// </summary>
        private bool updateChecked;
        
        /// <summary>
        ///  NotifyIcon du system tray
        /// </summary>
        private System.Windows.Forms.NotifyIcon notifyIcon;
        /// <summary>
        /// Set only when CoreHelpers reports Windows 7; every use below also checks it for null,
        /// since otherwise it stays null.
        /// </summary>
        private Microsoft.WindowsAPICodePack.Taskbar.TaskbarManager windowsTaskbar;
        
        private rennero.om.AtlRecovery m_recovery;
        
        /// <summary>
        /// Initialisation de la fenètre principale
        /// </summary>
        public MainWindow() : this(string.Empty)
        {
        }

        /// <summary>
        /// nomProg becomes m_ID, the program identifier passed to every VerifierMAJ call; the
        /// parameterless constructor passes an empty string.
        /// </summary>
        public MainWindow(string nomProg)
        {
            // Must run first: the lines below set chkBETAS and MenuAideAPropos, which exist only
            // once the XAML is loaded.
            this.InitializeComponent();

            if (MS.WindowsAPICodePack.Internal.CoreHelpers.RunningOnWin7)
            {
                this.windowsTaskbar = Microsoft.WindowsAPICodePack.Taskbar.TaskbarManager.Instance;
            }

            if (App.AlwaysOnTop)
            {
                this.Topmost = true;
            }

            this.m_recovery = new om.AtlRecovery(App.m_recup, null);
            // Created hidden; ShowNotify configures it and makes it visible.
            this.notifyIcon = new System.Windows.Forms.NotifyIcon();
            m_fichiersMAJ = new FichiersMAJ();

            m_ID = nomProg;

            //Dossier de telechargement temporaire rennero
            resourceDownloadFolder = System.IO.Path.GetTempPath();

            // Ajouter en fin de \
            if (resourceDownloadFolder[resourceDownloadFolder.Length - 1] != '\\')
            {
                // GetTempPath normally ends with a backslash; this guard appends one otherwise so
                // a file name can be concatenated directly, e.g. C:\Temp becomes C:\Temp\. The
                // field is static, so each new window overwrites it.
                resourceDownloadFolder += "\\";
            }

            // Lecture de la clé beta
            Microsoft.Win32.RegistryKey registryKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(AtlOutilsCommun.CLE_RENNERO_UPDATER);
            // Opened read-only; if the key is absent the checkbox keeps its XAML default.
            if (registryKey != null)
            {
                try
                {
                    // The default is an empty string, and Convert.ToInt16 of an empty string
                    // throws, so a missing value ends in the catch. chkBETAS_Checked stores an
                    // Int16, which SetValue writes as text such as "1", so the string cast matches
                    // it.
                    string keyValue = (string)registryKey.GetValue("BETAS", string.Empty);
                    // Any nonzero number, e.g. "1" or "-1", checks the box; "0" unchecks it.
                    if (Convert.ToInt16(keyValue) != 0)
                    {
                        this.chkBETAS.IsChecked = true;
                    }
                    else
                    {
                        this.chkBETAS.IsChecked = false;
                    }
                }
                catch
                {
                    // Reached for empty, non-numeric or out-of-Int16-range text, or a value that
                    // is not a string.
                    this.chkBETAS.IsChecked = false;
                }

                registryKey.Close();
            }

            // Mettre à jour le titre du menu
            this.MenuAideAPropos.Header = Properties.Resources.menuAPropos.Replace("%s", Properties.Resources._ApplicationName);
        }

        /// <summary>
        /// Bouton Fermer a été cliqué.
        /// </summary>
        private void cmdFermer_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Changement du type d'affichage, change l'apparence de la fenètre.
        /// </summary>
        /// <param name="typeAffichage">Le nouveau type d'affichage</param>
        private void ChangerAffichage(Affichage typeAffichage)
        {
            // par defaut les controles indésirables sont cachés.
            this.chkBETAS.Visibility = Visibility.Hidden;

            // Every state ends with the arrow cursor, replacing the wait cursor set by Demarrer
            // and RechercherMAJ.
            this.Cursor = Cursors.Arrow;

            // Each state except Principal re-enables Fermer, hides the search panel and button,
            // and, outside silent and trace modes, resets the taskbar progress to 0; only
            // ErreurMAJ uses the Error state.
            switch (typeAffichage)
            {
                // Affichage principal 
                case Affichage.Principal:
                    this.pnlPanneau.Visibility = Visibility.Hidden;
                    // Principal is the only state that shows again the beta checkbox hidden at the
                    // top.
                    this.chkBETAS.Visibility = Visibility.Visible;
                    break;

                // Affichage Resultat de la recherche
                case Affichage.RechercheResultat:
                    // win7 barre de progression
                    if (!App.m_bSilencieux && !App.m_bTracerMessages &&
                        MS.WindowsAPICodePack.Internal.CoreHelpers.RunningOnWin7 && this.windowsTaskbar != null)
                    {
                        // Replaces the Indeterminate state set by RechercherMAJ, and value 0 of 0
                        // empties the taskbar bar.
                        this.windowsTaskbar.SetProgressState(
                            Microsoft.WindowsAPICodePack.Taskbar.TaskbarProgressBarState.Normal);

                        this.windowsTaskbar.SetProgressValue(0, 0);
                    }

                    this.lblTitleDesc.Visibility = Visibility.Hidden;
                    this.cmdFermer.IsEnabled = true;
                    this.pnlRecherche.Visibility = Visibility.Hidden;
                    this.pnlPanneau.Visibility = Visibility.Visible;
                    this.cmdRechercher.Visibility = Visibility.Hidden;
                    this.lblTitleDesc.Text = Properties.Resources.txtCliquerProgramme;
                    // Pumps pending window messages so the new layout can paint before AfficherMAJ
                    // fills the list.
                    System.Windows.Forms.Application.DoEvents();
                    // Only this state shows pnlPanneau, so the list is filled only here.
                    this.AfficherMAJ();
                    break;

                // Pas de mise à jour
                case Affichage.AucuneMAJ:
                    // win7 barre de progression
                    if (!App.m_bSilencieux && !App.m_bTracerMessages &&
                        MS.WindowsAPICodePack.Internal.CoreHelpers.RunningOnWin7 && this.windowsTaskbar != null)
                    {
                        this.windowsTaskbar.SetProgressState(
                            Microsoft.WindowsAPICodePack.Taskbar.TaskbarProgressBarState.Normal);

                        this.windowsTaskbar.SetProgressValue(0, 0);
                    }

                    this.cmdFermer.IsEnabled = true;
                    this.pnlPanneau.Visibility = Visibility.Hidden;
                    this.pnlRecherche.Visibility = Visibility.Hidden;
                    this.cmdRechercher.Visibility = Visibility.Hidden;
                    // No-update message replaces the title description.
                    this.lblTitleDesc.Text = Properties.Resources.txtAucuneMAJ;
                    System.Windows.Forms.Application.DoEvents();
                    break;

                // Erreur de mise à jour
                case Affichage.ErreurMAJ:
                    // win7 barre de progression
                    if (!App.m_bSilencieux && !App.m_bTracerMessages &&
                        MS.WindowsAPICodePack.Internal.CoreHelpers.RunningOnWin7 && this.windowsTaskbar != null)
                    {
                        // Marks the taskbar progress as failed, unlike the other result states.
                        this.windowsTaskbar.SetProgressState(
                            Microsoft.WindowsAPICodePack.Taskbar.TaskbarProgressBarState.Error);

                        this.windowsTaskbar.SetProgressValue(0, 0);
                    }

                    this.cmdFermer.IsEnabled = true;
                    this.pnlPanneau.Visibility = Visibility.Hidden;
                    this.pnlRecherche.Visibility = Visibility.Hidden;
                    this.cmdRechercher.Visibility = Visibility.Hidden;
                    this.lblTitleDesc.Text = Properties.Resources.txtErreurMAJ;
                    System.Windows.Forms.Application.DoEvents();
                    break;

                // Pas de logiciels à mettre à jour
                case Affichage.AucunLogiciel:
                    // win7 barre de progression
                    if (!App.m_bSilencieux && !App.m_bTracerMessages &&
                        MS.WindowsAPICodePack.Internal.CoreHelpers.RunningOnWin7 && this.windowsTaskbar != null)
                    {
                        this.windowsTaskbar.SetProgressState(
                            Microsoft.WindowsAPICodePack.Taskbar.TaskbarProgressBarState.Normal);

                        this.windowsTaskbar.SetProgressValue(0, 0);
                    }

                    this.cmdFermer.IsEnabled = true;
                    this.pnlPanneau.Visibility = Visibility.Hidden;
                    this.pnlRecherche.Visibility = Visibility.Hidden;
                    this.cmdRechercher.Visibility = Visibility.Hidden;
                    // Reached from Demarrer when the configuration lists no programs, before any
                    // search.
                    this.lblTitleDesc.Text = Properties.Resources.txtAucunProg;
                    System.Windows.Forms.Application.DoEvents();
                    break;
            }
        }

        /// <summary>
        /// Demarre la recherche de MAJ
        /// </summary>
        /// <param name="modeAsynchrone">Indique si la recherche doit se faire en arrière plan (asynchrone)</param>
        /// <returns>Le nombre de mises à jour.</returns>
        public int Demarrer(bool modeAsynchrone)
        {
            // Wait cursor during the whole call; the synchronous path keeps it until results are
            // shown.
            this.Cursor = Cursors.Wait;

            ConfigurationMAJ configuration = new ConfigurationMAJ();

            // With no configured programs the search is skipped and 0 is returned.
            if (configuration.NombreLogiciels() <= 0)
            {
                this.ChangerAffichage(Affichage.AucunLogiciel);
                return 0;
            }
            else
            {
                // Fermer stays disabled during the search; ChangerAffichage re-enables it in each
                // result state.
                this.cmdFermer.IsEnabled = false;
                this.cmdRechercher.Visibility = Visibility.Hidden;
                this.pnlRecherche.Visibility = Visibility.Visible;
                System.Windows.Forms.Application.DoEvents();
                this.RechercherMAJ(modeAsynchrone);
            }

            // In asynchronous mode this runs right after the worker starts, before results arrive.
            this.Cursor = Cursors.Arrow;

            // 0 si fonction asynchrone ou 1 ou plus s'il y a des mises à jour.
            return this.m_fichiersMAJ.NombreMAJ();
        }

        /// <summary>
        /// Recherche de mise à jour à l'aide de la fonction VerifierMAJ().
        /// </summary>
        private void DoWork(object sender, DoWorkEventArgs e)
        {
            // Récupérer le nom du fichier xml ou url
            string fileUrl = (string)e.Argument;
            // In asynchronous mode this runs on the worker thread and touches only m_fichiersMAJ
            // and updateChecked; RechercherMAJSuite reads updateChecked on completion. The boolean
            // returned by VerifierMAJ decides between the error display and the result displays.
            this.updateChecked = this.m_fichiersMAJ.VerifierMAJ(this.m_ID, this.m_beta, fileUrl, SourceMAJ.Internet);
        }

        /// <summary>
        /// Formulaire principal chargé
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // In silent or trace mode the Principal display is not applied and the XAML layout
            // stays as loaded.
            if (!App.m_bSilencieux && !App.m_bTracerMessages)
            {
                this.ChangerAffichage(Affichage.Principal);
            }
        }

        /// <summary>
        /// Bouton Rechercher Mise à jour
        /// </summary>
        private void cmdRechercher_Click(object sender, RoutedEventArgs e)
        {
            // The button path always searches in the background; the returned count is discarded
            // since the worker has not finished when Demarrer returns.
            this.Demarrer(true);
        }

        /// <summary>
        /// Vérifier si une mise à jour est disponible.
        /// </summary>
        /// <param name="modeAsynchrone">Indique si la recherche doit se faire en arrière plan (asynchrone)</param>
        private void RechercherMAJ(bool modeAsynchrone)
        {
            // Wait cursor again, since RechercherMAJ can also be reached on its own path through
            // Demarrer's synchronous call.
            this.Cursor = Cursors.Wait;

            // Indeterminate taskbar progress runs until ChangerAffichage sets a result state.
            if (!App.m_bSilencieux && !App.m_bTracerMessages &&
                MS.WindowsAPICodePack.Internal.CoreHelpers.RunningOnWin7 && this.windowsTaskbar != null)
            {
                this.windowsTaskbar.SetProgressState(
                    Microsoft.WindowsAPICodePack.Taskbar.TaskbarProgressBarState.Indeterminate);
            }

            // Reset so a previous success cannot carry into this search.
            this.updateChecked = false;
            // The beta choice is taken from the checkbox at search time, not reread from the
            // registry.
            this.m_beta = this.chkBETAS.IsChecked.Value;

            // Forced mode reads App.m_szURLfileXML as a file source and sets updateChecked true
            // beforehand, so VerifierMAJ's return value is ignored and the error display is never
            // reached this way.
            if (App.m_bForcerMaj)
            {
                this.updateChecked = true;
                this.m_fichiersMAJ.VerifierMAJ(this.m_ID, this.m_beta, App.m_szURLfileXML, SourceMAJ.Fichier);
                // Called directly with nulls because RechercherMAJSuite does not read its
                // arguments.
                this.RechercherMAJSuite(null, null);
            }
            else
            {
                if (modeAsynchrone)
                {
                    // Fonction asynchrone Multithreads. Charger l'information en arrière plan.
                    BackgroundWorker backgroundWorker = new BackgroundWorker();
                    backgroundWorker.DoWork += this.DoWork;
                    // Handlers are attached before RunWorkerAsync starts the work;
                    // RunWorkerCompleted is raised on the UI thread that created the worker, so
                    // RechercherMAJSuite can update controls.
                    backgroundWorker.RunWorkerCompleted += this.RechercherMAJSuite;
                    backgroundWorker.RunWorkerAsync("https://" + Properties.Resources.fichierMAJ);
                }
                else
                {
                    // The same work runs on the UI thread, then results are shown at once, so
                    // Demarrer returns the real count in this mode.
                    this.DoWork(null, new DoWorkEventArgs("https://" + Properties.Resources.fichierMAJ));
                    this.RechercherMAJSuite(null, null);
                }
            }

            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Fonction asynchrone, seconde partie de la fonction RechercherMAJ.
        /// </summary>
        public void RechercherMAJSuite(object sender, RunWorkerCompletedEventArgs e)
        {
            // False means the check failed, and the error display is shown whatever the file list
            // holds.
            if (this.updateChecked)
            {
                // Zero or fewer updates selects the no-update display; one or more shows the list.
                if (this.m_fichiersMAJ.NombreMAJ() <= 0)
                {
                    this.ChangerAffichage(Affichage.AucuneMAJ);
                }
                else
                {
                    this.ChangerAffichage(Affichage.RechercheResultat);
                }
            }
            else
            {
                this.ChangerAffichage(Affichage.ErreurMAJ);
            }
        }

        /// <summary>
        /// Afficher les mises à jour
        /// </summary>
        private void AfficherMAJ()
        {
            this.Cursor = Cursors.Wait;
            // Cleared first so repeated searches do not accumulate entries.
            this.lstListeMAJ.Items.Clear();

            foreach (FichierMAJ fileInfo in this.m_fichiersMAJ.GetFichiers())
            {
                // Only available files are added, so list indices skip unavailable ones;
                // lstListeMAJ_SelectionChanged applies the same filter to map back.
                if (fileInfo.EstDisponible())
                {
                    this.lstListeMAJ.Items.Add(fileInfo.GetNom());
                }
            }

            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Evenement on change d'item dans la liste
        /// </summary>
        private void lstListeMAJ_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // -1 occurs when nothing is selected, including after the list is cleared.
            if (this.lstListeMAJ.SelectedIndex == -1)
            {
                return;
            }

            FichierMAJ fileInfo = null;
            int fileInfoIndex = 0;
            // Counts available files until the count reaches SelectedIndex + 1. Example:
            // availability [yes, no, yes] with SelectedIndex 1: i=0 gives count 1, i=1 still 1,
            // i=2 gives 2, which equals 1 + 1, so file 2 is chosen.
            for (int i = 0; i < this.m_fichiersMAJ.NombreFichiers(); i++)
            {
                if (this.m_fichiersMAJ.GetFichiers()[i].EstDisponible())
                {
                    fileInfoIndex++;
                }

                if (fileInfoIndex == this.lstListeMAJ.SelectedIndex + 1)
                {
                    fileInfo = this.m_fichiersMAJ.GetFichiers()[i];
                    break;
                }
            }

            this.lblDescription.Text = fileInfo.GetDescription();
            // The displayed text is always the main link, even when a download link exists.
            this.lblLien.Content = fileInfo.GetLien();

            // Tag holds the address opened on click: the download link when one exists, else the
            // main link.
            if (fileInfo.GetLienTelechargement() == string.Empty)
            {
                this.lblLien.Tag = fileInfo.GetLien();
            }
            else
            {
                this.lblLien.Tag = fileInfo.GetLienTelechargement();
            }
        }

        /// <summary>
        /// Site WEB Rennero Updater
        /// </summary>
        private void MenuAideSite_Click(object sender, RoutedEventArgs e)
        {
            // The lowercased first two letters of the culture name choose the French, Spanish or
            // default English page, e.g. fr-CA gives fr.
            if (System.Globalization.CultureInfo.CurrentCulture.Name.ToLower().Substring(0, 2) == "fr")
            {
                AtlOutilsCommun.LaunchWebPage(AtlCommonTools.WEBSITE_RENNERO_UPDATER, true);
            }
            else if (System.Globalization.CultureInfo.CurrentCulture.Name.ToLower().Substring(0, 2) == "es")
            {
                AtlOutilsCommun.LaunchWebPage(AtlCommonTools.WEBSITE_RENNERO_UPDATER_ES, true);
            }
            else
            {
                AtlOutilsCommun.LaunchWebPage(AtlCommonTools.WEBSITE_RENNERO_UPDATER_EN, true);
            }
        }

        /// <summary>
        /// Site A propos...
        /// </summary>
        private void MenuAideAPropos_Click(object sender, RoutedEventArgs e)
        {
            rennero.common.ui.apropos wnd = new rennero.common.ui.apropos();
            Assembly assembly = Assembly.GetExecutingAssembly();
            System.Diagnostics.FileVersionInfo fv = System.Diagnostics.FileVersionInfo.GetVersionInfo(assembly.Location);

            // %s in the template is replaced by the application name.
            wnd.Title = Properties.Resources.txtAProposDe.Replace("%s", Properties.Resources._ApplicationName);
            wnd.SetCopyright(fv.LegalCopyright);
            // Four fields joined by |: version label, file version, edition from the dialog,
            // release date, then a period.
            wnd.SetVersion(Properties.Resources.txtVersion + "|" + fv.FileVersion + "|" + wnd.GetEdition() + "|" + Properties.Resources._ApplicationDateRelease + ".");
            wnd.SetEmail("contact@editeur.example");

            // Same culture choice as MenuAideSite_Click, applied to the web link of the dialog.
            if (System.Globalization.CultureInfo.CurrentCulture.Name.ToLower().Substring(0, 2) == "fr")
            {
                wnd.SetSiteWeb("http://www.editeur.example", AtlCommonTools.WEBSITE_RENNERO_UPDATER);
            }
            else if (System.Globalization.CultureInfo.CurrentCulture.Name.ToLower().Substring(0, 2) == "es")
            {
                wnd.SetSiteWeb("http://www.editeur.example", AtlCommonTools.WEBSITE_RENNERO_UPDATER_ES);
            }
            else
            {
                wnd.SetSiteWeb("http://www.editeur.example", AtlCommonTools.WEBSITE_RENNERO_UPDATER_EN);
            }

            rennero.common.license.LicenceSystem licenceEnCours = new rennero.common.license.LicenceSystem();
            // The licence shown is a perpetual one built here.
            licenceEnCours.Type = rennero.common.license.TypesLicence.Perpetuelle;
            wnd.SetLicence(licenceEnCours);

            BitmapImage bi = new BitmapImage();
            bi.BeginInit();
            // The logo is read from atl-logo.png in the temp folder.
            bi.UriSource = new Uri(System.IO.Path.GetTempPath() + "atl-logo.png");
            bi.EndInit();
            wnd.SetLogo(bi);

            // Owned by this window, and ShowDialog blocks until the dialog closes.
            wnd.Owner = this;
            wnd.ShowDialog();
        }

        /// <summary>
        /// Ouvrir le lien de la MAJ
        /// </summary>
        private void lblLien_MouseUp(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // Tag is filled by selection changes; any failure, including a missing Tag or a
                // non-web link, ends in the warning below.
                string lien = this.lblLien.Tag.ToString();
                if (!EstLienWeb(lien))
                {
                    // Non-http(s) links raise an exception so they share the warning path.
                    throw new UriFormatException();
                }

                AtlOutilsCommun.LaunchWebPage(lien, true);
            }
            catch (Exception)
            {
                AtlOutilsCommun.AtlMessageBoxWarning(
                    Properties.Resources.txtOuvrirWebTitre,
                    Properties.Resources.txtOuvrirWebDetails,
                    Properties.Resources.txtOuvrirWebTitreDlg,
                    Process.GetCurrentProcess().MainWindowHandle);
            }
        }

        /// <summary>
        /// Indique si le lien est une adresse Web absolue (http ou https)
        /// </summary>
        private static bool EstLienWeb(string lien)
        {
            Uri uri;
            return Uri.TryCreate(lien, UriKind.Absolute, out uri) &&
                (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps);
        }

        /// <summary>
        /// Clé BETA cochée
        /// </summary>
        private void chkBETAS_Checked(object sender, RoutedEventArgs e)
        {
            // Ecriture de la clé beta
            Microsoft.Win32.RegistryKey registryKey = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(AtlOutilsCommun.CLE_RENNERO_UPDATER);
            // CreateSubKey opens the key or creates it under HKLM for writing.
            if (registryKey != null)
            {
                // Convert.ToInt16 of the nullable bool gives 1 for true and 0 for false or null;
                // being an Int16, it is stored as text that the constructor parses back.
                registryKey.SetValue("BETAS", Convert.ToInt16(this.chkBETAS.IsChecked));
                registryKey.Close();
            }
        }

        /// <summary>
        /// Affiche le message de la systray
        /// </summary>
        public void ShowNotify()
        {
            // The balloon and icon are set up again on each call.
            this.notifyIcon.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.notifyIcon.BalloonTipText = Properties.Resources.txtTrayDescription;
            this.notifyIcon.BalloonTipTitle = Properties.Resources.txtTrayTitre;
            this.notifyIcon.Icon = Properties.Resources.icone;
            this.notifyIcon.Text = Properties.Resources.txtTrayToolTip;
            this.notifyIcon.Visible = true;
            // 2000 ms is the requested display time of the balloon.
            this.notifyIcon.ShowBalloonTip(2000);
            // Retirés d'abord : chaque réduction repasse ici, et un clic ne doit restaurer qu'une fois.
            this.notifyIcon.BalloonTipClicked -= this.notifyIcon_BalloonTipClicked;
            this.notifyIcon.Click -= this.notifyIcon_Click;
            this.notifyIcon.BalloonTipClicked += this.notifyIcon_BalloonTipClicked;
            this.notifyIcon.Click += this.notifyIcon_Click;

            // Hidden and reset to Normal, so showing it from the tray brings it back unminimized.
            this.Visibility = Visibility.Hidden;
            this.WindowState = System.Windows.WindowState.Normal;
        }

        /// <summary>
        /// Systray clické
        /// </summary>
        private void notifyIcon_Click(object sender, EventArgs e)
        {
            // The tray icon disappears once the window is back.
            this.notifyIcon.Visible = false;
            this.Show();
            this.Activate();
            // Setting Topmost true then false brings the window to the front without leaving it
            // pinned above others.
            this.Topmost = true;
            this.Topmost = false;
            this.Focus();
        }

        /// <summary>
        /// Systray clické dans la bulle
        /// </summary>
        private void notifyIcon_BalloonTipClicked(object sender, EventArgs e)
        {
            // A click on the balloon shares the restore path of a click on the icon.
            this.notifyIcon_Click(sender, e);
        }

        /// <summary>
        /// Form fermé, donc on quitte l'application
        /// </summary>
        private void Window_Closing_1(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The tray icon is removed as the window closes, so none stays behind.
            this.CacherIconTray();
        }

        /// <summary>
        /// Process de la mini fenetre sans fenetre pour fermer Updater
        /// </summary>
        private IntPtr WndProc(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
        {
            // RF_FERMERMESSAGE closes the updater; handled is never set, so every message also
            // goes on to normal processing.
            if (msg == AtlCommonTools.RF_FERMERMESSAGE)
            {
                this.CacherIconTray();
                this.Close();
            }

            return IntPtr.Zero;
        }

        /// <summary>
        /// Cacher le systray à la fermeture de l'application
        /// </summary>
        private void CacherIconTray()
        {
            // Both are cleared so the tray entry is removed.
            this.notifyIcon.Icon = null;
            this.notifyIcon.Visible = false;
        }

        /// <summary>
        /// Form réduit vérifier si systray à afficher
        /// </summary>
        private void Window_StateChanged_1(object sender, EventArgs e)
        {
            // Only silent mode turns minimizing into hiding to the tray; otherwise the window
            // minimizes normally.
            if (this.WindowState == System.Windows.WindowState.Minimized)
            {              
                if (App.m_bSilencieux)
                {
                    this.ShowNotify();
                }
            }
        }

        /// <summary>
        /// Création processus systray
        /// </summary>
        private void Window_SourceInitialized_1(object sender, EventArgs e)
        {
            // The handle exists from SourceInitialized on, so the hook is added here and not in
            // the constructor.
            IntPtr handle = new WindowInteropHelper(this).Handle;
            HwndSource target = HwndSource.FromHwnd(handle);
            // WndProc then sees every message sent to this window.
            target.AddHook(this.WndProc);
        }

        /// <summary>
        /// Parameterless callback type nested in the window.
        /// </summary>
        public delegate void CompletionCallback();
    }
}

#pragma warning restore 1591
