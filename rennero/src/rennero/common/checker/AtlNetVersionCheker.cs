using Microsoft.Win32;
using System;

namespace rennero.common.checker
{
    public class VerDotNet
    {
        public int Minor;
        public int Major;
        public int SP;
        public string Type;
    }

    public class VersionNET
    {
        public VersionNET() { }

        /// <summary>
        /// Permert d'obtenir la version du framework .NET installé
        /// </summary>
        /// <returns>Retourne un objet contenant les info de la version</returns>
        public VerDotNet GetVersion()
        {
            VerDotNet version = new VerDotNet();

            //Net 4
            VerDotNet v = _GetVersionSP(@"SOFTWARE\Microsoft\.NETFramework\policy\v4.0\{7B84F352-1328-423E-932E-296E197B4C56}");
            if (v != null)
                version = v;

            v = _GetVersionSP(@"SOFTWARE\Microsoft\NET Framework Setup\NDP\v4\Client");
            if (v != null)
                version = v;

            v = _GetVersionSP(@"SOFTWARE\Microsoft\NET Framework Setup\NDP\v4\Full");
            if (v != null)
                version = v;

            // Les versions plus anciennes ne remplacent pas la 4 déjà trouvée.
            // NET 1.1 SP1
            v = _GetVersion(1, 1, @"SOFTWARE\Microsoft\Active Setup\Installed Components\{FDC11A6F-17D1-48f9-9EA3-9051954BAA24}");
            if (v != null && v.Major >= version.Major)
                version = v;

            // NET 2.0
            v = _GetVersion(2, 0, @"SOFTWARE\Microsoft\Active Setup\Installed Components\{78705f0d-e8db-4b2d-8193-982bdda15ecd}");
            if (v != null && v.Major >= version.Major)
                version = v;

            //Net 3.0
            v = _GetVersion(3, 0, @"SOFTWARE\Microsoft\Active Setup\Installed Components\{10729117-E3AE-4528-9009-3197E5744E8F}");
            if (v != null && v.Major >= version.Major)
                version = v;

            //Net 3.5
            v = _GetVersion(3, 5, @"SOFTWARE\Microsoft\Active Setup\Installed Components\{FF181670-6275-4058-A7EE-93F8FECC2350}");
            if (v != null && v.Major >= version.Major)
                version = v;

            // Both 4.0 Active Setup keys come last, so a hit on either replaces any earlier
            // result.
            v = _GetVersion(4, 0, @"SOFTWARE\Microsoft\Active Setup\Installed Components\{0ad7b166-e88f-45f1-adb9-ec277eb54f86}");
            if (v != null)
                version = v;

            v = _GetVersion(4, 0, @"SOFTWARE\Microsoft\Active Setup\Installed Components\{60D8B8F1-3564-4AEB-967B-1DA841F48F9E}");
            if (v != null)
                version = v;

            return version;
        }

        /// <summary>
        /// Récupère l'info version depuis un clé du registre
        /// </summary>
        /// <param name="key">Chemin de la clé dans le registre</param>
        /// <returns>Retourne un objet contenant les info de la version</returns>
        private VerDotNet _GetVersion(string key)
        {
            VerDotNet v = new VerDotNet();
            RegistryKey rk = Registry.LocalMachine.OpenSubKey(key);
            if (rk != null)
            {
                string installed = (string)rk.GetValue("Install", string.Empty);
                if (installed != null && installed != string.Empty)
                {
                    v.Major = 1;
                    v.Minor = 0;
                    return v;
                }
            }

            return null;
        }

        /// <summary>
        /// Récupère l'info version depuis un clé du registre
        /// </summary>
        /// <param name="key">Chemin de la clé dans le registre</param>
        /// <returns>Retourne un objet contenant les info de la version</returns>
        private VerDotNet _GetVersionSP(string key)
        {
            VerDotNet v = new VerDotNet();
            RegistryKey rk = Registry.LocalMachine.OpenSubKey(key);
            if (rk != null)
            {
                string version = (string)rk.GetValue("Version", string.Empty);
                // Le service pack est la valeur SP de la clé (0 sans elle).
                v.SP = Convert.ToInt32(rk.GetValue("SP", 0));
                rk.Close();
                if (version != null && version != string.Empty)
                {
                    // Ces clés sont celles du framework 4.
                    v.Major = 4;
                    v.Minor = 0;
                    return v;
                }
            }

            return null;
        }

        /// <summary>
        /// Récupère l'info version depuis un clé du registre
        /// </summary>
        /// <param name="maj">Version majeur (2)</param>
        /// <param name="min">Version mineur (0)</param>
        /// <param name="spath">Chemin de la clé dans le registre</param>
        /// <returns>Retourne un objet contenant les info de la version</returns>
        private VerDotNet _GetVersion(int maj, int min, string spath)
        {
            VerDotNet v = new VerDotNet();
            int version = 0;
            RegistryKey rk = Registry.LocalMachine.OpenSubKey(spath);
            if (rk != null)
            {
                try
                {
                    // Version est un DWORD ou, le plus souvent, une chaîne ("2,0,50727,0") : une
                    // chaîne non vide compte comme installée. Une valeur absente laisse 0.
                    object valeur = rk.GetValue("Version", 0);
                    version = valeur is string ? ((string)valeur).Length : (int)valeur;
                }
                catch (Exception) { }

                int sp = 0;
                try
                {
                    sp = (int)rk.GetValue("SP", string.Empty);
                }
                catch (Exception) { }
                rk.Close();

                // Only a non-zero Version counts as installed. Otherwise the amd64 subkey is
                // tried.
                if (version != 0)
                {
                    v.Major = maj;
                    v.Minor = min;
                    v.SP = sp;
                    return v;
                }

                // The 64-bit fallback keeps the SP read from the base key, because the subkey's SP
                // is never read.
                spath += @"\amd64";
                rk = Registry.LocalMachine.OpenSubKey(spath);
                if (rk != null)
                {
                    try
                    {
                        object valeur = rk.GetValue("Version", 0);
                        version = valeur is string ? ((string)valeur).Length : (int)valeur;
                    }
                    catch (Exception) { return null; }
                    finally { rk.Close(); }

                    if (version != 0)
                    {
                        v.Major = maj;
                        v.Minor = min;
                        v.SP = sp;
                        return v;
                    }

                    return null; // Aucun version trouvé
                }
            }

            return null; //vide
        }
    }
}
