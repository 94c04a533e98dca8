using System.Collections.Generic;

namespace Hote.Vue
{
    /// <summary>
    /// Gérer la librairie, import et export
    /// </summary>
    public abstract class LibraryManager
    {
        /// <summary>
        /// permet l'import des éléments
        /// </summary>
        public abstract IList<InfosElementLibrary> ImportListe(string cheminFichier);

        /// <summary>
        /// Export d'un ou plusieurs éléments de la librairie.
        /// </summary>
        public abstract void ExportListe(string cheminFichier, IList<InfosElementLibrary> liste);

        /// <summary>
        /// Each concrete importer or exporter returns its own identifier here; the base class gives
        /// no default and no format for it.
        /// </summary>
        public abstract string GetID();
    }
}
