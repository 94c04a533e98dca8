/*
 * Defines the abstract contract an add-in implements to read and write lists of library elements
 * from a file path, plus a string identifier.
 */
using System.Collections.Generic;
using System.AddIn.Pipeline;

namespace Addin.Vue
{
    /// <summary>
    /// System.AddIn discovers add-ins through this attribute, which marks the view their classes
    /// derive from.
    /// </summary>
    [AddInBase]
    public abstract class LibraryManager 
    {
        public abstract IList<InfosElementLibrary> ImportListe( string cheminFichier);
        public abstract void ExportListe(string cheminFichier, IList<InfosElementLibrary> liste);

        public abstract string GetID();
    }

    public abstract class InfosElementLibrary
    {
		public abstract string Nom    { get ; set; }
		public abstract string Description    { get ; set; }
		public abstract string Chemin    { get ; set; }
    }
}
