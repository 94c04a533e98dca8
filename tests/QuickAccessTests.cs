/*
 * Tests the quick-access tray program in three ways: the three option pages writing one shared
 * OptionsQR, the Installer and Desinstaller pair adding and removing a sign-in entry under HKCU,
 * and the tray form's context menu built from a favourites file. The Program type is loaded by
 * name from Form1's assembly, and its members are reached by reflection. The menu test fills
 * Program's static fields before it builds Form1. Registry edits run inside RegistreDeTest, so the
 * touched key is put back when the test ends.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using rennero.common.license;
using rennero.qr.core.modules;
using rennero.qr.quickaccess;
using Xunit;

namespace Rennero.Tests
{
    public class QuickAccessTests
    {
        /// <summary>
        /// Looked up once. Type.GetType returns null for an unknown name, so every test that uses
        /// it would then throw at GetMethod or GetField.
        /// </summary>
        private static readonly Type _program = typeof(Form1).Assembly.GetType("rennero.qr.quickaccess.Program");

        private static T Controle<T>(System.Windows.Forms.Control parent, string nom) where T : System.Windows.Forms.Control
        {
            // Find with true also searches nested containers. [0] throws when no control has that
            // name, and the cast throws when the control is of another type.
            return (T)parent.Controls.Find(nom, true)[0];
        }

        [Fact]
        public void LesPagesDOptionsEcriventOptionsQR()
        {
            OptionsQR options = new OptionsQR(Path.Combine(QrCoreTests.NouveauDossier(), "optionsqr.xml"));
            OptionsGeneral general = new OptionsGeneral();
            OptionsInterface interfaceQR = new OptionsInterface();
            OptionsOutils outils = new OptionsOutils();
            // All three pages share one OptionsQR, so each OnApply writes into the object that the
            // asserts read.
            general.m_Options = interfaceQR.m_Options = outils.m_Options = options;
            // Pages are activated before their controls change, so whatever activation loads is
            // overwritten by the test's edits below.
            general.OnSetActive();
            interfaceQR.OnSetActive();
            outils.OnSetActive();

            Controle<ComboBox>(general, "cboDocumentDemarrage").SelectedIndex = 2;
            Controle<CheckBox>(interfaceQR, "chkIconTray").Checked = false;
            Controle<CheckBox>(interfaceQR, "chkStyleBO").Checked = true;
            Controle<CheckBox>(outils, "chkVerifierMAJ").Checked = false;
            general.OnApply();
            interfaceQR.OnApply();
            outils.OnApply();

            // Combo index 2 comes back as 2u. A checked style box is stored as 1u, not as a bool.
            Assert.Equal(2u, options.m_DocumentDemarrage);
            Assert.False(options.m_IconTray);
            Assert.Equal(1u, options.m_StyleBO);
            Assert.False(options.m_Update);
            // No control is touched for this flag, yet it must read true after the three applies.
            Assert.True(options.m_CheckConfig);
        }

        [Fact]
        public void InstallerEtDesinstallerReglentLeDemarrageAvecLaSession()
        {
            // Windows starts each value under this HKCU key at sign-in.
            const string cle = @"Software\Microsoft\Windows\CurrentVersion\Run";
            // Only this key is snapshotted, under HKCU rather than RegistreDeTest's HKLM default.
            using (new RegistreDeTest(cle, Registry.CurrentUser))
            {
                _program.GetMethod("Installer").Invoke(null, null);
                using (RegistryKey run = Registry.CurrentUser.OpenSubKey(cle))
                {
                    // The stored command must end in .exe plus a closing quote, so the executable
                    // path is quoted.
                    Assert.EndsWith(".exe\"", (string)run.GetValue("QuickAccess"));
                }
                _program.GetMethod("Desinstaller").Invoke(null, null);
                // Called a second time on purpose: removing an entry that is already gone must not
                // throw.
                _program.GetMethod("Desinstaller").Invoke(null, null);
                using (RegistryKey run = Registry.CurrentUser.OpenSubKey(cle))
                {
                    Assert.Null(run.GetValue("QuickAccess"));
                }
            }
        }

        [Fact]
        public void LesMenusSeConstruisentDepuisLesLibrairies()
        {
            string bin = QrCoreTests.DossierBin();
            // Written next to the entry assembly, which here is the test runner, and deleted in
            // finally.
            string favoris = Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), "favoris.xml");
            string avant = Environment.CurrentDirectory;
            // One favourite quiz. The menu is expected to show only its file name, maths.qrf.
            File.WriteAllText(favoris, "<favoris><quiz><chemin>/q/maths.qrf</chemin></quiz></favoris>");
            // Snapshots QrCoreTests.CleQR under HKLM, the default root, so that anything Form1
            // writes there is undone.
            RegistreDeTest registre = new RegistreDeTest(QrCoreTests.CleQR);
            try
            {
                // Switched to the build folder while Form1 runs. The previous directory is
                // restored in finally.
                Environment.CurrentDirectory = bin;
                // Program's static licence, options and module fields are set before Form1 is
                // constructed.
                _program.GetField("m_License").SetValue(null, new LicenceSystem());
                _program.GetField("m_Options").SetValue(null, new OptionsQR(Path.Combine(QrCoreTests.NouveauDossier(), "optionsqr.xml")));
                _program.GetField("m_Modules").SetValue(null, new Modules());
                using (Form1 form = new Form1())
                {
                    BindingFlags prives = BindingFlags.NonPublic | BindingFlags.Instance;
                    ToolStripMenuItem menuFavoris = (ToolStripMenuItem)typeof(Form1).GetField("menuFavoris", prives).GetValue(form);
                    ToolStripMenuItem menuRecents = (ToolStripMenuItem)typeof(Form1).GetField("menuRecents", prives).GetValue(form);
                    // Handlers are invoked directly with a null sender and null event args, so
                    // they must not use either.
                    typeof(Form1).GetMethod("contextMenuStrip1_Opening", prives).Invoke(form, new object[] { null, null });
                    typeof(Form1).GetMethod("ImporterFavoris", prives).Invoke(form, new object[] { null, null });
                    typeof(Form1).GetMethod("ImporterRecents", prives).Invoke(form, new object[] { null, null });

                    // Expected layout: a "Personnaliser..." item, then an item with empty text,
                    // then one entry per favourite.
                    Assert.Equal(new[] { "Personnaliser...", "", "maths.qrf" }, menuFavoris.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));
                    // The item at index 2 shows the short name, while its Tag keeps the full path
                    // from the file.
                    Assert.Equal("/q/maths.qrf", menuFavoris.DropDownItems[2].Tag);
                    // With no recent quizzes, the menu holds a single placeholder item.
                    Assert.Equal(new[] { "(aucun questionnaire récent)" }, menuRecents.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));
                }
            }
            finally
            {
                // Cleanup runs in finally, so a failed assert still restores the directory,
                // removes the favourites file and puts back the registry.
                Environment.CurrentDirectory = avant;
                File.Delete(favoris);
                registre.Dispose();
            }
        }
    }
}
