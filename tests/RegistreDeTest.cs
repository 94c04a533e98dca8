/*
 * Snapshots one registry key tree when constructed and puts it back on Dispose. Retenir walks the
 * tree recursively, recording each existing key's value names and values under its full path.
 * Retablir walks the tree as it stands at Dispose: a key whose path was never recorded is deleted
 * with its whole subtree, and a recorded key loses values added since and gets back values whose
 * contents differ. The root defaults to HKLM.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Win32;

namespace Rennero.Tests
{
    /// <summary>
    /// Retient une clé du registre ; à la fin du test, efface ce qu'il y a créé et rend les valeurs
    /// qu'il a changées : une vraie installation reste.
    /// </summary>
    internal sealed class RegistreDeTest : IDisposable
    {
        private readonly RegistryKey _racine;
        private readonly string _cle;
        /// <summary>
        /// Maps a key path to that key's value name and value pairs, one entry for each key that
        /// existed at construction.
        /// </summary>
        private readonly Dictionary<string, Dictionary<string, object>> _avant = new Dictionary<string, Dictionary<string, object>>();

        public RegistreDeTest(string cle, RegistryKey racine = null)
        {
            _racine = racine ?? Registry.LocalMachine;
            _cle = cle;
            Retenir(cle);
        }

        private void Retenir(string chemin)
        {
            using (RegistryKey cle = _racine.OpenSubKey(chemin))
            {
                if (cle != null)
                {
                    // GetValue is passed as the selector, so each stored value is the data read at
                    // snapshot time.
                    _avant[chemin] = cle.GetValueNames().ToDictionary(nom => nom, cle.GetValue);
                    foreach (string sousCle in cle.GetSubKeyNames())
                    {
                        Retenir(chemin + "\\" + sousCle);
                    }
                }
            }
        }

        public void Dispose()
        {
            Retablir(_cle);
        }

        private void Retablir(string chemin)
        {
            Dictionary<string, object> avant;
            // A path missing from the snapshot was created after construction, so its whole tree
            // is removed. false means a missing key is not an error.
            if (!_avant.TryGetValue(chemin, out avant))
            {
                _racine.DeleteSubKeyTree(chemin, false);
                return;
            }
            using (RegistryKey cle = _racine.OpenSubKey(chemin, true))
            {
                // Removes values that were added during the test.
                foreach (string nom in cle.GetValueNames().Except(avant.Keys))
                {
                    cle.DeleteValue(nom);
                }
                // Rewrites only recorded values that now differ or are gone. Unchanged values are
                // left untouched.
                foreach (KeyValuePair<string, object> valeur in avant.Where(v => !v.Value.Equals(cle.GetValue(v.Key))))
                {
                    cle.SetValue(valeur.Key, valeur.Value);
                }
                // Recurses into the current subkeys, so keys created under a recorded key are
                // deleted by the branch above.
                foreach (string sousCle in cle.GetSubKeyNames())
                {
                    Retablir(chemin + "\\" + sousCle);
                }
            }
        }
    }
}
