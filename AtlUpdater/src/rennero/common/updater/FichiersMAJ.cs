using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Xml.Linq;
using rennero.om;

namespace rennero.common.updater
{
    /// <summary>
    /// La liste des mises à jour, lue de l'adresse Internet ou d'un fichier local (mode forcé) :
    /// &lt;misesajour&gt;
    ///   &lt;logiciel id="clé du logiciel au registre" version="7.3.0" beta="false"&gt;
    ///     &lt;nom/&gt; &lt;description/&gt; &lt;lien/&gt; &lt;telechargement/&gt;
    ///   &lt;/logiciel&gt;
    /// &lt;/misesajour&gt;
    /// </summary>
    public class FichiersMAJ
    {
        private List<FichierMAJ> m_fichiers = new List<FichierMAJ>();

        /// <summary>
        /// Lit la liste : garde les entrées du logiciel demandé (toutes quand id est vide), les
        /// bêtas seulement si beta, et marque disponible ce qui est plus récent que la version
        /// installée (ConfigurationMAJ).
        /// </summary>
        /// <returns>Faux quand la liste n'a pas pu être lue.</returns>
        public bool VerifierMAJ(string id, bool beta, string adresse, SourceMAJ source)
        {
            this.m_fichiers.Clear();
            try
            {
                string contenu;
                if (source == SourceMAJ.Internet)
                {
                    using (WebClient client = new WebClient())
                    {
                        client.Encoding = Encoding.UTF8;
                        contenu = client.DownloadString(adresse);
                    }
                }
                else
                {
                    contenu = File.ReadAllText(adresse);
                }

                Dictionary<string, string> installes = new ConfigurationMAJ().GetLogiciels();
                foreach (XElement logiciel in XDocument.Parse(contenu).Root.Elements("logiciel"))
                {
                    string idLogiciel = (string)logiciel.Attribute("id") ?? string.Empty;
                    if ((!string.IsNullOrEmpty(id) && id != idLogiciel) ||
                        (!beta && ((bool?)logiciel.Attribute("beta") ?? false)))
                    {
                        continue;
                    }

                    string versionInstallee;
                    Version installee, offerte;
                    bool disponible = installes.TryGetValue(idLogiciel, out versionInstallee) &&
                        Version.TryParse(versionInstallee, out installee) &&
                        Version.TryParse((string)logiciel.Attribute("version"), out offerte) &&
                        offerte > installee;

                    this.m_fichiers.Add(new FichierMAJ(
                        (string)logiciel.Element("nom") ?? idLogiciel,
                        (string)logiciel.Element("description") ?? string.Empty,
                        (string)logiciel.Element("lien") ?? string.Empty,
                        (string)logiciel.Element("telechargement") ?? string.Empty,
                        disponible));
                }

                return true;
            }
            catch (Exception ex)
            {
                AtlLogs.EcrireError("Lecture de la liste des mises à jour impossible (" + adresse + ") : " + ex.Message);
                this.m_fichiers.Clear();
                return false;
            }
        }

        /// <summary>
        /// Le nombre de mises à jour disponibles.
        /// </summary>
        public int NombreMAJ()
        {
            return this.m_fichiers.FindAll(f => f.EstDisponible()).Count;
        }

        /// <summary>
        /// Le nombre d'entrées gardées, disponibles ou non.
        /// </summary>
        public int NombreFichiers()
        {
            return this.m_fichiers.Count;
        }

        public List<FichierMAJ> GetFichiers()
        {
            return this.m_fichiers;
        }
    }
}
