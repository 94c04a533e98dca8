/*
 * Tests for the launcher view model: recent files listed from the registry, and commands that
 * start the results module and the update tool. Fake programs are shell scripts that write their
 * arguments to arguments.txt, and LireArguments waits for that file.
 */
using System;
using System.IO;
using System.Linq;
using Microsoft.Win32;
using rennero.common;
using rennero.qr.launcher.vm;
using Xunit;

namespace Rennero.Tests
{
    public class LauncherTests
    {
        [Fact]
        public void MainViewModelListeLesRecentsEtLanceLesModules()
        {
            string dossier = QrCoreTests.NouveauDossier();
            string bin = QrCoreTests.DossierBin();
            string avant = Environment.CurrentDirectory;
            string installation = QrCoreTests.DossierInstallation();
            string recent = Path.Combine(dossier, "quiz.qrf");
            File.WriteAllText(recent, "");
            RegistreDeTest registre = new RegistreDeTest(QrCoreTests.CleQR);
            try
            {
                // The value points at a real file in the temporary folder, so the list keeps it
                // and shows only its name.
                using (RegistryKey cle = Registry.LocalMachine.CreateSubKey(QrCoreTests.CleQR + @"\Questions Réponses\Version 1.5\Fichiers récents"))
                {
                    cle.SetValue("Fichier 1", recent);
                }
                // The working directory is bin so that the view model finds the library pipeline
                // there.
                Environment.CurrentDirectory = bin;
                MainViewModel vm = new MainViewModel();
                Assert.Equal(new[] { "quiz.qrf" }, vm.ListeRecents.Select(e => e.Nom));

                // Deleting the trace first makes LireArguments wait for this launch instead of
                // reading an old file. The results command passes no arguments.
                File.Delete(Path.Combine(installation, "arguments.txt"));
                QrCoreTests.EcrireProgramme(installation, "Students.exe");
                vm = new MainViewModel();
                vm.ExecuterResultatsCommand.Execute(null);
                Assert.Equal("", QrCoreTests.LireArguments(installation));
            }
            finally
            {
                Environment.CurrentDirectory = avant;
                File.Delete(Path.Combine(installation, "Students.exe"));
                File.Delete(Path.Combine(installation, "arguments.txt"));
                registre.Dispose();
                Directory.Delete(dossier, true);
            }
        }

        [Fact]
        public void LaCommandeDesMisesAJourLanceAtlUpdater()
        {
            string dossier = Path.GetDirectoryName(typeof(AtlOutilsCommun).Assembly.Location);
            string outil = QrCoreTests.EcrireProgramme(dossier, "AtlUpdater.exe");
            File.Delete(Path.Combine(dossier, "arguments.txt"));
            try
            {
                new MainViewModel().ExecuterUpdaterCommand.Execute(null);
                // The update command passes the current culture after /lang:, followed by a fixed
                // program id.
                Assert.Equal("/lang:" + System.Threading.Thread.CurrentThread.CurrentCulture + ";:progid=Click'n'Study", QrCoreTests.LireArguments(dossier));
            }
            finally
            {
                File.Delete(outil);
            }
        }
    }
}
