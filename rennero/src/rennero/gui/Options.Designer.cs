namespace rennero.gui {
    using System.Windows.Forms;
    using System.Drawing;
    
    
    /// <summary>
    ///   Une classe de ressource fortement typée destinée, entre autres, à la consultation des chaînes localisées.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
    // à l'aide d'un outil, tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis réexécutez ResGen
    // avec l'option /str ou régénérez votre projet VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Options {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Options() {
        }
        
        /// <summary>
        ///   Retourne l'instance ResourceManager en cache utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("rennero.gui.Options", typeof(Options).Assembly);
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
        
        public static ImeMode btnCancelFake_ImeMode {
            get {
                object obj = ResourceManager.GetObject("btnCancelFake.ImeMode", resourceCulture);
                return ((global::System.Windows.Forms.ImeMode)(obj));
            }
        }
        
        public static global::System.Drawing.Point btnCancelFake_Location {
            get {
                object obj = ResourceManager.GetObject("btnCancelFake.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Windows.Forms.Padding btnCancelFake_Margin {
            get {
                object obj = ResourceManager.GetObject("btnCancelFake.Margin", resourceCulture);
                return ((global::System.Windows.Forms.Padding)(obj));
            }
        }
        
        public static global::System.Drawing.Size btnCancelFake_Size {
            get {
                object obj = ResourceManager.GetObject("btnCancelFake.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int btnCancelFake_TabIndex {
            get {
                object obj = ResourceManager.GetObject("btnCancelFake.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static string btnCancelFake_Text {
            get {
                return ResourceManager.GetString("btnCancelFake.Text", resourceCulture);
            }
        }
        
        public static DockStyle firefoxDialog1_Dock {
            get {
                object obj = ResourceManager.GetObject("firefoxDialog1.Dock", resourceCulture);
                return ((global::System.Windows.Forms.DockStyle)(obj));
            }
        }
        
        public static global::System.Drawing.Point firefoxDialog1_Location {
            get {
                object obj = ResourceManager.GetObject("firefoxDialog1.Location", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
        
        public static global::System.Drawing.Size firefoxDialog1_Size {
            get {
                object obj = ResourceManager.GetObject("firefoxDialog1.Size", resourceCulture);
                return ((global::System.Drawing.Size)(obj));
            }
        }
        
        public static int firefoxDialog1_TabIndex {
            get {
                object obj = ResourceManager.GetObject("firefoxDialog1.TabIndex", resourceCulture);
                return ((int)(obj));
            }
        }
        
        public static global::System.Windows.Forms.ImageListStreamer imageList1_ImageStream {
            get {
                object obj = ResourceManager.GetObject("imageList1.ImageStream", resourceCulture);
                return ((global::System.Windows.Forms.ImageListStreamer)(obj));
            }
        }
        
        public static global::System.Drawing.Point imageList1_TrayLocation {
            get {
                object obj = ResourceManager.GetObject("imageList1.TrayLocation", resourceCulture);
                return ((global::System.Drawing.Point)(obj));
            }
        }
    }
}
