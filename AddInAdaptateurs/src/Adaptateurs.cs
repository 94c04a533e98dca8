/*
 * Carries library-manager and element-info objects across the System.AddIn pipeline boundary in
 * both directions. ImportListe and ExportListe convert whole lists through CollectionAdapters.
 * They pass the two static converters, so each element is wrapped on access rather than copied up
 * front. The converters unwrap an existing adapter instead of wrapping it again, so an object that
 * crosses and comes back returns as itself rather than as a chain of adapters. Both element
 * wrappers forward every property get and set to the wrapped object, with no caching.
 */
namespace AddIn.Adaptateurs
{
    using System.AddIn.Pipeline;
    using System.Collections.Generic;
    using Addin.Vue;
    using global::Contrats;

    public class InfosElementLibraryContractToViewAddInAdapter : InfosElementLibrary
    {
        private IInfosElementLibrary _contract;
        /// <summary>
        /// The ContractHandle takes a lifetime token on the contract so it stays alive while this
        /// adapter exists; the field is kept for that reason alone and is never read.
        /// </summary>
        private ContractHandle _handle;

        public InfosElementLibraryContractToViewAddInAdapter(IInfosElementLibrary contract)
        {
            _contract = contract;
            _handle = new ContractHandle(contract);
        }

        public override string Nom
        {
            get
            {
                return _contract.Nom;
            }

            set
            {
                _contract.Nom = value;
            }
        }

        public override string Description
        {
            get
            {
                return _contract.Description;
            }

            set
            {
                _contract.Description = value;
            }
        }

        public override string Chemin
        {
            get
            {
                return _contract.Chemin;
            }

            set
            {
                _contract.Chemin = value;
            }
        }

        /// <summary>
        /// ViewToContractAdapter calls this to return the original contract instead of stacking a
        /// new adapter on this one.
        /// </summary>
        internal IInfosElementLibrary GetSourceContract()
        {
            return _contract;
        }
    }

    public class InfosElementLibraryViewToContractAddInAdapter : ContractBase, IInfosElementLibrary
    {
        private InfosElementLibrary _view;

        public InfosElementLibraryViewToContractAddInAdapter(InfosElementLibrary view)
        {
            _view = view;
        }

        public string Nom
        {
            get
            {
                return _view.Nom;
            }

            set
            {
                _view.Nom = value;
            }
        }

        public string Description
        {
            get
            {
                return _view.Description;
            }

            set
            {
                _view.Description = value;
            }
        }

        public string Chemin
        {
            get
            {
                return _view.Chemin;
            }

            set
            {
                _view.Chemin = value;
            }
        }

        /// <summary>
        /// ContractToViewAdapter calls this to recover the original view when a wrapped view comes
        /// back to this side.
        /// </summary>
        internal InfosElementLibrary GetSourceView()
        {
            return _view;
        }
    }

    /// <summary>
    /// The attribute lets the pipeline find this class as the add-in side adapter; the element
    /// adapters carry no attribute and are only reached through the static converters.
    /// </summary>
    [AddInAdapter]
    public class LibraryManagerViewToContractAddInAdapter : ContractBase, ILibraryManagerContract
    {
        private LibraryManager _vue;

        public LibraryManagerViewToContractAddInAdapter(LibraryManager vue)
        {
            _vue = vue;
        }

        public virtual System.AddIn.Contract.IListContract<IInfosElementLibrary> ImportListe(string chemin)
        {
            IList<InfosElementLibrary> vue = _vue.ImportListe(chemin);
            // The returned contract is backed by the live view list, so reads pass elements
            // through ViewToContractAdapter and writes pass them through ContractToViewAdapter.
            System.AddIn.Contract.IListContract<IInfosElementLibrary> contract = CollectionAdapters.ToIListContract<InfosElementLibrary, IInfosElementLibrary>(vue, InfosElementLibraryAddInAdapter.ViewToContractAdapter, InfosElementLibraryAddInAdapter.ContractToViewAdapter);
            return contract;
        }

        public virtual void ExportListe(string chemin, System.AddIn.Contract.IListContract<IInfosElementLibrary> liste)
        {
            // The converter order is reversed from ImportListe because the host supplies the list
            // as a contract and the view expects a view list.
            _vue.ExportListe(chemin, CollectionAdapters.ToIList<IInfosElementLibrary, InfosElementLibrary>(liste, InfosElementLibraryAddInAdapter.ContractToViewAdapter, InfosElementLibraryAddInAdapter.ViewToContractAdapter));
        }

        public virtual string GetID()
        {
            return _vue.GetID();
        }

        internal LibraryManager GetSourceView()
        {
            return _vue;
        }
    }

    public class InfosElementLibraryAddInAdapter
    {
        internal static InfosElementLibrary ContractToViewAdapter(IInfosElementLibrary contract)
        {
            // A proxy to an object in another AppDomain cannot be cast to the local adapter type,
            // so only in-domain objects are unwrapped. The exact type match also leaves subclasses
            // wrapped. For example, a view wrapped by ViewToContractAdapter and handed back
            // returns the original view.
            if (!System.Runtime.Remoting.RemotingServices.IsObjectOutOfAppDomain(contract) && contract.GetType().Equals(typeof(InfosElementLibraryViewToContractAddInAdapter)))
            {
                return ((InfosElementLibraryViewToContractAddInAdapter)contract).GetSourceView();
            }

            return new InfosElementLibraryContractToViewAddInAdapter(contract);
        }

        internal static IInfosElementLibrary ViewToContractAdapter(InfosElementLibrary view)
        {
            // This mirrors ContractToViewAdapter: an in-domain contract-to-view wrapper gives back
            // its source contract, and anything else gets a new view-to-contract wrapper.
            if (!System.Runtime.Remoting.RemotingServices.IsObjectOutOfAppDomain(view) && view.GetType().Equals(typeof(InfosElementLibraryContractToViewAddInAdapter)))
            {
                return ((InfosElementLibraryContractToViewAddInAdapter)view).GetSourceContract();
            }

            return new InfosElementLibraryViewToContractAddInAdapter(view);
        }
    }
}
