/*
 * Runs the application's tray icon and its context menu. The constructor sets up the icon and
 * balloon, then Form1_Load applies the saved options and hides the form, so only the tray icon
 * stays visible. A single left click opens the menu after a short timer delay, and a double click
 * cancels that timer and starts the launcher module. The Favorites and Recents submenus are built
 * from their libraries each time they drop down, and reset to a lone placeholder each time they
 * close or the whole menu opens. WndProc listens for window messages that close the icon or show a
 * balloon notification.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using System.Diagnostics;
using System.IO;
using System.Messaging;
using System.Reflection;

using System.Runtime.InteropServices;

using Hote.Vue;

using rennero.qr.core.library;
using rennero.qr.core.modules;
using rennero.qr.core.notifications;

using rennero.qr.quickaccess.Properties;

using Control.FirefoxDialog;

using rennero.common;
using rennero.common.gui;
using rennero.common.ui;
using rennero.common.license;
using rennero.om;

namespace rennero.qr.quickaccess
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Copies an atom's string into lpBuffer, writing at most nSize characters, and returns the
        /// length copied.
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = true, CharSet = CharSet.Auto)]
        static extern UInt32 GlobalGetAtomName(UInt16 nAtom, StringBuilder lpBuffer, int nSize);

        /// <summary>
        /// Decrements the atom's reference count. WndProc calls it once for each atom after reading
        /// it.
        /// </summary>
        [DllImport("kernel32.dll", ExactSpelling = true, SetLastError = true)]
        static extern UInt16 GlobalDeleteAtom(UInt16 nAtom);

        /// <summary>
        /// Each list is loaded on demand by ImporterRecents or ImporterFavoris and supplies the
        /// name and path of every submenu entry.
        /// </summary>
        private Library m_libraryRecents;
        private Library m_libraryFavoris;

        private AtlRecovery m_recovery;

        /// <summary>
        /// Set to true once a submenu has been filled, and back to false by the Reset methods, so
        /// it is rebuilt on the next drop-down.
        /// </summary>
        private bool m_menuRecentGenere;
        private bool m_menuFavorisGenere;

        /// <summary>
        /// Placeholder that keeps each submenu non-empty until it opens. Without it, DropDownOpened
        /// would not fire, because a submenu with no items has no drop-down.
        /// </summary>
        ToolStripMenuItem m_menuRecentMAJ;

        ToolStripMenuItem m_menuFavorisMAJ;

        public Form1()
        {
            InitializeComponent();

            m_libraryRecents = new Library("recents");
            m_libraryFavoris = new Library("favoris");

            notifyIcon1.Visible = true;

            notifyIcon1.Text = Resources._ApplicationName;
            notifyIcon1.BalloonTipTitle = Resources._ApplicationName;
            notifyIcon1.BalloonTipIcon = ToolTipIcon.Info;
            notifyIcon1.Icon = Resources.IconTray;

            if (Program.m_License.Type == TypesLicence.LICENCE_PRO)
            {
                notifyIcon1.BalloonTipText = Resources.txtBalloonPerso;
            }
            else
            {
                notifyIcon1.BalloonTipText = Resources.txtBalloonPro;
            }

            // The balloon shows on the first start, after which the flag is cleared and saved.
            // Later starts show it only for the pro licence on weekdays, from 08:00 to 11:59 or
            // from 14:00 to 16:59. For example, Tuesday 09:30 shows it, while Tuesday 12:30 and
            // Saturday 10:00 do not.
            if (Program.m_Options.m_PremierDemarrageIconTray == true)
            {
                notifyIcon1.ShowBalloonTip(2000);
                Program.m_Options.m_PremierDemarrageIconTray = false;
                Program.m_Options.Enregistrer();
            }
            else if (Program.m_License.Type  == TypesLicence.LICENCE_PRO)
            {
                DateTime maintenant = System.DateTime.Now;

                if (maintenant.DayOfWeek != DayOfWeek.Sunday && maintenant.DayOfWeek != DayOfWeek.Saturday)
                {
                    if ((maintenant.Hour >= 08 && maintenant.Hour < 12) || (maintenant.Hour >= 14 && maintenant.Hour < 17))
                    {
                        notifyIcon1.ShowBalloonTip(2000);
                    }
                }
            }

            m_menuRecentMAJ = new ToolStripMenuItem();
            m_menuRecentMAJ.Text = Resources.txtMenuMAJ;
            // Opening a submenu fills it, and closing it puts the placeholder back, so each
            // opening reloads the current list.
            menuRecents.DropDownOpened += new EventHandler(ImporterRecents);
            menuRecents.DropDownClosed += new EventHandler(ResetRecents);

            m_menuFavorisMAJ = new ToolStripMenuItem();
            m_menuFavorisMAJ.Text = Resources.txtMenuMAJ;
            menuFavoris.DropDownOpened += new EventHandler(ImporterFavoris);
            menuFavoris.DropDownClosed += new EventHandler(ResetFavoris);

            m_recovery = new AtlRecovery(Program.m_ModeRestart, Program.m_License);

        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // This may close the form straight away when the tray option is off.
            AppliquerOptions();

            notifyIcon1.BalloonTipTitle = Resources._ApplicationName;
            // This welcome text replaces the balloon text set in the constructor. It takes effect
            // only for balloons shown after load.
            notifyIcon1.BalloonTipText = Resources.txtBalloonBienvenue.Replace("%1", Resources._ApplicationName);
            notifyIcon1.Text = Resources._ApplicationName;

            menuAPropos.Text = Resources.txtAProposDe.Replace("%1", Resources._ApplicationName);
            menuLancerQR.Text = Resources.txtLancerQR.Replace("%1", Resources._ApplicationName);

            // Setting Visible and ShowInTaskbar to false keeps this window off screen and out of
            // the taskbar. The user reaches the program only through the tray icon.
            this.Text = "QR_ICONTRAY";
            this.Visible = false;
            this.ShowInTaskbar = false;
        }

        /// <summary>
        /// Installs the program when the tray option is on. Otherwise it uninstalls and closes this
        /// form, which ends the tray icon. The options dialog and Form1_Load both call it.
        /// </summary>
        private void AppliquerOptions()
        {
            if (Program.m_Options.m_IconTray == true)
            { Program.Installer(); }
            else
            { Program.Desinstaller(); this.Close(); }
        }

        private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The first click of a double click has already started the menu timer. Stopping it
            // here keeps the menu from popping up while the launcher starts.
            timerMenu.Stop();
            menuLancerQR_Click(sender, e);
        }

        private void notifyIcon1_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // The 200 ms delay gives a second click time to arrive as a double click before
                // the menu opens.
                timerMenu.Interval = 200;
                timerMenu.Start();
            }
        }

        private void timerMenu_Tick(object sender, EventArgs e)
        {
            timerMenu.Stop();

            // NotifyIcon has no public way to open its context menu. So the non-public
            // ShowContextMenu is called through reflection, making a left click act like a right
            // click.
            MethodInfo methodInfo = typeof(NotifyIcon).GetMethod("ShowContextMenu", BindingFlags.Instance | BindingFlags.NonPublic);

            methodInfo.Invoke(notifyIcon1, null);
        }

        /// <summary>
        /// Two private messages from the suite: 41253 hides the icon and closes the form, and
        /// Notifications.RF_NOTIFICATIONMESSAGE shows a balloon whose text (LParam) and icon type
        /// (WParam) come from global atoms.
        /// </summary>
        protected override void WndProc(ref System.Windows.Forms.Message message)
        {
            if (message.Msg == 41253)
            {
                notifyIcon1.Visible = false;
                this.Close();
            }
            if (message.Msg == Notifications.RF_NOTIFICATIONMESSAGE)
            {
                StringBuilder atomNameMessageStringBuilder = new StringBuilder(300);
                // Each atom id fits in 16 bits, so only the low part of the parameter is used. The
                // message text can be up to 300 characters and the icon code up to 10.
                UInt16 atomMessage = (UInt16)message.LParam.ToInt32();
                GlobalGetAtomName(atomMessage, atomNameMessageStringBuilder, 300);
                GlobalDeleteAtom(atomMessage);

                StringBuilder atomNameIconStringBuilder = new StringBuilder(10);
                UInt16 atomIcon = (UInt16)message.WParam.ToInt32();
                GlobalGetAtomName(atomIcon, atomNameIconStringBuilder, 10);
                GlobalDeleteAtom(atomIcon);

                notifyIcon1.Visible = true;
                notifyIcon1.BalloonTipTitle = Resources._ApplicationName;

                // The icon defaults to information when the icon atom's text is not an integer. An
                // integer that matches no case below leaves the previous BalloonTipIcon in place.
                TypesNotifications valeur = TypesNotifications.notification_information;

                try
                {
                    valeur = (TypesNotifications)(Convert.ToInt32(atomNameIconStringBuilder.ToString()));
                }
                catch { }

                switch (valeur)
                {
                    case TypesNotifications.notification_information:
                        notifyIcon1.BalloonTipIcon = ToolTipIcon.Info;
                        break;
                    case TypesNotifications.notification_erreur:
                        notifyIcon1.BalloonTipIcon = ToolTipIcon.Error;
                        break;
                    case TypesNotifications.notification_avertissement:
                        notifyIcon1.BalloonTipIcon = ToolTipIcon.Warning;
                        break;
                }

                notifyIcon1.BalloonTipText = atomNameMessageStringBuilder.ToString();
                notifyIcon1.ShowBalloonTip(2000);
            }
            // Every message, the two handled above included, is still passed to the base handler.
            base.WndProc(ref message);
        }

        private void menuLancerQR_Click(object sender, EventArgs e)
        {
            Program.m_Modules.LancerModule(TypesModules.Module_Launcher, true, true, "");
        }

        private void menuOptions_Click(object sender, EventArgs e)
        {
            // Reloads the options from storage, so all three pages edit the same fresh object.
            // That object is only saved if the user confirms.
            Program.m_Options = Program.m_Options.Ouvrir();

            AtlOptionsDlg dialog = new AtlOptionsDlg();

            dialog.TopMost = Program.m_Options.m_PremierPlan;
            dialog.StartPosition = FormStartPosition.CenterScreen;

            // The image indexes 0, 1 and 2 given to AddPage below refer to these three images, in
            // the order they are added.
            ImageList imageList = new ImageList();
            imageList.ColorDepth = ColorDepth.Depth32Bit;

            imageList.Images.Add(Resources.options_date);
            imageList.Images.Add(Resources.options_interface);
            imageList.Images.Add(Resources.options_outils);
            imageList.ImageSize = new Size(32, 32);

            dialog.SetImageList(imageList);

            OptionsGeneral generalpage = new OptionsGeneral();
            generalpage.m_Options = Program.m_Options;
            dialog.AddPage(Resources.txtOptionsGeneral, 0, generalpage);

            OptionsInterface interfacepage = new OptionsInterface();
            interfacepage.m_Options = Program.m_Options;
            dialog.AddPage(Resources.txtOptionsInterface, 1, interfacepage);

            OptionsOutils outilspage = new OptionsOutils();
            outilspage.m_Options = Program.m_Options;
            dialog.AddPage(Resources.txtOptionsOutils, 2, outilspage);

            dialog.m_Titre = Resources.txtOptionsTitre.Replace("%1", Resources._ApplicationName);

            DialogResult result = dialog.ShowDialog();

            if (result == DialogResult.OK)
            {
                Program.m_Options.Enregistrer();

                // Applying the options again may uninstall the program and close the tray form, if
                // the tray option was turned off.
                AppliquerOptions();
            }
        }

        private void menuAPropos_Click(object sender, EventArgs e)
        {
            apropos aproposDlg = new apropos();
            Assembly exe = Assembly.GetExecutingAssembly();

            FileVersionInfo version = FileVersionInfo.GetVersionInfo(exe.Location);

            aproposDlg.Title = Resources.txtTitreApropos.Replace("%1", Resources._ApplicationName);
            aproposDlg.SetCopyright(version.LegalCopyright);
            aproposDlg.SetVersion("Version " + version.FileVersion + " " + aproposDlg.GetEdition() + " (" + Resources._ApplicationDateRelease + ")");
            aproposDlg.SetSiteWeb("http://www.vendor.example/cns", "http://www.vendor.example/redirprog.php?url=qr_index");
            aproposDlg.SetEmail("contact@vendor.example");
            aproposDlg.SetLicence(Program.m_License);

            // The dialog takes a WPF image. So the bitmap is saved as JPEG in memory and reloaded
            // as a BitmapImage from a copy of the bytes. The copy lets both the bitmap and the
            // first stream be disposed right away.
            System.Drawing.Bitmap bitmap = new Bitmap(Resources.titre);
            System.IO.MemoryStream memory = new System.IO.MemoryStream();
            bitmap.Save(memory, System.Drawing.Imaging.ImageFormat.Jpeg);

            System.Windows.Media.Imaging.BitmapImage image = new System.Windows.Media.Imaging.BitmapImage();
            image.BeginInit();
            image.StreamSource = new System.IO.MemoryStream(memory.ToArray());
            image.EndInit();
            bitmap.Dispose();
            memory.Dispose();

            aproposDlg.SetLogo(image);

            aproposDlg.ShowDialog();
        }

        private void menuFermer_Click(object sender, EventArgs e)
        {
            Fermer dialog = new Fermer();

            if (dialog.ShowDialog() == DialogResult.OK)
            {

                // Confirming with the "permanently" choice turns the tray option off, saves it and
                // uninstalls. Confirming without it closes only the current session.
                if (dialog.m_Definitivement == true)
                {
                    Program.m_Options.m_IconTray = false;
                    Program.m_Options.Enregistrer();

                    Program.Desinstaller();
                }

                this.Close();
            }
        }

        private void menuPersonnaliserFavoris_Click(object sender, EventArgs e)
        {
            m_libraryFavoris.PersonnaliserListe();
            // The file is written next to the entry assembly, at the same path that
            // ImporterFavoris reads. The next opening of the submenu shows the edited list.
            m_libraryFavoris.ExportListe("favoris", Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), "favoris.xml"));
        }

        private void menuLancerFavoris_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem toolstrip = (ToolStripMenuItem)sender;

            // Tag holds the library element's path, set when the submenu was built.
            Program.m_Modules.LancerQuestionnaire(toolstrip.Tag.ToString());
        }

        private void menuLancerRecents_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem toolstrip = (ToolStripMenuItem)sender;

            Program.m_Modules.LancerQuestionnaire(toolstrip.Tag.ToString());
        }

        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            // Both submenus go back to the placeholder whenever the whole menu opens, so stale
            // entries from an earlier opening are never shown.
            ResetFavoris(sender, e);
            ResetRecents(sender, e);
        }

        private void ResetRecents(object sender, EventArgs e)
        {
            // Clearing the submenu also drops the item handlers. Putting back the shared
            // placeholder and clearing the flag makes the next drop-down rebuild the list.
            menuRecents.DropDownItems.Clear();

            menuRecents.DropDownItems.Add(m_menuRecentMAJ);

            m_menuRecentGenere = false;
        }

        private void ResetFavoris(object sender, EventArgs e)
        {
            menuFavoris.DropDownItems.Clear();

            menuFavoris.DropDownItems.Add(m_menuFavorisMAJ);

            m_menuFavorisGenere = false;
        }

        private void ImporterFavoris(object sender, EventArgs e)
        {
            if (m_menuFavorisGenere == true)
                return;

            // DoEvents lets the wait cursor appear before the import blocks the UI thread.
            this.Cursor = Cursors.WaitCursor;
            Application.DoEvents();

            m_libraryFavoris.ImportListe("favoris", Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), "favoris.xml"));

            // Item 0 is the placeholder put there by ResetFavoris. The customise entry is added
            // before the placeholder is removed, so the submenu never becomes empty while it is
            // open.
            ToolStripMenuItem menuMAJ = (ToolStripMenuItem)menuFavoris.DropDownItems[0];

            ToolStripMenuItem menuPersonnaliser = new ToolStripMenuItem();
            menuPersonnaliser.Text = Resources.txtPersonnaliser;
            menuPersonnaliser.Click += new EventHandler(menuPersonnaliserFavoris_Click);
            menuFavoris.DropDownItems.Add(menuPersonnaliser);

            if (menuMAJ != null)
                menuFavoris.DropDownItems.Remove(menuMAJ);

            if (m_libraryFavoris.Liste == null)
                return;

            // Adds one separator, before the first favourite only. With three favourites the
            // submenu reads: customise, separator, A, B, C. With none, only the customise entry
            // stays.
            bool bAjouterSeparateur = false;

            foreach (InfosElementLibrary info in m_libraryFavoris.Liste)
            {
                ToolStripMenuItem item = new ToolStripMenuItem();
                item.Text = info.Nom;
                item.Tag = info.Chemin;
                item.Click += new EventHandler(menuLancerFavoris_Click);

                if (bAjouterSeparateur == false)
                    menuFavoris.DropDownItems.Add(new ToolStripSeparator());

                menuFavoris.DropDownItems.Add(item);

                bAjouterSeparateur = true;
            }

            m_menuFavorisGenere = true;

            this.Cursor = Cursors.Default;
            
        }

        private void ImporterRecents(object sender, EventArgs e)
        {
            if (m_menuRecentGenere == true)
                return;

            this.Cursor = Cursors.WaitCursor;
            Application.DoEvents();

            // Unlike the favourites, the recents list is imported by name only, with no file path.
            m_libraryRecents.ImportListe("recents");
            
            ToolStripMenuItem menuMAJ = (ToolStripMenuItem)menuRecents.DropDownItems[0];

            if (m_libraryRecents.Liste == null || m_libraryRecents.Liste.Count == 0)
            {
                // Add with a string creates an entry that has no click handler, so it only tells
                // the user that the list is empty.
                menuRecents.DropDownItems.Add(Properties.Resources.AucunQuestionnaire);

                if (menuMAJ != null)
                    menuRecents.DropDownItems.Remove(menuMAJ);

                this.Cursor = Cursors.Default;
                return;
            }

            foreach (InfosElementLibrary info in m_libraryRecents.Liste)
            {
                ToolStripMenuItem item = new ToolStripMenuItem();
                item.Text = info.Nom;
                item.Tag = info.Chemin;
                item.Click += new EventHandler(menuLancerRecents_Click);
                menuRecents.DropDownItems.Add(item);
            }

            // The placeholder is removed only after the recent entries are in, so the open submenu
            // is never empty while it is being filled.
            if (menuMAJ != null)
                menuRecents.DropDownItems.Remove(menuMAJ);

            m_menuRecentGenere = true;

            this.Cursor = Cursors.Default;
        }

        // Receive a message from the queue.
        private static void ReceiveMessageFromQueue(string queueName)
        {
            MessageQueue queue;

            // Opens the queue by its name, with its body read as an XML-serialised
            // InformationsNotifications.
            queue = new MessageQueue(queueName);

            try
            {
                // Set the formatter to indicate body contains an XML representation of a notification.
                queue.Formatter = new XmlMessageFormatter(new Type[] { typeof(InformationsNotifications) });

                // Receive and format the message. 
                InformationsNotifications notification = (InformationsNotifications)queue.Receive().Body;

                // Receive with no timeout blocks until a message arrives, and then its message and
                // title are shown in a message box.
                MessageBox.Show(notification.Message, notification.Titre);
            }
            catch (MessageQueueException mqe)
            {
                // Only queue errors are caught and written to the console. Other exceptions pass
                // through, but the queue is still closed in finally.
                Console.Write(mqe.ToString());
            }
            finally
            {
                queue.Close();
            }
        }
    }
}
