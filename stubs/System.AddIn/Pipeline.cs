// Remplaçant (stub) de System.AddIn, que Mono n'a pas : seuls les membres que le pipeline de la
// suite et Library appellent, écrits d'après leurs appels. Les add-ins s'exécutent dans le domaine
// de l'hôte (sans isolation) ; la découverte suit la disposition des dossiers de System.AddIn sous
// la racine du pipeline : Contracts, AddInViews, AddInSideAdapters, HostSideAdapters, AddIns\<nom>.
using System;
using System.AddIn.Contract;
using System.AddIn.Hosting;
using System.AddIn.Pipeline;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace System.AddIn
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class AddInAttribute : Attribute
    {
        public AddInAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
        public string Version { get; set; }
        public string Description { get; set; }
        public string Publisher { get; set; }
    }
}

namespace System.AddIn.Contract
{
    /// <summary>
    /// IContract has no members in this stub, unlike System.AddIn, where it declares QueryContract,
    /// RemoteEquals, AcquireLifetimeToken, RevokeLifetimeToken and the other remote members.
    /// </summary>
    public interface IContract
    {
    }

    public interface IListContract<T> : IContract
    {
        int GetCount();
        T GetItem(int index);
        void SetItem(int index, T value);
        void Insert(int index, T item);
        void RemoveAt(int index);
        void Clear();
    }
}

