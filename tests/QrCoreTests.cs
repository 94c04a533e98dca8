/*
 * Tests module discovery and launch, and the QR options stored in a file and the registry. It also
 * holds the helpers that the other test classes share. Fake programs are shell scripts made
 * executable with chmod, so the suite expects a Unix-like system. A launch is observed through the
 * arguments.txt file the script writes. Options tests write under the root key inside a
 * RegistreDeTest and use a fresh temporary folder that is deleted in finally.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Microsoft.Win32;
using rennero.qr.core.modules;
using Xunit;

namespace Rennero.Tests
{
    public class QrCoreTests
    {
        /// <summary>
        /// Root registry key for the suite's settings; the other keys used in these tests are built
        /// under it.
        /// </summary>
        internal const string CleQR = @"SOFTWARE\Apps LORRATIX";

        /// <summary>
        /// Ecrit un petit programme (script) qui note ses arguments dans "arguments.txt" à côté de lui.
        /// </summary>
        internal static string EcrireProgramme(string dossier, string nom)
        {
            string chemin = Path.Combine(dossier, nom);
            // The script overwrites arguments.txt with all its arguments on one line, so each
            // launch replaces the previous trace.
            File.WriteAllText(chemin, "#!/bin/sh\necho \"$@\" > \"" + Path.Combine(dossier, "arguments.txt") + "\"\n");
            // Waiting for chmod makes sure the file is executable before any test starts it.
            Process.Start("chmod", "+x \"" + chemin + "\"").WaitForExit();
            return chemin;
        }

        internal static string LireArguments(string dossier)
        {
            string trace = Path.Combine(dossier, "arguments.txt");
            // Polls up to 50 times at 100 ms, about five seconds, because the launched process
            // writes the file on its own schedule. If the file never appears, ReadAllText throws
            // and the test fails.
            for (int i = 0; i < 50 && !File.Exists(trace); i++)
            {
                Thread.Sleep(100);
            }
            // Trim removes the newline that echo adds.
            return File.ReadAllText(trace).Trim();
        }

        /// <summary>
        /// Le dossier bin/ de la racine, où la suite et son pipeline (Plugins) sont construits.
        /// </summary>
        internal static string DossierBin()
        {
            // Goes two levels up from the test assembly's folder: an assembly in /r/tests/out
            // gives /r/bin.
            return Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(QrCoreTests).Assembly.Location), "..", "..", "bin"));
        }

        internal static string NouveauDossier()
        {
            // The N format gives 32 hex digits with no hyphens, so each call makes a distinct
            // folder; callers delete it.
            string dossier = Path.Combine(Path.GetTempPath(), "rennero-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dossier);
            return dossier;
        }

        /// <summary>
        /// Le dossier de l'installation : celui de rennero.qr.core, où Modules cherche les programmes.
        /// </summary>
        internal static string DossierInstallation()
        {
            return Path.GetDirectoryName(typeof(Modules).Assembly.Location);
        }

        [Fact]
        public void ModulesTrouveEtLanceLeProgrammeChoisiAvecSesArguments()
        {
            string dossier = DossierInstallation();
            // A leftover trace would let LireArguments return before this launch writes its own.
            File.Delete(Path.Combine(dossier, "arguments.txt"));
            string designer = EcrireProgramme(dossier, "Designer.exe");
            try
            {
                Modules modules = new Modules();
                Assert.True(modules.IsModuleDisponible(TypesModules.Module_Designer));
                // Commande is the full path of the program found in the installation folder.
                Assert.Equal(designer, modules.GetModuleInformations(TypesModules.Module_Designer).Commande);

                // The argument string reaches the program unchanged.
                modules.LancerModule(TypesModules.Module_Designer, false, true, "/examen quiz.qrf");
                Assert.Equal("/examen quiz.qrf", LireArguments(dossier));

                Assert.False(modules.IsModuleDisponible(TypesModules.Module_Students));
                Assert.Equal("", modules.GetModuleInformations(TypesModules.Module_Students).Commande);
                // A module that is not present still has a name, with an empty command.
                Assert.Equal("Students", modules.GetModuleInformations(TypesModules.Module_Students).Nom);
            }
            finally
            {
                File.Delete(designer);
                File.Delete(Path.Combine(dossier, "arguments.txt"));
            }
        }

        [Fact]
        public void RechercherCommandePrefereLeNomCombineEtIgnoreLeDossierCourant()
        {
            string dossier = NouveauDossier();
            string avant = Environment.CurrentDirectory;
            string designer = EcrireProgramme(DossierInstallation(), "Designer.exe");
            // With both Designer.exe and the combined program present, Designer and QuickDesigner
            // both resolve to the combined one.
            string combine = EcrireProgramme(DossierInstallation(), "Questions Réponses.exe");
            try
            {
                Environment.CurrentDirectory = dossier;
                // Students.exe exists only in the working directory, which the search ignores, so
                // the module stays unavailable.
                EcrireProgramme(dossier, "Students.exe");
                Modules modules = new Modules();
                Assert.Equal(combine, modules.GetModuleInformations(TypesModules.Module_Designer).Commande);
                Assert.Equal(combine, modules.GetModuleInformations(TypesModules.Module_QuickDesigner).Commande);
                Assert.False(modules.IsModuleDisponible(TypesModules.Module_Students));
            }
            finally
            {
                Environment.CurrentDirectory = avant;
                File.Delete(designer);
                File.Delete(combine);
                Directory.Delete(dossier, true);
            }
        }

        [Fact]
        public void OptionsQREnregistreEtRelitLeFichierEtLeRegistre()
        {
            string dossier = NouveauDossier();
            string fichier = Path.Combine(dossier, "optionsqr.xml");
            RegistreDeTest registre = new RegistreDeTest(CleQR);
            // The root key is created before saving, and Close releases the handle that
            // CreateSubKey returns.
            Registry.LocalMachine.CreateSubKey(CleQR).Close();
            try
            {
                // Un fichier du dossier, pour qu'OptionsQR ne prenne pas celui d'Application Data
                File.WriteAllText(fichier, string.Empty);
                OptionsQR options = new OptionsQR(fichier);
                options.m_PremierPlan = true;
                options.m_Langue = "es-ES";
                options.m_IconTray = false;
                options.m_CheckConfig = false;
                // m_DocumentDemarrage is unsigned, so 1 is read back as 1u.
                options.m_DocumentDemarrage = 1;
                options.Enregistrer();
                Assert.True(File.Exists(fichier));

                OptionsQR relues = new OptionsQR(fichier).Ouvrir();
                Assert.False(relues.m_IsDefaultLoaded);
                Assert.True(relues.m_PremierPlan);
                Assert.Equal("es-ES", relues.m_Langue);
                Assert.False(relues.m_IconTray);
                Assert.False(relues.m_CheckConfig);
                // m_Update was never set here and still comes back true.
                Assert.True(relues.m_Update);
                Assert.Equal(1u, relues.m_DocumentDemarrage);

                // Sans dernier document au registre, tout s'enregistre encore, dans le fichier relu
                using (RegistryKey general = Registry.LocalMachine.OpenSubKey(CleQR + @"\Questions Réponses\Version 1.5\Général", true))
                {
                    // Saving wrote this value under Général, which is why it can be deleted here.
                    general.DeleteValue("Dernier document ouvert");
                }
                relues = new OptionsQR(fichier).Ouvrir();
                relues.m_CheckConfig = true;
                relues.m_Langue = "it-IT";
                relues.Enregistrer();
                relues = new OptionsQR(fichier).Ouvrir();
                Assert.True(relues.m_CheckConfig);
                Assert.Equal("it-IT", relues.m_Langue);
            }
            finally
            {
                registre.Dispose();
                Directory.Delete(dossier, true);
            }
        }

        [Fact]
        public void OptionsQRPrendLesValeursParDefautSansFichierLisible()
        {
            string dossier = NouveauDossier();
            string fichier = Path.Combine(dossier, "optionsqr.xml");
            try
            {
                // With no file yet, the defaults are loaded.
                OptionsQR relues = new OptionsQR(fichier).Ouvrir();
                Assert.True(relues.m_IsDefaultLoaded);

                // Unparseable XML also falls back to the defaults, which include IconTray true and
                // PremierPlan false.
                File.WriteAllText(fichier, "<pas du xml");
                relues = new OptionsQR(fichier).Ouvrir();
                Assert.True(relues.m_IsDefaultLoaded);
                Assert.True(relues.m_IconTray);
                Assert.False(relues.m_PremierPlan);
            }
            finally
            {
                Directory.Delete(dossier, true);
            }
        }

        [Fact]
        public void OptionsQRSeRabatSurApplicationDataQuandLeDossierNEstPasAccessible()
        {
            string appdata = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Rennero");
            string repli = Path.Combine(appdata, "optionsqr.xml");
            // Any existing fallback file is saved here and written back in finally, so the user's
            // settings survive the test.
            string avant = File.Exists(repli) ? File.ReadAllText(repli) : null;
            RegistreDeTest registre = new RegistreDeTest(CleQR);
            try
            {
                // The parent folder named absent does not exist, so saving falls back to
                // optionsqr.xml in the application data subfolder.
                OptionsQR options = new OptionsQR(Path.Combine(NouveauDossier(), "absent", "optionsqr.xml"));
                options.m_Langue = "de-DE";
                options.Enregistrer();
                Assert.True(File.Exists(repli));
                Assert.Contains("de-DE", File.ReadAllText(repli));
            }
            finally
            {
                registre.Dispose();
                File.Delete(repli);
                if (avant != null)
                {
                    File.WriteAllText(repli, avant);
                }
            }
        }

        /// <summary>
        /// Each row is read from registry strings. Document values 0, 1 and 7 give 0, 1 and 2.
        /// Toolbar styles 0, 3 and 1 give 0, 1 and 1. Icon value 0 gives false, while 1 and 2 give
        /// true.
        /// </summary>
        [Theory]
        [InlineData("0", 0u, "0", 0u, "0", false)]
        [InlineData("1", 1u, "3", 1u, "1", true)]
        [InlineData("7", 2u, "1", 1u, "2", true)]
        public void OuvrirTraduitLesValeursDuRegistre(string document, uint attendu, string style, uint styleAttendu, string icone, bool iconeAttendue)
        {
            string dossier = NouveauDossier();
            RegistreDeTest registre = new RegistreDeTest(CleQR);
            try
            {
                using (RegistryKey version = Registry.LocalMachine.CreateSubKey(CleQR + @"\Questions Réponses\Version 1.5"))
                {
                    version.CreateSubKey("Général").SetValue("Document démarrage", document);
                    version.CreateSubKey("Interface").SetValue("Style barres d'outils Thème", style);
                    version.CreateSubKey("Interface").SetValue("Activer Icon Tray", icone);
                    // The Dépannage subkey is created empty next to the two others.
                    version.CreateSubKey("Dépannage");
                }
                // The options file is absent, so the expected values come from these registry
                // strings.
                OptionsQR relues = new OptionsQR(Path.Combine(dossier, "optionsqr.xml")).Ouvrir();
                Assert.Equal(attendu, relues.m_DocumentDemarrage);
                Assert.Equal(styleAttendu, relues.m_StyleBO);
                Assert.Equal(iconeAttendue, relues.m_IconTray);
            }
            finally
            {
                registre.Dispose();
                Directory.Delete(dossier, true);
            }
        }
    }
}
