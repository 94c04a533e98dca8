namespace rennero.common.updater.Properties {
    using System;
    
    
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
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("rennero.common.updater.Properties.Resources", typeof(Resources).Assembly);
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
        ///   Recherche une chaîne localisée semblable à 24 novembre 2013.
        /// </summary>
        public static string _ApplicationDateRelease {
            get {
                return ResourceManager.GetString("_ApplicationDateRelease", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Rennero Updater.
        /// </summary>
        public static string _ApplicationName {
            get {
                return ResourceManager.GetString("_ApplicationName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée pour l'adresse du fichier de mise à jour.
        /// </summary>
        public static string fichierMAJ {
            get {
                return ResourceManager.GetString("fichierMAJ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Icon semblable à (Icône).
        /// </summary>
        public static System.Drawing.Icon icone {
            get {
                object obj = ResourceManager.GetObject("icone", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap logo {
            get {
                object obj = ResourceManager.GetObject("logo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Aide.
        /// </summary>
        public static string menuAide {
            get {
                return ResourceManager.GetString("menuAide", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à À propos de...
        /// </summary>
        public static string menuAPropos {
            get {
                return ResourceManager.GetString("menuAPropos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Site Web.
        /// </summary>
        public static string menuSiteWeb {
            get {
                return ResourceManager.GetString("menuSiteWeb", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à À propos de %s.
        /// </summary>
        public static string txtAProposDe {
            get {
                return ResourceManager.GetString("txtAProposDe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Aucune mise à jour n&apos;existe pour vos logiciels ou applications..
        /// </summary>
        public static string txtAucuneMAJ {
            get {
                return ResourceManager.GetString("txtAucuneMAJ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Aucun programme n&apos;est détecté..
        /// </summary>
        public static string txtAucunProg {
            get {
                return ResourceManager.GetString("txtAucunProg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Mise à jour Bêta.
        /// </summary>
        public static string txtBETA {
            get {
                return ResourceManager.GetString("txtBETA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Bienvenue à %s.
        /// </summary>
        public static string txtBienvenue {
            get {
                return ResourceManager.GetString("txtBienvenue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Cliquez sur un programme pour obtenir des renseignements sur sa mise à jour..
        /// </summary>
        public static string txtCliquerProgramme {
            get {
                return ResourceManager.GetString("txtCliquerProgramme", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Une autre instance d&apos;%s est déjà en cours..
        /// </summary>
        public static string txtErreurInstance {
            get {
                return ResourceManager.GetString("txtErreurInstance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Une erreur s&apos;est produite durant la mise à jour.
        /// </summary>
        public static string txtErreurMAJ {
            get {
                return ResourceManager.GetString("txtErreurMAJ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Fermer.
        /// </summary>
        public static string txtFermer {
            get {
                return ResourceManager.GetString("txtFermer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Mise à jour d&apos;%s.
        /// </summary>
        public static string txtMaJApp {
            get {
                return ResourceManager.GetString("txtMaJApp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à rennero_checker.
        /// </summary>
        public static string txtNomChecker {
            get {
                return ResourceManager.GetString("txtNomChecker", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à atm.
        /// </summary>
        public static string txtNomCR {
            get {
                return ResourceManager.GetString("txtNomCR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à atm2.
        /// </summary>
        public static string txtNomCR2 {
            get {
                return ResourceManager.GetString("txtNomCR2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à efl.
        /// </summary>
        public static string txtNomEF {
            get {
                return ResourceManager.GetString("txtNomEF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à fa.
        /// </summary>
        public static string txtNomFA {
            get {
                return ResourceManager.GetString("txtNomFA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à jh.
        /// </summary>
        public static string txtNomJH {
            get {
                return ResourceManager.GetString("txtNomJH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à jh3.
        /// </summary>
        public static string txtNomJH3 {
            get {
                return ResourceManager.GetString("txtNomJH3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à qr.
        /// </summary>
        public static string txtNomQR {
            get {
                return ResourceManager.GetString("txtNomQR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à qr2.
        /// </summary>
        public static string txtNomQR2 {
            get {
                return ResourceManager.GetString("txtNomQR2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à rennero_updater.
        /// </summary>
        public static string txtNomUpdater {
            get {
                return ResourceManager.GetString("txtNomUpdater", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Pour télécharger votre mise à jour vous devez visiter notre site Web .
        /// </summary>
        public static string txtOuvrirWebDetails {
            get {
                return ResourceManager.GetString("txtOuvrirWebDetails", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Mise à jour.
        /// </summary>
        public static string txtOuvrirWebTitre {
            get {
                return ResourceManager.GetString("txtOuvrirWebTitre", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Ouvrir la page Web
        ///.
        /// </summary>
        public static string txtOuvrirWebTitreDlg {
            get {
                return ResourceManager.GetString("txtOuvrirWebTitreDlg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Recherche des mises à jour (Veuillez patienter) ...
        /// </summary>
        public static string txtRechercheEnCours {
            get {
                return ResourceManager.GetString("txtRechercheEnCours", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Rechercher dès maintenant.
        /// </summary>
        public static string txtRechercherMaJ {
            get {
                return ResourceManager.GetString("txtRechercherMaJ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Cliquez ici pour afficher les mises à jour disponibles..
        /// </summary>
        public static string txtTrayDescription {
            get {
                return ResourceManager.GetString("txtTrayDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Des mises à jour vous attendent....
        /// </summary>
        public static string txtTrayTitre {
            get {
                return ResourceManager.GetString("txtTrayTitre", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Rennero Updater v.
        /// </summary>
        public static string txtTrayToolTip {
            get {
                return ResourceManager.GetString("txtTrayToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Version.
        /// </summary>
        public static string txtVersion {
            get {
                return ResourceManager.GetString("txtVersion", resourceCulture);
            }
        }
    }
}
