/*
 * Host-side adapter, marked [HostAdapter] so the add-in pipeline can find it, that presents an
 * ILibraryManagerContract as the host's LibraryManager view. GetID is forwarded unchanged. List
 * arguments and results are converted through CollectionAdapters using
 * InfosElementLibraryHostAdapter's two conversion functions.
 */
using System.Collections.Generic;
using System.AddIn.Pipeline;
using Contrats;
using System.AddIn.Contract;

namespace Hote.Adaptateurs
{
    [HostAdapter]
    public class LibraryManagerContractToViewHostAdapter : Vue.LibraryManager
    {
        private ILibraryManagerContract _contrat;
        private ContractHandle _handle;
        public LibraryManagerContractToViewHostAdapter(ILibraryManagerContract contrat)
        {
            _contrat = contrat;
            // Holding the handle keeps the remote manager contract alive for as long as this
            // adapter exists.
            _handle = new ContractHandle(contrat);
        }

        public override IList<Hote.Vue.InfosElementLibrary> ImportListe(string cheminFichier)
        {
            IListContract<IInfosElementLibrary> infosElemLib = _contrat.ImportListe(cheminFichier);
            // Both conversions are passed: contract-to-view for elements that are read, and
            // view-to-contract for elements written into the returned list.
            IList<Hote.Vue.InfosElementLibrary> retour = CollectionAdapters.ToIList<IInfosElementLibrary, Hote.Vue.InfosElementLibrary>(infosElemLib, InfosElementLibraryHostAdapter.ContractToViewAdapter, InfosElementLibraryHostAdapter.ViewToContractAdapter);
            return retour;
        }

        public override void ExportListe(string cheminFichier, IList<Vue.InfosElementLibrary> liste)
        {
            // The host list is wrapped as a contract list with the conversion order reversed, so
            // elements cross the boundary as contracts.
            _contrat.ExportListe(cheminFichier, CollectionAdapters.ToIListContract<Vue.InfosElementLibrary, IInfosElementLibrary>(liste, InfosElementLibraryHostAdapter.ViewToContractAdapter, InfosElementLibraryHostAdapter.ContractToViewAdapter));
        }

        public override string GetID()
        {
            return _contrat.GetID();
        }
    }
}
