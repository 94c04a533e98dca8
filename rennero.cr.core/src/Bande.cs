/*
 * Maps between a band's colour and the position of that colour in the list used by its band type,
 * in both directions. A band holds a TypeBande and a Couleurs. ObtenirCouleursFromIndex and
 * ObtenirIndexFromCouleurs each switch on the type and hand off to one private table per type, and
 * each pair of tables undoes the other over the indices it lists. An index outside a table falls
 * back to a default colour, and a colour missing from a table falls back to index 0. A new band
 * starts as a ChiffreSignificatif band set to Noir.
 */
namespace rennero.cr.core
{
    public class Bande
    {
        private TypeBande _typeBande;
        /// <summary>
        /// The index lookups read this field directly rather than through the Couleurs property, so
        /// the getter's range check does not apply to them.
        /// </summary>
        private Couleurs _couleurs;

        public TypeBande TypeBande
        {
            get { return _typeBande; }
            set { _typeBande = value; }
        }

        public Couleurs Couleurs
        {
            get
            {
                // A stored value whose integer form is below -2 or at least 11 is replaced by Noir
                // and written back to the field, so it stays Noir on later reads.
                if ((int) _couleurs < -2 || (int) _couleurs >= 11)
                {
                    _couleurs = Couleurs.Noir;
                }
                return _couleurs;
            }

            set { _couleurs = value; }
        }

        
        public Bande()
        {
            _typeBande = TypeBande.ChiffreSignificatif;
            _couleurs = Couleurs.Noir;
        }

        /// <summary>
        /// Turns a position in the current type's colour list into the colour at that position, so
        /// set TypeBande before calling. Example: index 2 gives Rouge for a ChiffreSignificatif
        /// band but Noir for a Multiplicateur band.
        /// </summary>
        public Couleurs ObtenirCouleursFromIndex(int index)
        {

            switch (_typeBande)
            {
                case TypeBande.ChiffreSignificatif:
                    return ObtenirCouleurIndexSignificatif(index);
                case TypeBande.CoefficientTemperature:
                    return ObtenirCouleurIndexTemperature(index);
                case TypeBande.Multiplicateur:
                    return ObtenirCouleurIndexMultiplicateur(index);
                case TypeBande.Tolerance:
                    return ObtenirCouleurIndexTolerance(index);
            }

            // Reached only when TypeBande holds a value that none of the four cases lists.
            return Couleurs.Noir;
        }

        /// <summary>
        /// Nine entries, 0 to 8. Any other index yields Missing, which
        /// ObtenirIndexCouleursTolerance maps back to 0.
        /// </summary>
        private Couleurs ObtenirCouleurIndexTolerance(int index)
        {
            switch (index)
            {
                case 0:
                    return Couleurs.Missing;
                case 1:
                    return Couleurs.First;
                case 2:
                    return Couleurs.Or;
                case 3:
                    return Couleurs.Marron;
                case 4:
                    return Couleurs.Rouge;
                case 5:
                    return Couleurs.Vert;
                case 6:
                    return Couleurs.Bleu;
                case 7:
                    return Couleurs.Violet;
                case 8:
                    return Couleurs.Gris;
                default:
                    return Couleurs.Missing;
            }
        }

        /// <summary>
        /// Noir sits at index 2 here, after First and Or. An index outside 0 to 8 also yields Noir,
        /// so it reads back as 2: index 12 becomes Noir and then 2.
        /// </summary>
        private Couleurs ObtenirCouleurIndexMultiplicateur(int index)
        {
            switch (index)
            {
                case 0:
                    return Couleurs.First;
                case 1:
                    return Couleurs.Or;
                case 2:
                    return Couleurs.Noir;
                case 3:
                    return Couleurs.Marron;
                case 4:
                    return Couleurs.Rouge;
                case 5:
                    return Couleurs.Orange;
                case 6:
                    return Couleurs.Jaune;
                case 7:
                    return Couleurs.Vert;
                case 8:
                    return Couleurs.Bleu;
                default:
                    return Couleurs.Noir;
            }
        }

        /// <summary>
        /// Eight entries, 0 to 7, with no Vert or Gris. An index outside that range yields Noir,
        /// which reads back as 0.
        /// </summary>
        private Couleurs ObtenirCouleurIndexTemperature(int index)
        {
            switch (index)
            {
                case 0:
                    return Couleurs.Noir;
                case 1:
                    return Couleurs.Marron;
                case 2:
                    return Couleurs.Rouge;
                case 3:
                    return Couleurs.Orange;
                case 4:
                    return Couleurs.Jaune;
                case 5:
                    return Couleurs.Bleu;
                case 6:
                    return Couleurs.Violet;
                case 7:
                    return Couleurs.Blanc;
                default:
                    return Couleurs.Noir;
            }
        }

