namespace rennero.qr.quickaccess.Properties {
    /// <summary>
    ///   Une classe de ressource fortement typée destinée, entre autres, à la consultation des chaînes localisées.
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
                    resourceMan = new global::System.Resources.ResourceManager("rennero.qr.quickaccess.Properties.Resources", typeof(Resources).Assembly);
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
        
        internal static System.Drawing.Icon IconTray {
            get {
                object obj = ResourceManager.GetObject("IconTray", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap options_date {
            get {
                object obj = ResourceManager.GetObject("options_date", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap options_interface {
            get {
                object obj = ResourceManager.GetObject("options_interface", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap options_outils {
            get {
                object obj = ResourceManager.GetObject("options_outils", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap titre {
            get {
                object obj = ResourceManager.GetObject("titre", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string _ApplicationName {
            get {
                return ResourceManager.GetString("_ApplicationName", resourceCulture);
            }
        }
        
        internal static string _ApplicationDateRelease {
            get {
                return ResourceManager.GetString("_ApplicationDateRelease", resourceCulture);
            }
        }
        
        internal static string AucunQuestionnaire {
            get {
                return ResourceManager.GetString("AucunQuestionnaire", resourceCulture);
            }
        }
        
        internal static string txtAProposDe {
            get {
                return ResourceManager.GetString("txtAProposDe", resourceCulture);
            }
        }
        
        internal static string txtBalloonBienvenue {
            get {
                return ResourceManager.GetString("txtBalloonBienvenue", resourceCulture);
            }
        }
        
        internal static string txtBalloonPerso {
            get {
                return ResourceManager.GetString("txtBalloonPerso", resourceCulture);
            }
        }
        
        internal static string txtBalloonPro {
            get {
                return ResourceManager.GetString("txtBalloonPro", resourceCulture);
            }
        }
        
        internal static string txtLancerQR {
            get {
                return ResourceManager.GetString("txtLancerQR", resourceCulture);
            }
        }
        
        internal static string txtMenuMAJ {
            get {
                return ResourceManager.GetString("txtMenuMAJ", resourceCulture);
            }
        }
        
        internal static string txtOptionsGeneral {
            get {
                return ResourceManager.GetString("txtOptionsGeneral", resourceCulture);
            }
        }
        
        internal static string txtOptionsInterface {
            get {
                return ResourceManager.GetString("txtOptionsInterface", resourceCulture);
            }
        }
        
        internal static string txtOptionsOutils {
            get {
                return ResourceManager.GetString("txtOptionsOutils", resourceCulture);
            }
        }
        
        internal static string txtOptionsTitre {
            get {
                return ResourceManager.GetString("txtOptionsTitre", resourceCulture);
            }
        }
        
        internal static string txtPersonnaliser {
            get {
                return ResourceManager.GetString("txtPersonnaliser", resourceCulture);
            }
        }
        
        internal static string txtTitreApropos {
            get {
                return ResourceManager.GetString("txtTitreApropos", resourceCulture);
            }
        }
    }
}
