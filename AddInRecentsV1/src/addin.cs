using System;
using System.AddIn;
using System.Collections.Generic;
using Addin.Vue;
using Microsoft.Win32;
using System.IO;
using System.Security.AccessControl;

namespace AddIn.RecentsV1
{
    [AddIn("Format texte",
        Version = "1.0.0.0",
        Description = "AddIn permettant d'enregistrer un document sous format texte",
        Publisher = "Exemple Editions")
    ]
    public class ImportListeRecents : LibraryManager
    {
        /// <summary>
        /// Méthode servant à exporter la liste des documents récents.
        /// </summary>
        /// <param name="cheminFichier">Chemin d'accès du fichier où enregistrer le document.</param>
        /// <param name="liste">Liste des documents récents.</param>
        public override void ExportListe(string cheminFichier, IList<InfosElementLibrary> liste)
        {
            // Any registry failure, such as missing rights to write under the machine-wide hive,
            // is swallowed, so the list is simply not saved.
            try
            {
                // On récupère la base de la base de registre pour 32 bits.
                RegistryKey baseKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32);

                if (baseKey != null)
                {
                    // Removing the whole key first ensures that entries from a longer previous
                    // list do not remain after a shorter one is saved. Passing false means no
                    // exception is raised when the key is absent.
                    baseKey.DeleteSubKeyTree("SOFTWARE\\Apps LORRATIX\\Questions Réponses\\Version 1.5\\Fichiers récents", false);

                    RegistryKey sousCle = baseKey.CreateSubKey("SOFTWARE\\Apps LORRATIX\\Questions Réponses\\Version 1.5\\Fichiers récents");

                    try
                    {
                        // Numbering starts at 1 to match the "Fichier 1" to "Fichier 10" names read
                        // by ImportListe. Every entry is written, but only the first ten are read
                        // back.
                        uint i = 1;
                        foreach (InfosElementLibrary infos in liste)
                        {
                            // on sauvegarde le chemin.
                            sousCle.SetValue("Fichier " + i.ToString(), infos.Chemin);
                            i++;
                        }
                    }
                    finally
                    {
                        sousCle.Close();
                        baseKey.Close();
                    }
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Importer la liste des documents récents.
        /// </summary>
        /// <param name="cheminFichier">Chemin d'accès du fichier où enregistrer le document.</param>
        /// <returns></returns>
        public override IList<InfosElementLibrary> ImportListe(string cheminFichier)
        {
            // The caller always receives a list, never null. It is empty when the key is missing
            // or reading fails.
            List<InfosElementLibrary> listePathFichiers = new List<InfosElementLibrary>();

            try
            {
                RegistryKey baseKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32);

                if (baseKey != null)
                {
                    // Read-only access is enough here, since values are only read.
                    RegistryKey sousCle = baseKey.OpenSubKey("SOFTWARE\\Apps LORRATIX\\Questions Réponses\\Version 1.5\\Fichiers récents", RegistryKeyPermissionCheck.ReadSubTree, RegistryRights.ExecuteKey);

                    if (sousCle != null)
                    {
                        // Only slots 1 to 10 are read, so a gap in the numbering does not stop the
                        // loop.
                        for (int i = 1; i <= 10; i++)
                        {
                            try
                            {
                                // A missing value makes GetValue return null. ToString then
                                // throws, and the catch below skips that slot.
                                string pathAndFileName = sousCle.GetValue("Fichier " + i).ToString();
                                // Blank paths and files that no longer exist are dropped.
                                if (!String.IsNullOrEmpty(pathAndFileName.Trim()) && File.Exists(pathAndFileName))
                                {
                                    // The file name is used as both the name and the description.
                                    // The full path is kept as Chemin.
                                    MyInfosElementLibrary infos = new MyInfosElementLibrary(Path.GetFileName(pathAndFileName), Path.GetFileName(pathAndFileName), pathAndFileName);

                                    if (!listePathFichiers.Exists(e => e.Chemin == pathAndFileName))
                                    {
                                        // on met le chemin de la ligne dans la liste
                                        listePathFichiers.Add(infos);
                                    }
                                }
                            }
                            catch (Exception e)
                            { }
                        }

                        sousCle.Close();
                    }
                }

                // This runs whether or not the subkey was found.
                baseKey.Close();
            }
            catch (Exception e)
            { }

            return listePathFichiers;
        }


        /// <summary>
        /// méthode qui retourne le type de fichier à traiter.
        /// </summary>
        /// <returns></returns>
        public override string GetID()
        {
            return "recents";
        }
    }

    // *******************************************************    
    class MyInfosElementLibrary : InfosElementLibrary
    {
        private string _nom;
        private string _description;
        private string _chemin;

        public MyInfosElementLibrary(string nom, string description, string chemin)
        {
            this._nom = nom;
            this._description = description;
            this._chemin = chemin;
        }

        //***** PROPRIETE
        /// <summary>
        /// Nom du lien
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        public override string Nom
        {
            get { return this._nom; }
            set { this._nom = value; }
        }

        //***** PROPRIETE
        /// <summary>
        /// Description du lien.
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        public override string Description
        {
            get { return this._description; }
            set { this._description = value; }
        }

        //***** PROPRIETE
        /// <summary>
        /// Adresse physique du lien.
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        public override string Chemin
        {
            get { return this._chemin; }
            set { this._chemin = value; }
        }
    }
}
