/*
 * Tests for the shared helpers: the licence check that picks a startup window, the update tool
 * lookup, message boxes with links, the assembly version as an integer, and the framework version
 * read from the registry. Window tests rely on Ecran.CliquerDes to press a button while a modal
 * form is open. Registry tests write under HKLM inside RegistreDeTest objects that are disposed in
 * finally.
 */
using System;
using System.IO;
using System.Reflection;
using System.Reflection.Emit;
using System.Windows.Forms;
using Microsoft.Win32;
using rennero.common;
using rennero.common.checker;
using rennero.common.license;
using Xunit;

namespace Rennero.Tests
{
    public class CommunTests
    {
        [Fact]
        public void LaVerificationDeLicenceChoisitSaFenetre()
        {
            LicenceSystem licence = new LicenceSystem();
            // With no licence type set, the startup window is the countdown form; each returned
            // form is disposed by using.
            using (Form fenetre = licence.ChoisirFenetreDemarrage())
            {
                Assert.Equal("CountdownForm", fenetre.GetType().Name);
            }

            licence.Type = TypesLicence.LICENCE_PRO;
            // A professional licence needs no window, so null comes back.
            Assert.Null(licence.ChoisirFenetreDemarrage());

            licence.Expiration = TypesExpiration.EXPIRATION_DATE;
            // A date expiration set one day in the past gives the expiration form.
            licence.ExpirationDate = DateTime.Now.AddDays(-1);
            using (Form fenetre = licence.ChoisirFenetreDemarrage())
            {
                Assert.Equal("ExpirationForm", fenetre.GetType().Name);
            }
        }

        [Fact]
        public void SansLicenceLeDemarrageAttendDixSecondesAvantContinuer()
        {
            LicenceSystem licence = new LicenceSystem();
            DateTime debut = DateTime.Now;
            // The click is scheduled before the blocking call, and pressing Quitter makes
            // VerifierDemarrage return false.
            Ecran.CliquerDes("Quitter");
            Assert.False(licence.VerifierDemarrage());

            Ecran.CliquerDes("Continuer");
            Assert.True(licence.VerifierDemarrage());
            // Elapsed time is measured from before both calls and compared with 9.5 s, just under
            // the ten seconds in the test name, so timer granularity does not fail the test.
            Assert.True(DateTime.Now - debut >= TimeSpan.FromSeconds(9.5));
        }

        [Fact]
        public void GetUpdatePathTrouveLOutilEtLaunchUpdateEchoueSansLui()
        {
            string dossier = Path.GetDirectoryName(typeof(AtlOutilsCommun).Assembly.Location);
            // GetUpdatePath must return this fake tool next to the common assembly. Once the fake
            // is deleted, LaunchUpdate returns false.
            string outil = QrCoreTests.EcrireProgramme(dossier, "AtlUpdater.exe");
            try
            {
                Assert.Equal(outil, AtlOutilsCommun.GetUpdatePath());
            }
            finally
            {
                File.Delete(outil);
            }
            Assert.False(AtlOutilsCommun.LaunchUpdate("fr-FR", false, "QR", false, false));
        }

        [Fact]
        public void LesBoitesDeMessagesRendentCeQuiAEteClique()
        {
            Ecran.CliquerDes("Second lien");
            // Links are separated by '|'. Clicking the second one returns its zero-based index 1,
            // and Fermer returns -1.
            Assert.Equal(1, AtlOutilsCommun.AtlMessageBoxWarningEtLien("Principal", "Message", "Titre", "Premier lien|Second lien", IntPtr.Zero));

            Ecran.CliquerDes("Fermer");
            Assert.Equal(-1, AtlOutilsCommun.AtlMessageBoxWarningEtLien("Principal", "Message", "Titre", "Premier lien|Second lien", IntPtr.Zero));
        }

        /// <summary>
        /// Expected values join major and minor, then pad the build on the right to three digits:
        /// 1.2.3 gives 12300, 1.2.25 gives 12250, and 1.2.123 gives 12123.
        /// </summary>
        [Theory]
        [InlineData(3, 12300)]
        [InlineData(25, 12250)]
        [InlineData(123, 12123)]
        public void GetAssemblyVersionDonneUnEntier(int build, int attendu)
        {
            AssemblyName nom = new AssemblyName("Version" + build);
            nom.Version = new Version(1, 2, build);
            // A run-only dynamic assembly carries the version without any file on disk.
            AssemblyBuilder assemblage = AppDomain.CurrentDomain.DefineDynamicAssembly(nom, AssemblyBuilderAccess.Run);
            Assert.Equal(attendu, AtlCommonTools.GetAssemblyVersion(assemblage));
        }

        [Fact]
        public void VersionNETSeLitDansLeRegistre()
        {
            const string cle = @"SOFTWARE\Microsoft\NET Framework Setup\NDP\v4\Full";
            const string cle2 = @"SOFTWARE\Microsoft\Active Setup\Installed Components\{78705f0d-e8db-4b2d-8193-982bdda15ecd}";
            RegistreDeTest registre = new RegistreDeTest(cle);
            RegistreDeTest registre2 = new RegistreDeTest(cle2);
            try
            {
                using (RegistryKey k = Registry.LocalMachine.CreateSubKey(cle))
                {
                    // Version is written as a string and SP as a DWord; 4.8.03761 gives major 4.
                    k.SetValue("Version", "4.8.03761");
                    k.SetValue("SP", 0, RegistryValueKind.DWord);
                }
                VerDotNet version = new VersionNET().GetVersion();
                Assert.Equal(4, version.Major);
                Assert.Equal(0, version.SP);

                // Une version plus ancienne, inscrite en chaîne comme d'habitude, ne passe pas devant la 4
                using (RegistryKey k = Registry.LocalMachine.CreateSubKey(cle2))
                {
                    k.SetValue("Version", "2,0,50727,0");
                    k.SetValue("SP", 2, RegistryValueKind.DWord);
                }
                Assert.Equal(4, new VersionNET().GetVersion().Major);

                using (RegistryKey k = Registry.LocalMachine.CreateSubKey(cle))
                {
                    // With Version removed from the first key, only the second key remains, so 2.0
                    // with service pack 2 is found.
                    k.DeleteValue("Version");
                }
                version = new VersionNET().GetVersion();
                Assert.Equal(2, version.Major);
                Assert.Equal(0, version.Minor);
                Assert.Equal(2, version.SP);
            }
            finally
            {
                registre.Dispose();
                registre2.Dispose();
            }
        }
    }
}
