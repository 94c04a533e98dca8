/*
 * Tests the installation checker. RuleChecker parses a rules file in a product folder into rules
 * grouped by kind. RuleOutcome runs its Check methods against one registered RuleChecker. MainForm
 * looks up a product key under HKLM and selects a result tab. Other tests cover AppSettings
 * parsing of a command line, ScanManager's discovery of installs and CheckResult's severities.
 * Most tests get a fresh folder from QrCoreTests.NouveauDossier, write rules, build an outcome
 * through Verifier and assert on the Check results and GetError. Each test deletes the keys and
 * folders it created in finally.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Threading;
using Microsoft.Win32;
using rennero.common;
using Xunit;

namespace Rennero.Tests
{
    public class VerificationTests
    {
        /// <summary>
        /// Product key under HKLM used by several tests, and removed in each test's finally.
        /// </summary>
        private const string CLE_PRODUIT = "SOFTWARE\\LaSoftwareRennero\\QRTEST";

        private static void Installer(string cle, string programme)
        {
            // CreateSubKey opens the key or creates it. As
            // LesInstallationsSontLesClesAvecInstallPath shows, the InstallPath value is what
            // makes a key count as an installation.
            using (RegistryKey produit = Registry.LocalMachine.CreateSubKey(cle))
            {
                produit.SetValue("InstallPath", programme);
            }
        }

        private static void EcrireRegles(string dossier, params string[] regles)
        {
            // Overwrites the rules file named by RuleChecker.FICHIER_REGLES, one rule per line, in
            // KIND=value form.
            File.WriteAllLines(Path.Combine(dossier, RuleChecker.FICHIER_REGLES), regles);
        }

        /// <summary>
        /// Les vérifications d'un dossier qui déclare ces règles, en français (page de code 1252).
        /// </summary>
        private static RuleOutcome Verifier(string dossier, params string[] regles)
        {
            EcrireRegles(dossier, regles);
            // CheckFolder parses the file just written. The outcome is then registered with that
            // parsed checker, so its Check methods see these rules.
            RuleChecker declarations = new RuleChecker(dossier, new CultureInfo("fr-FR"));
            declarations.CheckFolder();
            RuleOutcome verification = new RuleOutcome();
            verification.RegisterTest(declarations);
            return verification;
        }

        private static bool PageChoisie(MainForm fenetre, string page)
        {
            BindingFlags prives = BindingFlags.NonPublic | BindingFlags.Instance;
            // Reads the private tab control and compares its selected tab, by reference, with the
            // private page field named by the caller.
            System.Windows.Forms.TabControl onglets = (System.Windows.Forms.TabControl) typeof(MainForm).GetField("tabChecker", prives).GetValue(fenetre);
            return onglets.SelectedTab == typeof(MainForm).GetField(page, prives).GetValue(fenetre);
        }

        [Fact]
        public void LaVerificationMeneAuxConstatsAuProduitSainOuAuProduitAbsent()
        {
            string dossier = QrCoreTests.NouveauDossier();
            try
            {
                // An empty QR.exe is enough. Pointing InstallPath at it makes dossier the product
                // folder whose rules MainForm reads.
                File.WriteAllText(Path.Combine(dossier, "QR.exe"), string.Empty);
                Installer(CLE_PRODUIT, Path.Combine(dossier, "QR.exe"));
                // moteur.dll and the Modules subkey do not exist, while QR.exe and the folder
                // itself do. That gives two findings: one registry finding, then one file finding,
                // in that order.
                EcrireRegles(dossier, "Files=QR.exe", "Files=moteur.dll", "Registry=" + CLE_PRODUIT + "\\Modules", "Directories=.");

                using (MainForm fenetre = new MainForm("QRTEST", string.Empty))
                {
                    Assert.Equal(2, fenetre.Recheck());
                    Assert.Equal(new[] { "Registre", "Fichiers" }, fenetre.Results.Select(r => r.GetName()));
                    // The title names the finding kind and the product. It is lower-cased here so
                    // the assert does not depend on the case of either part.
                    Assert.Equal("fichiers (qrtest)", fenetre.Results[1].GetTitle().ToLower());
                    Assert.True(PageChoisie(fenetre, "tabResult"));
                }

                // Rewritten with rules that all hold. The product name is then given in lower
                // case, and the HKLM lookup still finds QRTEST.
                EcrireRegles(dossier, "Files=QR.exe", "Registry=" + CLE_PRODUIT);
                using (MainForm fenetre = new MainForm("qrtest", string.Empty))
                {
                    Assert.Equal(0, fenetre.Recheck());
                    Assert.True(PageChoisie(fenetre, "tabProductOK"));
                }

                // With no key for the product, Recheck reports nothing and the form switches to
                // the failure page instead of the results page.
                using (MainForm fenetre = new MainForm("ABSENT", string.Empty))
                {
                    Assert.Equal(0, fenetre.Recheck());
                    Assert.True(PageChoisie(fenetre, "tabProductFail"));
                }
            }
            finally
            {
                // false lets cleanup go ahead when an earlier step failed before the key was
                // created.
                Registry.LocalMachine.DeleteSubKeyTree(CLE_PRODUIT, false);
                Directory.Delete(dossier, true);
            }
        }
        [Fact]
        public void LaLigneDeLaReparationReglesLeModeIconeLePremierPlanEtLaLangue()
        {
            CultureInfo avant = Thread.CurrentThread.CurrentCulture;
            try
            {
                // Lire keeps its state in static members. The first line, with a "!" segment and a
                // pid, turns on all four flags, and the second, with only lang and progid, must
                // turn all four off again.
                AppSettings.Lire("/lang:en-US;!:pid=\"rennero:ID=QR:0.5\":progid=\"QR\"");
                Assert.True(AppSettings.IgTopMost && AppSettings.Quiet && AppSettings.IgNotifyIcon && AppSettings.IsPanel());
                // The language set by /lang is read back through its local info name.
                Assert.Equal("en-US", AppSettings.Language.GetLocalInfos().Name);

                AppSettings.Lire("/lang:fr-FR;:progid=QR");
                Assert.False(AppSettings.IgTopMost || AppSettings.Quiet || AppSettings.IgNotifyIcon || AppSettings.IsPanel());
            }
            finally
            {
                // Both thread cultures are reset to the saved one, so a language read here cannot
                // carry over into other tests.
                Thread.CurrentThread.CurrentCulture = avant;
                Thread.CurrentThread.CurrentUICulture = avant;
            }
        }

        [Fact]
        public void LesInstallationsSontLesClesAvecInstallPath()
        {
            // A product key that will be given no InstallPath value.
            string cleSansInstallation = "SOFTWARE\\LaSoftwareRennero\\QRREGLAGES";
            try
            {
                Installer(CLE_PRODUIT, "/opt/qrtest/QR.exe");
                Registry.LocalMachine.CreateSubKey(cleSansInstallation).Close();
                ScanManager recherche = new ScanManager();

                // The product id matches case-insensitively, QRtest against QRTEST. The
                // environment's directory is the folder of InstallPath, so /opt/qrtest/QR.exe
                // gives /opt/qrtest.
                recherche.SelectInstallForPackageProduct("QRtest", string.Empty);
                Assert.Equal("/opt/qrtest", recherche.GetEnvironments().Single().GetDirectoryFullPath());

                // The key exists but has no InstallPath value, so it yields no environment.
                recherche.SelectInstallForPackageProduct("QRREGLAGES", string.Empty);
                Assert.Empty(recherche.GetEnvironments());

                // Sans produit : toute la suite
                recherche.SelectInstallForPackageProduct(string.Empty, string.Empty);
                // The id is compared in upper case, so any case of the key name matches.
                Assert.Contains(recherche.GetEnvironments(), e => e.GetPackageProductId().ToUpper() == "QRTEST");
                Assert.DoesNotContain(recherche.GetEnvironments(), e => e.GetPackageProductId().ToUpper() == "QRREGLAGES");
            }
            finally
            {
                Registry.LocalMachine.DeleteSubKeyTree(CLE_PRODUIT, false);
                Registry.LocalMachine.DeleteSubKeyTree(cleSansInstallation, false);
            }
        }

        [Fact]
        public void LeFichierDeReglesDeclareCeQueLesHasAnnoncent()
        {
            string dossier = QrCoreTests.NouveauDossier();
            try
            {
                // Before any rules file exists, nothing is declared, and GetJarFile returns an
                // empty string rather than null.
                RuleChecker declarations = new RuleChecker(dossier, CultureInfo.InvariantCulture);
                declarations.CheckFolder();
                Assert.False(declarations.HasFiles());
                Assert.Equal(string.Empty, declarations.GetJarFile());

                // This covers the parsing rules. A line starting with # and a line of an unknown
                // kind declare nothing, nor does a line with no "=". Key and value are trimmed and
                // the kind name is case-insensitive, so " files = a.txt " gives a.txt. A
                // DatabaseConnection rule counts as a declared database password.
                EcrireRegles(dossier, "# Files=commentaire", "Inconnu=x", "sans egal", " files = a.txt ", "JarFile=lib.jar", "DatabaseConnection=p|c");
                // The same checker instance reads the folder again once the file exists.
                declarations.CheckFolder();
                Assert.Equal(new[] { "a.txt" }, declarations.GetRules(IssueKind.Files));
                Assert.True(declarations.HasFiles() && declarations.HasDatabasePasswords());
                Assert.False(declarations.HasDirectories() || declarations.HasLicense());
                Assert.Equal("lib.jar", declarations.GetJarFile());
            }
            finally
            {
                Directory.Delete(dossier, true);
            }
        }

        [Fact]
        public void UnTypeNonDeclarePasse()
        {
            string dossier = QrCoreTests.NouveauDossier();
            try
            {
                // With an empty rules file, every Check passes, GetError stays 0 and the database
                // info is empty.
                RuleOutcome verification = Verifier(dossier);
                Assert.True(verification.CheckDatabaseFiles() && verification.CheckDataFolder() && verification.CheckRegistry() &&
                    verification.CheckFiles() && verification.CheckDirectories() && verification.CheckRegistryKeys() &&
                    verification.CheckPolicyJava() && verification.CheckJavaTjb() && verification.CheckSpecificJavaCommands() &&
                    verification.CheckDirectory() && verification.CheckDatabaseConnection() && verification.CheckDatabaseVersion() &&
                    verification.CheckRequiredCharacterSet() && verification.CheckDatabaseIngresVersion() && verification.CheckServices() &&
                    verification.CheckShortcuts() && verification.CheckEnvironmentVariables() && verification.CheckPermissions() &&
                    verification.CheckDiskSpace() && verification.CheckMemory() && verification.CheckDrivers() &&
                    verification.CheckJarFile() && verification.CheckLicense());
                Assert.Equal(0, verification.GetError());
                Assert.Equal(string.Empty, verification.GetDatabaseInfo());
            }
            finally
            {
                Directory.Delete(dossier, true);
            }
        }

        [Fact]
        public void LesFichiersDeclaresSontPresentsLisiblesEtDeLaBonneTaille()
        {
            string dossier = QrCoreTests.NouveauDossier();
            try
            {
                // "abc" is 3 bytes, which matches the size after the bar in Files=a.txt|3.
                File.WriteAllText(Path.Combine(dossier, "a.txt"), "abc");
                File.WriteAllText(Path.Combine(dossier, "vide.lic"), string.Empty);
                File.WriteAllText(Path.Combine(dossier, "faux.jar"), "abc");
                // lib.jar is a real zip with a manifest entry, while faux.jar is plain text with a
                // .jar name. The JarFile check tells them apart.
                using (ZipArchive jar = ZipFile.Open(Path.Combine(dossier, "lib.jar"), ZipArchiveMode.Create))
                {
                    jar.CreateEntry("META-INF/MANIFEST.MF");
                }

                RuleOutcome verification = Verifier(dossier, "Files=a.txt|3", "DatabaseFiles=a.txt", "PolicyJava=a.txt", "JavaTjb=a.txt", "License=a.txt", "JarFile=lib.jar");
                Assert.True(verification.CheckFiles() && verification.CheckDatabaseFiles() && verification.CheckPolicyJava() &&
                    verification.CheckJavaTjb() && verification.CheckLicense() && verification.CheckJarFile());
                Assert.Equal(0, verification.GetError());

                // Every declared item is missing or bad here: a missing file, a wrong size, an
                // empty licence and a jar that is not a zip. Each check fails and GetError is 1.
                verification = Verifier(dossier, "Files=absent.txt", "Files=a.txt|4", "DatabaseFiles=absent.db", "PolicyJava=absent.policy", "JavaTjb=absent.exe", "License=vide.lic", "JarFile=faux.jar");
                Assert.False(verification.CheckFiles() || verification.CheckDatabaseFiles() || verification.CheckPolicyJava() ||
                    verification.CheckJavaTjb() || verification.CheckLicense() || verification.CheckJarFile());
                Assert.Equal(1, verification.GetError());

                // A size mismatch alone leaves CheckFiles true, yet GetError still reports 1.
                verification = Verifier(dossier, "Files=a.txt|4");
                Assert.True(verification.CheckFiles());
                Assert.Equal(1, verification.GetError());

                // Un fichier que personne ne peut ouvrir à côté
                using (new FileStream(Path.Combine(dossier, "a.txt"), FileMode.Open, FileAccess.ReadWrite, FileShare.None))
                {
                    verification = Verifier(dossier, "Files=a.txt");
                    Assert.True(verification.CheckFiles());
                    Assert.Equal(-1, verification.GetError());
                }
            }
            finally
            {
                Directory.Delete(dossier, true);
            }
        }

        [Fact]
        public void LesDossiersDeclaresExistentEtSEcrivent()
        {
            string dossier = QrCoreTests.NouveauDossier();
            try
            {
                // data exists, so the data folder, directory and permission rules on it all pass,
                // as does CheckDirectory on the product folder.
                Directory.CreateDirectory(Path.Combine(dossier, "data"));
                RuleOutcome verification = Verifier(dossier, "DataFolder=data", "Directories=data", "Permissions=data");
                Assert.True(verification.CheckDataFolder() && verification.CheckDirectories() && verification.CheckPermissions() && verification.CheckDirectory());

                verification = Verifier(dossier, "DataFolder=absent", "Directories=absent", "Permissions=absent");
                Assert.False(verification.CheckDataFolder() || verification.CheckDirectories() || verification.CheckPermissions());

                // This checker points at a folder that does not exist and never reads rules.
                // CheckDirectory on its product folder fails.
                RuleOutcome sansDossier = new RuleOutcome();
                sansDossier.RegisterTest(new RuleChecker(Path.Combine(dossier, "absent"), CultureInfo.InvariantCulture));
                Assert.False(sansDossier.CheckDirectory());
            }
            finally
            {
                Directory.Delete(dossier, true);
            }
        }

        [Fact]
        public void LeRegistreDeclareSeLitSousHKLM()
        {
            string dossier = QrCoreTests.NouveauDossier();
            // Drivers rules name a key directly under ODBCINST.INI, as the installed driver list
            // does.
            string pilote = "SOFTWARE\\ODBC\\ODBCINST.INI\\Pilote QRTEST";
            try
            {
                Installer(CLE_PRODUIT, "QR.exe");
                Registry.LocalMachine.CreateSubKey(pilote).Close();
                // A RegistryKeys rule is a key path and a value name joined by a bar. InstallPath
                // exists because Installer wrote it.
                RuleOutcome verification = Verifier(dossier, "Registry=" + CLE_PRODUIT, "RegistryKeys=" + CLE_PRODUIT + "|InstallPath", "Drivers=Pilote QRTEST");
                Assert.True(verification.CheckRegistry() && verification.CheckRegistryKeys() && verification.CheckDrivers());

                // These fail for three reasons: a missing subkey, a missing value name (Version)
                // and a missing driver key.
                verification = Verifier(dossier, "Registry=" + CLE_PRODUIT + "\\Absent", "RegistryKeys=" + CLE_PRODUIT + "|Version", "Drivers=Pilote absent");
                Assert.False(verification.CheckRegistry() || verification.CheckRegistryKeys() || verification.CheckDrivers());
            }
            finally
            {
                Registry.LocalMachine.DeleteSubKeyTree(CLE_PRODUIT, false);
                Registry.LocalMachine.DeleteSubKeyTree(pilote, false);
                Directory.Delete(dossier, true);
            }
        }

        [Fact]
        public void LePosteRepondAuxExigencesDeclarees()
        {
            string dossier = QrCoreTests.NouveauDossier();
            string bureau = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            string raccourci = Path.Combine(bureau, "QRTEST.lnk");
            try
            {
                // The desktop folder may not exist on the test machine, so it is created before
                // the shortcut file is placed in it.
                Directory.CreateDirectory(bureau);
                File.WriteAllText(raccourci, string.Empty);
                // These hold on this machine. sh is expected to run, PATH is set, and the current
                // process name is accepted as a service. 1 byte of disk and 1 of memory are always
                // available, and code page 1252 matches the fr-FR culture that Verifier uses.
                RuleOutcome verification = Verifier(dossier, "SpecificJavaCommands=sh", "EnvironmentVariables=PATH", "Services=" + Process.GetCurrentProcess().ProcessName,
                    "Shortcuts=QRTEST.lnk", "DiskSpace=1", "Memory=1", "CharacterSet=1252");
                Assert.True(verification.CheckSpecificJavaCommands() && verification.CheckEnvironmentVariables() && verification.CheckServices() &&
                    verification.CheckShortcuts() && verification.CheckDiskSpace() && verification.CheckMemory() && verification.CheckRequiredCharacterSet());

                // Each requirement is made unreachable: unknown names, a disk and memory size of
                // 999999999999, and code page 932 against fr-FR's 1252.
                verification = Verifier(dossier, "SpecificJavaCommands=commande-absente", "EnvironmentVariables=QRTEST_ABSENTE", "Services=service-absent",
                    "Shortcuts=Absent.lnk", "DiskSpace=999999999999", "Memory=999999999999", "CharacterSet=932");
                Assert.False(verification.CheckSpecificJavaCommands() || verification.CheckEnvironmentVariables() || verification.CheckServices() ||
                    verification.CheckShortcuts() || verification.CheckDiskSpace() || verification.CheckMemory() || verification.CheckRequiredCharacterSet());
            }
            finally
            {
                File.Delete(raccourci);
                Directory.Delete(dossier, true);
            }
        }

        [Fact]
        public void LaBaseDeclareeSOuvreParSonFournisseur()
        {
            string dossier = QrCoreTests.NouveauDossier();
            // A rule reads provider name, a bar, then a connection string. The SQLite file sits
            // inside the temporary folder, so deleting the folder removes it.
            string connexion = "DatabaseConnection=Mono.Data.Sqlite|Data Source=" + Path.Combine(dossier, "base.db");
            try
            {
                // A new SQLite file has user_version 0, which matches "|0". IngresVersion 3.0
                // passes against the provider version, which the info string shows starting with
                // 3.
                RuleOutcome verification = Verifier(dossier, connexion, "DatabaseVersion=PRAGMA user_version|0", "IngresVersion=3.0");
                Assert.True(verification.CheckDatabaseConnection() && verification.CheckDatabaseVersion() && verification.CheckDatabaseIngresVersion());
                Assert.StartsWith("SqliteConnection 3.", verification.GetDatabaseInfo());

                // Same connection, with user_version 7 and version 99.0 expected, so both version
                // checks fail.
                verification = Verifier(dossier, connexion, "DatabaseVersion=PRAGMA user_version|7", "IngresVersion=99.0");
                Assert.False(verification.CheckDatabaseVersion() || verification.CheckDatabaseIngresVersion());

                // An unknown provider makes the connection fail. The version query then fails too,
                // and no database info is produced.
                verification = Verifier(dossier, "DatabaseConnection=Fournisseur.Absent|x", "DatabaseVersion=SELECT 1|1");
                Assert.False(verification.CheckDatabaseConnection() || verification.CheckDatabaseVersion());
                Assert.Equal(string.Empty, verification.GetDatabaseInfo());
            }
            finally
            {
                Directory.Delete(dossier, true);
            }
        }

        [Fact]
        public void LesConstatsOntLeurGraviteEtLeurReparation()
        {
            // SetKind alone decides severity: database info becomes Info with no repair target,
            // disk space a Warning, and files an Error repaired by setup.exe.
            CheckResult resultat = new CheckResult();
            resultat.SetKind(IssueKind.DatabaseInfo);
            Assert.Equal(ItemStatus.Info, resultat.GetStatus());
            Assert.Equal(string.Empty, resultat.GetDescriptionUrl());

            resultat.SetKind(IssueKind.DiskSpace);
            Assert.Equal(ItemStatus.Warning, resultat.GetStatus());

            resultat.SetKind(IssueKind.Files);
            Assert.Equal(ItemStatus.Error, resultat.GetStatus());
            Assert.Equal("setup.exe", resultat.GetDescriptionUrl());
        }
    }
}
