/*
 * Tests the update list reader, which compares an XML list of software entries with the versions
 * in the registry to count available updates. Installer fakes an installed program. Each test
 * builds its list in a fresh temporary folder. The static constructor hooks assembly resolution
 * before any test of the class runs.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Microsoft.Win32;
using rennero.common;
using rennero.common.updater;
using Xunit;

namespace Rennero.Tests
{
    public class MiseAJourTests
    {
        /// <summary>
        /// AtlUpdater.exe se charge depuis bin/ : d'autres tests en écrivent un faux à côté d'eux.
        /// </summary>
        static MiseAJourTests()
        {
            AppDomain.CurrentDomain.AssemblyResolve += ChargerAtlUpdater;
        }

        /// <summary>
        /// Answers only for the simple name AtlUpdater, loading the copy in bin. Returning null
        /// lets resolution fail normally for any other name.
        /// </summary>
        private static Assembly ChargerAtlUpdater(object sender, ResolveEventArgs e)
        {
            return new AssemblyName(e.Name).Name == "AtlUpdater"
                ? Assembly.LoadFrom(Path.Combine(QrCoreTests.DossierBin(), "AtlUpdater.exe"))
                : null;
        }

        private static void Installer(string logiciel, string version)
        {
            // One subkey per program id holds an install path and the version that list entries
            // are compared with.
            using (RegistryKey cle = Registry.LocalMachine.CreateSubKey(AtlOutilsCommun.CLE_RENNERO + "\\" + logiciel))
            {
                cle.SetValue("InstallPath", "C:\\Rennero\\" + logiciel + ".exe");
                cle.SetValue("Version", version);
            }
        }

        [Fact]
        public void LaListeDonneCeQuiEstPlusRecentQueLesLogicielsInstalles()
        {
            string dossier = QrCoreTests.NouveauDossier();
            string liste = Path.Combine(dossier, "maj.xml");
            File.WriteAllText(liste,
                "<misesajour>" +
                "<logiciel id=\"ProgA\" version=\"1.1.0\"><nom>A 1.1</nom><description>Corrections</description>" +
                "<lien>http://www.editeur.example/a</lien><telechargement>http://www.editeur.example/a.exe</telechargement></logiciel>" +
                "<logiciel id=\"ProgA\" version=\"1.2.0\" beta=\"true\"><nom>A 1.2 bêta</nom></logiciel>" +
                "<logiciel id=\"ProgB\" version=\"2.0\"><nom>B 2.0</nom><lien>http://www.editeur.example/b</lien></logiciel>" +
                "<logiciel id=\"ProgC\" version=\"3.0\"><nom>C 3.0</nom></logiciel>" +
                "</misesajour>");
            RegistreDeTest registre = new RegistreDeTest(AtlOutilsCommun.CLE_RENNERO);
            try
            {
                Installer("ProgA", "1.0.0");
                Installer("ProgB", "2.0");
                FichiersMAJ fichiers = new FichiersMAJ();

                // ProgB est à jour, ProgC n'est pas installé, la bêta n'est pas demandée
                Assert.True(fichiers.VerifierMAJ(string.Empty, false, liste, SourceMAJ.Fichier));
                // The beta entry is left out of the list itself. ProgB and ProgC stay listed but
                // count as no update, since only A 1.1 is newer than the installed 1.0.0.
                Assert.Equal(new[] { "A 1.1", "B 2.0", "C 3.0" }, fichiers.GetFichiers().Select(f => f.GetNom()));
                Assert.Equal(1, fichiers.NombreMAJ());
                FichierMAJ disponible = fichiers.GetFichiers()[0];
                Assert.True(disponible.EstDisponible());
                Assert.Equal("Corrections", disponible.GetDescription());
                Assert.Equal("http://www.editeur.example/a.exe", disponible.GetLienTelechargement());
                // ProgB has no telechargement element, so its download link is an empty string.
                Assert.Equal(string.Empty, fichiers.GetFichiers()[1].GetLienTelechargement());

                // With beta allowed, all four entries are kept and both ProgA versions count,
                // giving 2.
                Assert.True(fichiers.VerifierMAJ(string.Empty, true, liste, SourceMAJ.Fichier));
                Assert.Equal(4, fichiers.NombreFichiers());
                Assert.Equal(2, fichiers.NombreMAJ());

                // Le logiciel demandé seulement
                Assert.True(fichiers.VerifierMAJ("ProgA", false, liste, SourceMAJ.Fichier));
                // Filtering by id keeps only ProgA's non-beta entry.
                Assert.Equal(new[] { "A 1.1" }, fichiers.GetFichiers().Select(f => f.GetNom()));
            }
            finally
            {
                registre.Dispose();
                Directory.Delete(dossier, true);
            }
        }

        [Fact]
        public void UneListeIllisibleEchoueEtNeGardeRien()
        {
            string dossier = QrCoreTests.NouveauDossier();
            string liste = Path.Combine(dossier, "maj.xml");
            try
            {
                FichiersMAJ fichiers = new FichiersMAJ();
                // A minimal entry with only id and version is enough to be listed.
                File.WriteAllText(liste, "<misesajour><logiciel id=\"ProgA\" version=\"1.1\"/></misesajour>");
                Assert.True(fichiers.VerifierMAJ(string.Empty, false, liste, SourceMAJ.Fichier));
                Assert.Equal(1, fichiers.NombreFichiers());

                File.WriteAllText(liste, "<misesajour><logiciel");
                // A truncated document makes the check fail and clears the entries from the
                // previous call, so the count drops from 1 to 0.
                Assert.False(fichiers.VerifierMAJ(string.Empty, false, liste, SourceMAJ.Fichier));
                Assert.Equal(0, fichiers.NombreFichiers());

                Assert.False(fichiers.VerifierMAJ(string.Empty, false, Path.Combine(dossier, "absent.xml"), SourceMAJ.Fichier));
                // The Internet source is given a file URI, so a missing list is tested without any
                // network.
                Assert.False(fichiers.VerifierMAJ(string.Empty, false, new Uri(Path.Combine(dossier, "absent.xml")).AbsoluteUri, SourceMAJ.Internet));
            }
            finally
            {
                Directory.Delete(dossier, true);
            }
        }
    }
}
