/*
 * Error kinds with implicit values 0 to 2, so the default value is AucuneErreur.
 */
namespace rennero.cr.core
{
    public enum TypeErreurs
    {
        AucuneErreur,
        ErreurHorsTolerance,
        ErreurChiffresSignificatifs
    }
}
