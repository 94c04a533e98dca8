/*
 * Saves and loads a list of library entries as a small XML file whose root is "favoris", with one
 * child element per entry holding a "chemin" element. The import reads each child of the root into
 * a MyInfosElementLibrary, taking the file-name part of the path as both name and description. The
 * export writes each entry's Chemin in the same shape, so an exported list can be read back. Both
 * methods swallow every exception, and the import then returns the entries gathered before the
 * failure.
 */
using System;
using System.AddIn;
using System.Collections.Generic;
using Addin.Vue;
using System.Xml;
using System.IO;

namespace AddIn.FavorisV1
{
    [AddIn("Format texte", Version = "1.0.0.0", Description = "AddIn permettant d'enregistrer un document sous format texte", Publisher = "Editeur Exemple")]
    public class ImportListeFavoris : LibraryManager
    {
        public override IList<InfosElementLibrary> ImportListe(string cheminFichier)
        {
            List<InfosElementLibrary> maliste = new List<InfosElementLibrary>();
            try
            {
                
                XmlDocument filtre = new XmlDocument();
                // With no resolver, external resources such as DTDs are not fetched while the file
                // loads.
                filtre.XmlResolver = null;
                filtre.Load(cheminFichier);
                XmlNode racine = filtre.DocumentElement;

                // A root with any other name gives an empty list, not an error.
                if (racine.Name == "favoris")
                {
                    XmlNodeList listeNode = racine.ChildNodes;
                    // Each child of the root becomes one entry whatever its own name, so the
                    // "quiz" elements written by the export need not match here.
                    foreach (XmlNode nd in listeNode)
                    {
                        XmlNodeList liste = nd.ChildNodes;
                        // An entry with no "chemin" child gets an empty path.
                        string chemin = "";
                        
                        // If an entry has several "chemin" children, the last one wins.
                        foreach (XmlNode quid in liste)
                        {
                            switch (quid.Name)
                            {
                                case "chemin":
                                    chemin = quid.InnerText;
                                    break;
                            }
                        }
                        // For example, a chemin of "C:\docs\a.txt" gives "a.txt" as both name and
                        // description. An empty chemin gives an empty name.
                        maliste.Add(new MyInfosElementLibrary(Path.GetFileName(chemin),
                                                              Path.GetFileName(chemin),
                                                              chemin));
                        
                    }
                }
                
            }
            catch (Exception)
            {
                /* erreur pas de bol */
            }

            return maliste;

        }

        public override void ExportListe(string cheminFichier, IList<InfosElementLibrary> liste)
        {
            try
            {
                // A null encoding makes the writer use UTF-8. The writer is closed even when a
                // write throws.
                using (XmlTextWriter tx = new XmlTextWriter(cheminFichier, null))
                {
                    tx.WriteStartDocument();
                    tx.WriteStartElement("favoris");

                    foreach (InfosElementLibrary item in liste)
                    {
                        tx.WriteStartElement("quiz");
                        
                            tx.WriteStartElement("chemin", "");
                                tx.WriteString(item.Chemin);
                            tx.WriteEndElement();
                        
                        tx.WriteEndElement();
                    }

                    tx.WriteEndElement();
                    tx.WriteEndDocument();
                }

            }
            catch (Exception)
            {
                /* erreur pas de bol */
            }
        }

        /// <summary>
        /// The identifier matches the root element name that the import checks for.
        /// </summary>
        public override string GetID()
        {
            return "favoris";
        }

    }

    /// <summary>
    /// Keeps name, description and path in plain fields. The parameterless constructor leaves all
    /// three null.
    /// </summary>
    public class MyInfosElementLibrary : InfosElementLibrary
    {

       #region instance var
       private string _nom;
       private string _description;
       private string _chemin;
       #endregion

        #region constructors
       public MyInfosElementLibrary()
           : base()
        {
        }

        /// <summary>
        /// Stores the values as given, with no checks.
        /// </summary>
        public MyInfosElementLibrary(string nom, string description, string chemin)
            : base()
        {
            this._nom = nom;
            this._description = description;
            this._chemin = chemin;
        }
        #endregion

        public override string Nom
        { 
            get 
            { 
                return _nom; 
            } 
            set 
            { 
                _nom = value; 
            } 
        }
        public override string Description { get {return _description; } set {_description = value;} }

        public override string Chemin { get{ return _chemin; } set{_chemin = value; } }

    }


}
