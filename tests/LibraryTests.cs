/*
 * Tests for the favourites and recent files library. xUnit builds a new instance for each test, so
 * the constructor and Dispose frame every test. They switch the working directory to bin and back,
 * create a fresh temporary folder and delete it, and wrap the root registry key in a
 * RegistreDeTest. Favourites go through XML files, and recent files through registry values named
 * Fichier 1, Fichier 2 and so on.
 */
using System;
using System.IO;
using System.Linq;
using Microsoft.Win32;
using rennero.qr.core.library;
using Xunit;

namespace Rennero.Tests
{
    /// <summary>
    /// La librairie à travers le pipeline construit dans bin/Plugins, comme les programmes l'utilisent.
    /// </summary>
    public class LibraryTests : IDisposable
    {
        private const string CleRecents = @"SOFTWARE\Apps LORRATIX\Questions Réponses\Version 1.5\Fichiers récents";
        private readonly string _avant = Environment.CurrentDirectory;
        private readonly string _dossier = QrCoreTests.NouveauDossier();
        private readonly RegistreDeTest _registre = new RegistreDeTest(QrCoreTests.CleQR);

        public LibraryTests()
        {
            Environment.CurrentDirectory = QrCoreTests.DossierBin();
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = _avant;
            Directory.Delete(_dossier, true);
            _registre.Dispose();
        }

        /// <summary>
        /// Writes a file in the test's temporary folder and returns its full path.
        /// </summary>
        private string Ecrire(string nom, string contenu)
        {
            string chemin = Path.Combine(_dossier, nom);
            File.WriteAllText(chemin, contenu);
            return chemin;
        }

        [Fact]
        public void LesFavorisSeLisentEtSEcriventParLAddIn()
        {
            string favoris = Ecrire("favoris.xml", "<favoris><quiz><chemin>/q/a.qrf</chemin></quiz><quiz><chemin>/q/b.qrf</chemin></quiz></favoris>");
            Library library = new Library("favoris");
            library.ImportListe("favoris", favoris);
            // Each element's name is the file name taken from its chemin.
            Assert.Equal(new[] { "a.qrf", "b.qrf" }, library.Liste.Select(e => e.Nom));
            Assert.Equal("/q/b.qrf", library.Liste[1].Chemin);

            // Adding appends at the end, so after the first element is removed the export holds b,
            // then c.
            library.AjouterElement("/q/c.qrf");
            library.SupprimerElement(library.Liste[0]);
            string copie = Path.Combine(_dossier, "copie.xml");
            library.ExportListe("favoris", copie);

            Library relue = new Library("favoris");
            relue.ImportListe("favoris", copie);
            Assert.Equal(new[] { "/q/b.qrf", "/q/c.qrf" }, relue.Liste.Select(e => e.Chemin));

            Library nouvelle = new Library("favoris");
            // A library that never imported still accepts additions.
            nouvelle.AjouterElement("/q/d.qrf");
            Assert.Equal("d.qrf", nouvelle.Liste.Single().Nom);
        }

        [Fact]
        public void LesFavorisGardentLeursRegles()
        {
            Library library = new Library("favoris");
            // The root element must be favoris; a recents document gives an empty list.
            library.ImportListe("favoris", Ecrire("autre.xml", "<recents><quiz><chemin>/q/a.qrf</chemin></quiz></recents>"));
            Assert.Empty(library.Liste);

            library.ImportListe("favoris", Ecrire("sans.xml", "<favoris><quiz><chemin>/q/a.qrf</chemin></quiz><quiz><titre>x</titre></quiz></favoris>"));
            // An entry with no chemin element is kept with an empty path instead of being dropped.
            Assert.Equal(new[] { "/q/a.qrf", "" }, library.Liste.Select(e => e.Chemin));

            // A missing file empties the list that the previous import had filled.
            library.ImportListe("favoris", Path.Combine(_dossier, "absent.xml"));
            Assert.Empty(library.Liste);
        }

        [Fact]
        public void LesRecentsSeLisentEtSEcriventDansLeRegistre()
        {
            string present = Ecrire("present.qrf", "");
            using (RegistryKey cle = Registry.LocalMachine.CreateSubKey(CleRecents))
            {
                cle.SetValue("Fichier 1", present);
                cle.SetValue("Fichier 2", Path.Combine(_dossier, "disparu.qrf"));
            }
            Library library = new Library("recents");
            library.ImportListe("recents");
            // The value pointing at a file that does not exist is dropped on import.
            Assert.Equal(new[] { present }, library.Liste.Select(e => e.Chemin));

            string autre = Ecrire("autre.qrf", "");
            library.AjouterElement(autre);
            // Exporting recents needs no path, and the values are rewritten so the added file
            // lands in Fichier 2. The names are sorted because registry order is not part of the
            // check.
            library.ExportListe("recents", null);
            using (RegistryKey cle = Registry.LocalMachine.OpenSubKey(CleRecents))
            {
                Assert.Equal(new[] { "Fichier 1", "Fichier 2" }, cle.GetValueNames().OrderBy(n => n));
                Assert.Equal(autre, cle.GetValue("Fichier 2"));
            }
        }

        [Fact]
        public void SeulsLesDixPremiersRecentsSontLus()
        {
            using (RegistryKey cle = Registry.LocalMachine.CreateSubKey(CleRecents))
            {
                for (int i = 1; i <= 12; i++)
                {
                    cle.SetValue("Fichier " + i, Ecrire("q" + i + ".qrf", ""));
                }
            }
            Library library = new Library("recents");
            library.ImportListe("recents");
            // Of twelve values, only Fichier 1 to Fichier 10 are read, so the tenth element, at
            // index 9, is q10.qrf.
            Assert.Equal(10, library.Liste.Count);
            Assert.Equal("q10.qrf", library.Liste[9].Nom);
        }

        [Fact]
        public void UnIdentifiantSansAddInDonneUneListeVide()
        {
            Library library = new Library("inconnu");
            // No add-in answers this identifier, and the resulting list is empty but not null.
            library.ImportListe("inconnu", "fichier.xml");
            Assert.NotNull(library.Liste);
            Assert.Empty(library.Liste);
        }
    }
}
