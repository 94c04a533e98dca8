/*
 * Does the reverse of the contract-to-view adapter: it wraps a host-side view so it can be passed
 * across the boundary as an IInfosElementLibrary contract. ContractBase supplies the contract
 * plumbing, and each property simply reads or writes the wrapped view.
 */
using System.AddIn.Pipeline;

namespace Hote.Adaptateurs
{
    public class InfosElementLibraryViewToContractHostAdapter : ContractBase, Contrats.IInfosElementLibrary
    {
        private Vue.InfosElementLibrary _view;

        public InfosElementLibraryViewToContractHostAdapter(Vue.InfosElementLibrary view)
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
        /// Lets ContractToViewAdapter return the original view when it receives this in-domain
        /// adapter.
        /// </summary>
        internal Vue.InfosElementLibrary GetSourceView()
        {
            return _view;
        }
    }
}