namespace System.AddIn.Pipeline
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class AddInBaseAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class AddInAdapterAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class HostAdapterAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Interface)]
    public sealed class AddInContractAttribute : Attribute
    {
    }

    /// <summary>
    /// ContractBase is empty in this stub. The System.AddIn ContractBase derives from
    /// MarshalByRefObject and implements the IContract members, lifetime tokens included.
    /// </summary>
    public class ContractBase : IContract
    {
    }

    /// <summary>
    /// Garde un contrat en vie tant que l'adaptateur qui le tient existe.
    /// </summary>
    public class ContractHandle
    {
        /// <summary>
        /// Only stores the contract. The System.AddIn ContractHandle acquires a lifetime token on
        /// the contract here and revokes it when disposed; this stub is not IDisposable and takes
        /// no token.
        /// </summary>
        public ContractHandle(IContract contract)
        {
            Contract = contract;
        }

        public IContract Contract { get; private set; }
    }

    public static class CollectionAdapters
    {
        /// <summary>
        /// Présente une liste de contrats comme une liste de vues ; les éléments sont adaptés à
        /// chaque accès.
        /// </summary>
        public static IList<TView> ToIList<TContract, TView>(IListContract<TContract> collection, Converter<TContract, TView> contractViewAdapter, Converter<TView, TContract> viewContractAdapter)
        {
            if (collection == null)
                return null;
            ListeContrat<TView, TContract> liste = collection as ListeContrat<TView, TContract>;
            if (liste != null)
                return liste.Source;
            return new ListeVue<TContract, TView>(collection, contractViewAdapter, viewContractAdapter);
        }

        /// <summary>
        /// Présente une liste de vues comme une liste de contrats, pour passer la frontière.
        /// </summary>
        public static IListContract<TContract> ToIListContract<TView, TContract>(IList<TView> collection, Converter<TView, TContract> viewContractAdapter, Converter<TContract, TView> contractViewAdapter)
        {
            if (collection == null)
                return null;
            return new ListeContrat<TView, TContract>(collection, viewContractAdapter, contractViewAdapter);
        }
    }

    internal class ListeContrat<TView, TContract> : ContractBase, IListContract<TContract>
    {
        private readonly Converter<TView, TContract> _versContrat;
        private readonly Converter<TContract, TView> _versVue;

        public ListeContrat(IList<TView> source, Converter<TView, TContract> versContrat, Converter<TContract, TView> versVue)
        {
            Source = source;
            _versContrat = versContrat;
            _versVue = versVue;
        }

        public IList<TView> Source { get; private set; }

        // Un même élément garde le même adaptateur d'un accès à l'autre.
        private readonly ConditionalWeakTable<object, object> _adaptes = new ConditionalWeakTable<object, object>();
        public int GetCount() { return Source.Count; }
        public TContract GetItem(int index) { return (TContract)_adaptes.GetValue(Source[index], v => _versContrat((TView)v)); }
        public void SetItem(int index, TContract value) { Source[index] = _versVue(value); }
        public void Insert(int index, TContract item) { Source.Insert(index, _versVue(item)); }
        public void RemoveAt(int index) { Source.RemoveAt(index); }
        public void Clear() { Source.Clear(); }
    }

    internal class ListeVue<TContract, TView> : IList<TView>
    {
        private readonly IListContract<TContract> _contrat;
        private readonly Converter<TContract, TView> _versVue;
        private readonly Converter<TView, TContract> _versContrat;
        private readonly ConditionalWeakTable<object, object> _adaptes = new ConditionalWeakTable<object, object>();

        public ListeVue(IListContract<TContract> contrat, Converter<TContract, TView> versVue, Converter<TView, TContract> versContrat)
        {
            _contrat = contrat;
            _versVue = versVue;
            _versContrat = versContrat;
        }

        public TView this[int index]
        {
            get { return (TView)_adaptes.GetValue(_contrat.GetItem(index), c => _versVue((TContract)c)); }
            set { _contrat.SetItem(index, _versContrat(value)); }
        }

        public int Count { get { return _contrat.GetCount(); } }
        public bool IsReadOnly { get { return false; } }
        public void Add(TView item) { _contrat.Insert(Count, _versContrat(item)); }
        public void Insert(int index, TView item) { _contrat.Insert(index, _versContrat(item)); }
        public void RemoveAt(int index) { _contrat.RemoveAt(index); }
        public void Clear() { _contrat.Clear(); }
        public bool Contains(TView item) { return IndexOf(item) >= 0; }

        public int IndexOf(TView item)
        {
            for (int i = 0; i < Count; i++)
            {
                if (Equals(this[i], item))
                    return i;
            }
            return -1;
        }

        public bool Remove(TView item)
        {
            int index = IndexOf(item);
            if (index < 0)
                return false;
            RemoveAt(index);
            return true;
        }

        public void CopyTo(TView[] array, int arrayIndex)
        {
            for (int i = 0; i < Count; i++)
                array[arrayIndex + i] = this[i];
        }

        public IEnumerator<TView> GetEnumerator()
        {
            for (int i = 0; i < Count; i++)
                yield return this[i];
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}

namespace System.AddIn.Hosting
{
    public enum AddInSecurityLevel
    {
        Internet,
        Intranet,
        FullTrust,
        Host
    }

    /// <summary>
    /// Un add-in trouvé, avec la chaîne d'adaptateurs qui le relie à la vue hôte demandée.
    /// </summary>
    public class AddInToken
    {
        private readonly Type _addIn;
        private readonly Type _adaptateurAddIn;
        private readonly Type _adaptateurHote;

        internal AddInToken(Type addIn, Type adaptateurAddIn, Type adaptateurHote)
        {
            _addIn = addIn;
            _adaptateurAddIn = adaptateurAddIn;
            _adaptateurHote = adaptateurHote;
            AddInAttribute attribut = (AddInAttribute)Attribute.GetCustomAttribute(addIn, typeof(AddInAttribute));
            Name = attribut.Name;
        }

        public string Name { get; private set; }

        /// <summary>
        /// Crée l'add-in puis joint add-in, adaptateur côté add-in (le contrat), adaptateur côté
        /// hôte et vue hôte.
        /// </summary>
        public T Activate<T>(AddInSecurityLevel trustLevel)
        {
            // trustLevel is ignored, so the add-in, both adapters and the returned view are all
            // created in the host's own application domain. System.AddIn instead activates the
            // add-in in a new application domain with that trust level.
            object addIn = Activator.CreateInstance(_addIn);
            object contrat = Activator.CreateInstance(_adaptateurAddIn, addIn);
            object vue = Activator.CreateInstance(_adaptateurHote, contrat);
            AddInController.Enregistrer(vue, new AddInController((IContract)contrat));
            return (T)vue;
        }
    }

    public class AddInController
    {
        private static readonly Dictionary<object, AddInController> _controleurs = new Dictionary<object, AddInController>();

        private IContract _contrat;

        internal AddInController(IContract contrat)
        {
            _contrat = contrat;
        }

        internal static void Enregistrer(object vue, AddInController controleur)
        {
            lock (_controleurs)
                _controleurs[vue] = controleur;
        }

        public static AddInController GetAddInController(object addInView)
        {
            lock (_controleurs)
            {
                AddInController controleur;
                if (!_controleurs.TryGetValue(addInView, out controleur))
                    throw new ArgumentException("Cette vue ne vient pas d'un add-in activé.");
                return controleur;
            }
        }

        /// <summary>
        /// Arrête l'add-in : le contrat est relâché et la vue n'a plus de contrôleur.
        /// </summary>
        public void Shutdown()
        {
            // Only forgets the view and drops the contract reference. System.AddIn's Shutdown also
            // unloads the application domain that was created for the add-in, which this stub
            // never creates.
            lock (_controleurs)
            {
                foreach (object vue in _controleurs.Where(p => p.Value == this).Select(p => p.Key).ToList())
                    _controleurs.Remove(vue);
            }
            _contrat = null;
        }
    }

    public static class AddInStore
    {
        private static readonly string[] _segments = { "Contracts", "AddInViews", "AddInSideAdapters", "HostSideAdapters", "AddIns" };
        private static readonly List<string> _racines = new List<string>();

        /// <summary>
        /// Vérifie la disposition du pipeline ; rend les avertissements (dossiers absents).
        /// </summary>
        public static string[] Rebuild(string pipelineRootFolderPath)
        {
            // Only checks that the five segment folders exist under the root and writes nothing,
            // whereas System.AddIn's Rebuild rebuilds the pipeline and add-in store files and
            // returns the warnings met while doing so.
            return _segments.Where(s => !Directory.Exists(Path.Combine(pipelineRootFolderPath, s)))
                            .Select(s => "Dossier du pipeline absent : " + s).ToArray();
        }

        /// <summary>
        /// Cherche les add-ins qu'une chaîne d'adaptateurs relie à la vue hôte donnée.
        /// </summary>
        public static Collection<AddInToken> FindAddIns(Type hostViewOfAddIn, string pipelineRootFolderPath)
        {
            Collection<AddInToken> jetons = new Collection<AddInToken>();
            // In System.AddIn, FindAddIns reads the store files that Rebuild or Update wrote. This
            // stub loads and scans the segment assemblies on every call, and any missing folder
            // gives an empty collection.
            if (Rebuild(pipelineRootFolderPath).Length > 0)
                return jetons;
            Resoudre(pipelineRootFolderPath);
            List<Type> adaptateursAddIn = Types(pipelineRootFolderPath, "AddInSideAdapters");
            List<Type> addIns = Types(pipelineRootFolderPath, "AddIns");

            foreach (Type adaptateurHote in Types(pipelineRootFolderPath, "HostSideAdapters").Where(t => Marque(t, typeof(HostAdapterAttribute)) && hostViewOfAddIn.IsAssignableFrom(t)))
            {
                foreach (Type contrat in Parametres(adaptateurHote).Where(t => Marque(t, typeof(AddInContractAttribute))))
                {
                    foreach (Type adaptateurAddIn in adaptateursAddIn.Where(t => Marque(t, typeof(AddInAdapterAttribute)) && contrat.IsAssignableFrom(t)))
                    {
                        foreach (Type vueAddIn in Parametres(adaptateurAddIn).Where(t => Marque(t, typeof(AddInBaseAttribute))))
                        {
                            foreach (Type addIn in addIns.Where(t => Marque(t, typeof(AddInAttribute)) && vueAddIn.IsAssignableFrom(t) && !t.IsAbstract))
                            {
                                jetons.Add(new AddInToken(addIn, adaptateurAddIn, adaptateurHote));
                            }
                        }
                    }
                }
            }
            return jetons;
        }

        private static bool Marque(Type type, Type attribut)
        {
            return Attribute.IsDefined(type, attribut, false);
        }

        private static IEnumerable<Type> Parametres(Type type)
        {
            return type.GetConstructors().Where(c => c.GetParameters().Length == 1).Select(c => c.GetParameters()[0].ParameterType);
        }

        private static List<Type> Types(string racine, string segment)
        {
            List<Type> types = new List<Type>();
            foreach (string fichier in Directory.GetFiles(Path.Combine(racine, segment), "*.dll", SearchOption.AllDirectories))
            {
                try
                {
                    types.AddRange(Assembly.LoadFrom(fichier).GetTypes());
                }
                catch (Exception)
                {
                    // un assemblage illisible n'apporte aucun élément du pipeline
                }
            }
            return types;
        }

        /// <summary>
        /// Les assemblages du pipeline se référencent entre dossiers : ils sont cherchés sous la racine.
        /// </summary>
        private static void Resoudre(string racine)
        {
            lock (_racines)
            {
                if (_racines.Contains(racine))
                    return;
                _racines.Add(racine);
            }
            AppDomain.CurrentDomain.AssemblyResolve += (expediteur, args) =>
            {
                string nom = new AssemblyName(args.Name).Name + ".dll";
                foreach (string segment in _segments)
                {
                    string dossier = Path.Combine(racine, segment);
                    if (!Directory.Exists(dossier))
                        continue;
                    string fichier = Directory.GetFiles(dossier, nom, SearchOption.AllDirectories).FirstOrDefault();
                    if (fichier != null)
                        return Assembly.LoadFrom(fichier);
                }
                return null;
            };
        }
    }
}
