namespace rennero.common.desktop.Properties {
    /// <summary>
    ///   Une classe de ressource fortement typée destinée, entre autres, à la consultation des chaînes localisées.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
    // à l'aide d'un outil, tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis réexécutez ResGen
    // avec l'option /str ou régénérez votre projet VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Retourne l'instance ResourceManager mise en cache utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("rennero.common.desktop.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Remplace la propriété CurrentUICulture du thread actuel pour toutes
        ///   les recherches de ressources à l'aide de cette classe de ressource fortement typée.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Vous pouvez visiter le site web à l&apos;adresse suivante.
        /// </summary>
        public static string txtErreurSiteWeb {
            get {
                return ResourceManager.GetString("txtErreurSiteWeb", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Vous aviez demandé à afficher la page web mais l&apos;ouverture a échoué. Veuillez vérifier que vous avez une connexion à Internet ou que vous disposez d&apos;un navigateur web installé.
        /// </summary>
        public static string txtErreurSiteWebTitre {
            get {
                return ResourceManager.GetString("txtErreurSiteWebTitre", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Vous avez lancé l&apos;outil de vérifications mais il semble installé . Voulez vous le télécharger depuis le site internet ?.
        /// </summary>
        public static string txtOutilCheckErreur {
            get {
                return ResourceManager.GetString("txtOutilCheckErreur", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Voir la page web.
        /// </summary>
        public static string txtOutilCheckErreurBtn {
            get {
                return ResourceManager.GetString("txtOutilCheckErreurBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Utilitaire de vérification.
        /// </summary>
        public static string txtOutilCheckNom {
            get {
                return ResourceManager.GetString("txtOutilCheckNom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Erreur utilitaire de vérification.
        /// </summary>
        public static string txtOutilCheckTitre {
            get {
                return ResourceManager.GetString("txtOutilCheckTitre", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Utilitaire de vérification.
        /// </summary>
        public static string txtOutilCheckTitreErreur {
            get {
                return ResourceManager.GetString("txtOutilCheckTitreErreur", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Vous avez lancé l&apos;outil de vérifications mais il semble installé . Voulez vous le télécharger depuis le site internet ?.
        /// </summary>
        public static string txtOutilMAJErreur {
            get {
                return ResourceManager.GetString("txtOutilMAJErreur", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Voir la page web.
        /// </summary>
        public static string txtOutilMAJErreurBtn {
            get {
                return ResourceManager.GetString("txtOutilMAJErreurBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Outil de mises à jour.
        /// </summary>
        public static string txtOutilMAJNom {
            get {
                return ResourceManager.GetString("txtOutilMAJNom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Erreur outil de mises à jour.
        /// </summary>
        public static string txtOutilMAJTitre {
            get {
                return ResourceManager.GetString("txtOutilMAJTitre", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Outil de mises à jour.
        /// </summary>
        public static string txtOutilMAJTitreErreur {
            get {
                return ResourceManager.GetString("txtOutilMAJTitreErreur", resourceCulture);
            }
        }
    }
}
