/*
 * Tests for the colour bands, the Ohm's law calculator and the standard resistor series. Bande
 * turns a position in its band type's colour list into a colour and back. Calculs parses four text
 * inputs and solves for the missing quantity. Serie derives its tolerance from the chosen series.
 * Two tests switch the thread culture and restore it in finally, because number parsing and
 * formatting depend on it.
 */
using System;
using System.Globalization;
using System.Threading;
using rennero.cr.core;
using Xunit;

namespace Rennero.Tests
{
    public class CodeCouleursTests
    {
        [Fact]
        public void BandeDonneLaCouleurDUnePositionEtRevient()
        {
            Bande bande = new Bande();
            bande.TypeBande = TypeBande.Multiplicateur;
            // This is a round trip on a multiplier band: position 5 gives Orange, and the index
            // read back from that colour is 5 again.
            bande.Couleurs = bande.ObtenirCouleursFromIndex(5);
            Assert.Equal(Couleurs.Orange, bande.Couleurs);
            Assert.Equal(5, bande.ObtenirIndexFromCouleurs());
        }

        /// <summary>
        /// Each row gives a band type, an in-range position with its colour, and one out-of-range
        /// index. That index and -1 must both give the same fallback colour, which is Noir for
        /// three types and Missing for tolerance bands.
        /// </summary>
        [Theory]
        [InlineData(TypeBande.ChiffreSignificatif, 9, Couleurs.Blanc, 10, Couleurs.Noir)]
        [InlineData(TypeBande.Multiplicateur, 0, Couleurs.First, 9, Couleurs.Noir)]
        [InlineData(TypeBande.Tolerance, 8, Couleurs.Gris, 9, Couleurs.Missing)]
        [InlineData(TypeBande.CoefficientTemperature, 5, Couleurs.Bleu, 8, Couleurs.Noir)]
        public void ChaqueTypeDeBandeASaListeEtSaReponseHorsLimites(TypeBande type, int position, Couleurs couleur, int horsLimites, Couleurs reponse)
        {
            Bande bande = new Bande();
            bande.TypeBande = type;
            Assert.Equal(couleur, bande.ObtenirCouleursFromIndex(position));
            Assert.Equal(reponse, bande.ObtenirCouleursFromIndex(horsLimites));
            Assert.Equal(reponse, bande.ObtenirCouleursFromIndex(-1));
        }

        [Fact]
        public void UneCouleurAbsenteDeLaListeRevientAZero()
        {
            Bande bande = new Bande();
            bande.TypeBande = TypeBande.CoefficientTemperature;
            // Vert is not in the temperature coefficient list, so the reverse lookup answers 0
            // instead of failing.
            bande.Couleurs = Couleurs.Vert;
            Assert.Equal(0, bande.ObtenirIndexFromCouleurs());
        }

        [Fact]
        public void CalculsTrouveLInconnueDeLaLoiDOhmEtSaFormule()
        {
            // The constructor takes tension, intensity, resistance and power as text. With 12 V
            // and 0.5 A, the resistance is 12 / 0.5 = 24, and the formula text names that case.
            Calculs calculs = new Calculs("12", "0.5", "", "");
            Calculs.TypeCalculs type = calculs.CalculerResistance();
            Assert.Equal(Calculs.TypeCalculs.CalculsRUI, type);
            Assert.Equal(24, calculs.Resistance);
            Assert.Equal("R = U / I", calculs.ObtenirTexteCalculs(type));
        }

        [Fact]
        public void CalculsCoupeAuParentheseEtRejetteLesValeursIlisiblesOuAbsentes()
        {
            CultureInfo avant = Thread.CurrentThread.CurrentCulture;
            // Under fr-FR the comma is the decimal separator, which is what lets "4,7" parse as
            // 4.7.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("fr-FR");
            try
            {
                // Each text is cut at the parenthesis, so "4,7 (V)" keeps 4.7 while "(A)" leaves
                // nothing. With "abc" and null also unusable, no power formula applies, and
                // CalculsNA gives an empty formula text.
                Calculs calculs = new Calculs("4,7 (V)", "(A)", "abc", null);
                Assert.True(calculs.IsUDisponible);
                Assert.Equal(4.7, calculs.Tension);
                Assert.False(calculs.IsIDisponible);
                Assert.False(calculs.IsRDisponible);
                Assert.False(calculs.IsPDisponible);
                Assert.Equal(Calculs.TypeCalculs.CalculsNA, calculs.CalculerPuissance());
                Assert.Equal("", calculs.ObtenirTexteCalculs(Calculs.TypeCalculs.CalculsNA));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = avant;
            }
        }

        [Fact]
        public void CalculsChoisitLaPremiereFormuleDisponible()
        {
            Calculs calculs = new Calculs("", "0.05", "100", "0.25");
            Assert.Equal(Calculs.TypeCalculs.CalculsURI, calculs.CalculerTension());
            Assert.Equal(5, calculs.Tension);
            Assert.Equal(Calculs.TypeCalculs.CalculsPRI, calculs.CalculerPuissance());
            Assert.Equal(0.25, calculs.Puissance);

            calculs = new Calculs("", "", "100", "0.25");
            Assert.Equal(Calculs.TypeCalculs.CalculsIPR, calculs.CalculerIntensite());
            Assert.Equal(0.05, calculs.Intensite);
            Assert.Equal("I = SQRT (P / R)", calculs.ObtenirTexteCalculs(Calculs.TypeCalculs.CalculsIPR));
        }

        [Theory]
        [InlineData(SerieNormalisee.E3, ToleranceSerie.Tolerance20, "20 %")]
        [InlineData(SerieNormalisee.E96, ToleranceSerie.Tolerance1, "1 %")]
        [InlineData(SerieNormalisee.E192, ToleranceSerie.Tolerance050, "0.5 %")]
        public void SerieDonneSaTolerance(SerieNormalisee normalisee, ToleranceSerie tolerance, string texte)
        {
            CultureInfo avant = Thread.CurrentThread.CurrentCulture;
            // The invariant culture fixes the decimal point in "0.5 %".
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            try
            {
                Serie serie = new Serie();
                serie.SerieNormalisee = normalisee;
                Assert.Equal(tolerance, serie.ToleranceSerie);
                Assert.Equal(texte, serie.GetValeurTolerance());
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = avant;
            }
        }

        [Fact]
        public void SerieNoneEstRefusee()
        {
            Serie serie = new Serie();
            // The exception must come from the assignment itself.
            Assert.Throws<NotSupportedException>(() => serie.SerieNormalisee = SerieNormalisee.None);
        }
    }
}
