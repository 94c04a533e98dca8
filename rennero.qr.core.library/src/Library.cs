using System;
using System.Collections.Generic;
using System.AddIn;
using System.AddIn.Hosting;
using System.Collections.ObjectModel;
using System.IO;
using Hote.Vue;

namespace rennero.qr.core.library
{
    /// <summary>
    /// Holds the list and the plug-in chosen for one platform id; the token and id are cached until
    /// a different id is asked for.
    /// </summary>
    public class Library
    {
        private IList<InfosElementLibrary> _liste = new List<InfosElementLibrary>();
        private AddInToken addInToUse = null;
        private string idToUse = null;

        /// <summary>
        /// constructeur 
        /// </summary>
        /// <param name="id">identifiant de la plateforme</param>
        public Library(string id = "")
        {
            if (!string.IsNullOrEmpty(id))
            {
                RechercherExtension(id);
            }
        }

        /// <summary>
        /// liste des item de la library
        /// </summary>
        public IList<InfosElementLibrary> Liste { get { return _liste; } set { _liste = value; } }

        /// <summary>
        /// Permet d'afficher l'interface pour modifier la liste des item
        /// </summary>
        public void PersonnaliserListe()
        {
            GestionDlg dlg = new GestionDlg(this);
            dlg.ShowDialog();
        }

        /// <summary>
        /// Permet d'exporter la liste au profil d'un autre programme
        /// </summary>
        /// <param name="id"></param>
        /// <param name="nomFichier"></param>
        public void ExportListe(string id, string nomFichier)
        {
            // Searches again only when nothing is cached or the id differs; the comparison is
            // case-sensitive, so an id that differs only by case triggers a fresh search.
            if (addInToUse == null || idToUse != id)
            {
                RechercherExtension(id);
            }
            if (addInToUse == null)
            {
                // nothing to do
                return;
            }

            LibraryManager vue = addInToUse.Activate<LibraryManager>(AddInSecurityLevel.FullTrust);
            vue.ExportListe(nomFichier, _liste);
            AddInController.GetAddInController(vue).Shutdown();
        }

        /// <summary>
        /// permet d'importer une liste à partir d'un fichier au profil d'un autre programme
        /// </summary>
        /// <param name="id"></param>
        /// <param name="nomFichier"></param>
        public void ImportListe(string id, string nomFichier = null)
        {
            if (addInToUse == null || idToUse != id)
            {
                RechercherExtension(id);
            }
            if (addInToUse == null) 
            {
                // With no matching plug-in, any earlier list is replaced by an empty one rather
                // than left as it was.
                _liste = new List<InfosElementLibrary>();
                return; 
            }

            LibraryManager vue = addInToUse.Activate<LibraryManager>(AddInSecurityLevel.FullTrust);
            _liste = vue.ImportListe(nomFichier);
            // A plug-in may return null; an empty list keeps AjouterElement and the dialog from
            // failing on null.
            if (_liste == null) 
            {
                _liste = new List<InfosElementLibrary>();
            }
        }

        /// <summary>
        /// rechercher une extension permettant l'export pour l'id
        /// </summary>
        /// <param name="id"></param>
        public void RechercherExtension(string id)
        {
            // Clearing first means a failed or fruitless search leaves no plug-in selected.
            addInToUse = null;
            idToUse = null;

            string addinpath = System.Environment.CurrentDirectory + "\\Plugins";
            Collection<AddInToken> addInTokens = null;

            try
            {
                // Rebuild refreshes the add-in store cache in the Plugins folder under the current
                // directory; any failure here just means no plug-in is found.
                AddInStore.Rebuild(addinpath);
                addInTokens = AddInStore.FindAddIns(typeof(LibraryManager), addinpath);
            }
            catch {}

            if (addInTokens != null)
            {
                foreach (AddInToken token in addInTokens)
                {
                    // Conduct a functional check for each AddIn.
                    LibraryManager vue = token.Activate<LibraryManager>(AddInSecurityLevel.Internet);
                    string monID = vue.GetID().ToLower();
                    // Both ids are lowered, so "ABC" matches a plug-in reporting "abc"; idToUse
                    // holds the lowered form.
                    id = id.ToLower();
                    AddInController controller = AddInController.GetAddInController(vue);
                    controller.Shutdown();
                    if (id == monID)
                    {
                        addInToUse = token;
                        idToUse = id;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Ajouter un élément à la liste
        /// </summary>
        /// <param name="nomFichier"></param>
        public void AjouterElement(string nomFichier)
        {
            // The file name serves as both name and description; for "C:\docs\a.qrf" both are
            // "a.qrf". Duplicates are not checked.
            MyInfosElementLibrary item = new MyInfosElementLibrary(Path.GetFileName(nomFichier), Path.GetFileName(nomFichier), nomFichier);
            _liste.Add(item);
        }

        /// <summary>
        /// supprimer un élément dans la liste
        /// </summary>
        /// <param name="item"></param>
        public void SupprimerElement(InfosElementLibrary item)
        {
            // Removal goes by the list's own equality, so only an item present in the list is
            // removed.
            if (_liste.Contains(item))
            {
                _liste.Remove(item);
            }
        }
    }
}
