namespace rennero.qr.core.library.desktop.Properties {
    /// <summary>
    ///   Une classe de ressource fortement typée destinée, entre autres, à la consultation des chaînes localisées.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resources {
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resources() {
        }
        
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("rennero.qr.core.library.desktop.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string FiltreAjout {
            get {
                return ResourceManager.GetString("FiltreAjout", resourceCulture);
            }
        }
        
        public static string TitreAjout {
            get {
                return ResourceManager.GetString("TitreAjout", resourceCulture);
            }
        }
        
        public static string txtMessageSupprimer {
            get {
                return ResourceManager.GetString("txtMessageSupprimer", resourceCulture);
            }
        }
        
        public static string txtTexteSupprimer {
            get {
                return ResourceManager.GetString("txtTexteSupprimer", resourceCulture);
            }
        }
        
        public static string txtTitreSupprimer {
            get {
                return ResourceManager.GetString("txtTitreSupprimer", resourceCulture);
            }
        }
    }
}
