using System;
using System.Collections.Generic;
using Microsoft.Win32;

namespace rennero.common.updater
{
    /// <summary>
    /// Les logiciels de la suite à tenir à jour, tels que leur installation les inscrit au
    /// registre : une clé par logiciel sous HKLM\SOFTWARE\LaSoftwareRennero, avec InstallPath et
    /// la version installée (Version).
    /// </summary>
    public class ConfigurationMAJ
    {
        /// <summary>
        /// Les logiciels installés : le nom de leur clé et leur version ("" quand elle manque). Les
        /// noms des clés ne tiennent pas compte de la casse.
        /// </summary>
        public Dictionary<string, string> GetLogiciels()
        {
            Dictionary<string, string> logiciels = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            using (RegistryKey cleRennero = Registry.LocalMachine.OpenSubKey(AtlOutilsCommun.CLE_RENNERO))
            {
                if (cleRennero == null)
                {
                    return logiciels;
                }

                foreach (string nom in cleRennero.GetSubKeyNames())
                {
                    using (RegistryKey cleLogiciel = cleRennero.OpenSubKey(nom))
                    {
                        // Une clé sans InstallPath (réglages seuls) n'est pas une installation.
                        if (cleLogiciel != null && !string.IsNullOrEmpty(cleLogiciel.GetValue("InstallPath") as string))
                        {
                            logiciels[nom] = cleLogiciel.GetValue("Version", string.Empty).ToString();
                        }
                    }
                }
            }

            return logiciels;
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
