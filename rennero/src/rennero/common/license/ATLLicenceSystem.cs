/*
 * Defines the enums for the kind of licence, the way a licence expires and how often a reminder is
 * shown.
 */
using System.Windows.Forms;

using PSTaskDialog;

namespace rennero.common.license
{
    /// <summary>
    /// LicenceAucune comes first, so it is the enum's default zero value.
    /// </summary>
    public enum TypesLicence
    {
	    LicenceAucune,
	    LICENCE_DEMO,
	    LICENCE_PERSO,
	    LICENCE_PRO,
	    LICENCE_EDUCATION,
        LICENCE_BETA,
        LICENCE_PERSO_DON,
        Perpetuelle
    };
    public enum TypesExpiration
    {
	    EXPIRATION_AUCUNE,
	    EXPIRATION_JOURS,
	    EXPIRATION_DATE,
	    };
    public enum TYPES_AFFICHAGE_RAPPEL
    {
	    Jamais,
	    Aleatoirement,
	    Toujours,
	    };
}
