/*
 * Names band colours as integers, running from -2 up to Last at 11.
 */
namespace rennero.cr.core
{
    public enum Couleurs
    {
        /// <summary>
        /// Argent is Or - 1, so First is -2.
        /// </summary>
        First = Argent,
        Noir = 0,
        Marron = 1,
        Rouge = 2,
        Orange = 3,
        Jaune = 4,
        Vert = 5,
        Bleu = 6,
        Violet = 7,
        Gris = 8,
        Blanc = 9,
        Missing = 10,
        Argent = Or - 1,
        Or = -1,
        Last = 11
    }
}
