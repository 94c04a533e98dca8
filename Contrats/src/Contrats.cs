using System.AddIn.Contract;
using System.AddIn.Pipeline;

namespace Contrats
{
    /// <summary>
    /// Contrat d'un élément de la librairie (un favori, un fichier récent).
    /// </summary>
    [AddInContract]
    public interface IInfosElementLibrary : IContract
    {
        string Nom { get; set; }
        string Description { get; set; }
        string Chemin { get; set; }
    }

    /// <summary>
    /// Contrat du gestionnaire de librairie : import et export d'une liste, identifiant de l'add-in.
    /// </summary>
    [AddInContract]
    public interface ILibraryManagerContract : IContract
    {
        IListContract<IInfosElementLibrary> ImportListe(string chemin);
        void ExportListe(string chemin, IListContract<IInfosElementLibrary> liste);
        string GetID();
    }
}
