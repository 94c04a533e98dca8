/*
 * Presents a cross-boundary IInfosElementLibrary contract to host code as a
 * Vue.InfosElementLibrary view. Every get and set of Nom, Description and Chemin is forwarded
 * directly to the contract, so the adapter holds no copy of the values.
 */
using System.AddIn.Pipeline;

namespace Hote.Adaptateurs
{
    public class InfosElementLibraryContractToViewHostAdapter : Vue.InfosElementLibrary
    {
        private Contrats.IInfosElementLibrary _contract;
        private ContractHandle _handle;

        public InfosElementLibraryContractToViewHostAdapter(Contrats.IInfosElementLibrary contract)
        {
            _contract = contract;
            // Keeping the ContractHandle in a field ties the contract's lifetime token to this
            // adapter, so the contract stays alive while the view is in use.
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
        /// Lets ViewToContractAdapter unwrap this view back to its original contract instead of
        /// wrapping it a second time.
        /// </summary>
        internal Contrats.IInfosElementLibrary GetSourceContract()
        {
            return _contract;
        }
    }
}
