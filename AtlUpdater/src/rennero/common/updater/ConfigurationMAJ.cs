using System.Collections.Generic;

namespace rennero.common.updater
{
    /// <summary>
    /// Les logiciels de la suite à tenir à jour : ceux que AtlOutilsCommun.LireInstallations
    /// trouve au registre, avec leur version installée (Version).
    /// </summary>
    public class ConfigurationMAJ
    {
        /// <summary>
        /// Les logiciels installés : le nom de leur clé et leur version ("" quand elle manque). Les
        /// noms des clés ne tiennent pas compte de la casse.
        /// </summary>
        public Dictionary<string, string> GetLogiciels()
        {
            return AtlOutilsCommun.LireInstallations("Version");
        }

        /// <summary>
        /// Le nombre de logiciels installés.
        /// </summary>
        public int NombreLogiciels()
        {
            return this.GetLogiciels().Count;
        }
    }
}
