namespace rennero.common.checker.Properties {
    /// <summary>
    ///   Une classe de ressource fortement typée destinée, entre autres, à la consultation des chaînes localisées.
    ///   Les textes des constats (nom et résumé de chaque IssueKind) se lisent par ResourceManager (CheckResult).
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resources() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("rennero.common.checker.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à 14 décembre 2026
        /// </summary>
        internal static string _ApplicationDateRelease {
            get {
                return ResourceManager.GetString("_ApplicationDateRelease", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Rennero Check
        /// </summary>
        internal static string _ApplicationName {
            get {
                return ResourceManager.GetString("_ApplicationName", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap fond {
            get {
                object obj = ResourceManager.GetObject("fond", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap fond_tab {
            get {
                object obj = ResourceManager.GetObject("fond_tab", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap icone {
            get {
                object obj = ResourceManager.GetObject("icone", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Icon REPAIR {
            get {
                object obj = ResourceManager.GetObject("REPAIR", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap titre {
            get {
                object obj = ResourceManager.GetObject("titre", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Choisissez le dossier du média d'installation.
        /// </summary>
        internal static string txtChoisirMedia {
            get {
                return ResourceManager.GetString("txtChoisirMedia", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le produit n'est pas installé sur ce poste.
        /// </summary>
        internal static string txtPasConfig {
            get {
                return ResourceManager.GetString("txtPasConfig", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Choisissez un problème dans la liste pour en voir le détail.
        /// </summary>
        internal static string txtPasErreurSelect {
            get {
                return ResourceManager.GetString("txtPasErreurSelect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Cliquez ici pour voir les problèmes de l'installation.
        /// </summary>
        internal static string txtTrayDescription {
            get {
                return ResourceManager.GetString("txtTrayDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à L'installation a des problèmes...
        /// </summary>
        internal static string txtTrayTitre {
            get {
                return ResourceManager.GetString("txtTrayTitre", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Rennero Check
        /// </summary>
        internal static string txtTrayToolTip {
            get {
                return ResourceManager.GetString("txtTrayToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Version
        /// </summary>
        internal static string txtVersion {
            get {
                return ResourceManager.GetString("txtVersion", resourceCulture);
            }
        }
    }
}
