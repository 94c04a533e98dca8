using System;
using System.AddIn.Pipeline;
using Contrats;
using Hote.Vue;
using System.Runtime.Remoting;

namespace Hote.Adaptateurs
{
    public class InfosElementLibraryHostAdapter
    {
        // Bidirectional. 
        // If this contract is really a host side view acting as a contract, return that view (type safe unwrapping of a ViewToContractAdapter)
        // If this contract is a true contract, return a view which wraps and presents it.
        internal static InfosElementLibrary ContractToViewAdapter(IInfosElementLibrary contract)
        {
            // Unwrapping is only attempted in the same AppDomain; a remote proxy can never be a
            // local view adapter.
            if (!RemotingServices.IsObjectOutOfAppDomain(contract) && contract.GetType().Equals(typeof(InfosElementLibraryViewToContractHostAdapter)))
            {
                return (contract as InfosElementLibraryViewToContractHostAdapter).GetSourceView();
            }
            else
            {
                // The exact type is compared, so subclasses are wrapped instead of unwrapped.
                return new InfosElementLibraryContractToViewHostAdapter(contract);
            }
        }

        // If this view is really an adapter, return the contract backing it
        // If this view is a true view, return a contract adapter for it.
        internal static IInfosElementLibrary ViewToContractAdapter(InfosElementLibrary view)
        {
            // Same rule as above in the opposite direction: only a local, exact contract-to-view
            // adapter gives back its contract.
            if (!RemotingServices.IsObjectOutOfAppDomain(view) && view.GetType().Equals(typeof(InfosElementLibraryContractToViewHostAdapter)))
            {
                return (view as InfosElementLibraryContractToViewHostAdapter).GetSourceContract();
            }
            else
            {
                return new InfosElementLibraryViewToContractHostAdapter(view);
            }
        }
    }
}