        /// <summary>
        /// Ten entries, 0 to 9. An index outside that range drops out of the switch and returns
        /// Noir, which reads back as 0.
        /// </summary>
        private Couleurs ObtenirCouleurIndexSignificatif(int index)
        {
            switch (index)
            {
                case 0:
                    return Couleurs.Noir;
                case 1:
                    return Couleurs.Marron;
                case 2:
                    return Couleurs.Rouge;
                case 3:
                    return Couleurs.Orange;
                case 4:
                    return Couleurs.Jaune;
                case 5:
                    return Couleurs.Vert;
                case 6:
                    return Couleurs.Bleu;
                case 7:
                    return Couleurs.Violet;
                case 8:
                    return Couleurs.Gris;
                case 9:
                    return Couleurs.Blanc;
                    
            }
            return Couleurs.Noir;
        }

        /// <summary>
        /// Undoes ObtenirCouleursFromIndex for the current type. For every index that a table
        /// lists, setting Couleurs to the returned colour and calling this method gives the same
        /// index back. Example: a Multiplicateur band with index 5 gives Orange, and Orange gives
        /// 5.
        /// </summary>
        public int ObtenirIndexFromCouleurs()
        {
            switch (_typeBande)
            {
                case TypeBande.ChiffreSignificatif:
                    return ObtenirIndexCouleursSignificatif();
                case TypeBande.CoefficientTemperature:
                    return ObtenirIndexCouleursTemperature();
                case TypeBande.Multiplicateur:
                    return ObtenirIndexCouleursMultiplicateur();
                case TypeBande.Tolerance:
                    return ObtenirIndexCouleursTolerance();
            }

            return 0;
        }

        /// <summary>
        /// Must list the same pairs as ObtenirCouleurIndexTolerance, reversed. A colour outside the
        /// tolerance list, such as Noir, returns 0, which is also Missing's index.
        /// </summary>
        private int ObtenirIndexCouleursTolerance()
        {
            switch (_couleurs)
            {
                case Couleurs.Missing:
                    return 0;
                case Couleurs.First:
                    return 1;
                case Couleurs.Or:
                    return 2;
                case Couleurs.Marron:
                    return 3;
                case Couleurs.Rouge:
                    return 4;
                case Couleurs.Vert:
                    return 5;
                case Couleurs.Bleu:
                    return 6;
                case Couleurs.Violet:
                    return 7;
                case Couleurs.Gris:
                    return 8;
            }

            return 0;
        }

        /// <summary>
        /// A colour outside the multiplier list, such as Violet, returns 0, the same index as
        /// First.
        /// </summary>
        private int ObtenirIndexCouleursMultiplicateur()
        {
            switch (_couleurs)
            {
                case Couleurs.First:
                    return 0;
                case Couleurs.Or:
                    return 1;
                case Couleurs.Noir:
                    return 2;
                case Couleurs.Marron:
                    return 3;
                case Couleurs.Rouge:
                    return 4;
                case Couleurs.Orange:
                    return 5;
                case Couleurs.Jaune:
                    return 6;
                case Couleurs.Vert:
                    return 7;
                case Couleurs.Bleu:
                    return 8;
            }

            return 0;
        }

        /// <summary>
        /// Vert and Gris are not in this list and return 0, the same index as Noir.
        /// </summary>
        private int ObtenirIndexCouleursTemperature()
        {
            switch (_couleurs)
            {
                case Couleurs.Noir:
                    return 0;
                case Couleurs.Marron:
                    return 1;
                case Couleurs.Rouge:
                    return 2;
                case Couleurs.Orange:
                    return 3;
                case Couleurs.Jaune:
                    return 4;
                case Couleurs.Bleu:
                    return 5;
                case Couleurs.Violet:
                    return 6;
                case Couleurs.Blanc:
                    return 7;
            }

            return 0;
        }

        /// <summary>
        /// Any colour outside the ten listed, such as Or, returns 0, the same index as Noir.
        /// </summary>
        private int ObtenirIndexCouleursSignificatif()
        {
            switch (_couleurs)
            {
                case Couleurs.Noir:
                    return 0;
                case Couleurs.Marron:
                    return 1;
                case Couleurs.Rouge:
                    return 2;
                case Couleurs.Orange:
                    return 3;
                case Couleurs.Jaune:
                    return 4;
                case Couleurs.Vert:
                    return 5;
                case Couleurs.Bleu:
                    return 6;
                case Couleurs.Violet:
                    return 7;
                case Couleurs.Gris:
                    return 8;
                case Couleurs.Blanc:
                    return 9;
            }

            return 0;
        }
    }
}
