namespace rennero.Properties {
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
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("rennero.Properties.Resources", typeof(Resources).Assembly);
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
        
        public static string AideSommairePath {
            get {
                return ResourceManager.GetString("AideSommairePath", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap android_app_on_play_logo_small {
            get {
                object obj = ResourceManager.GetObject("android-app-on-play-logo-small", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap bookcase {
            get {
                object obj = ResourceManager.GetObject("bookcase", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap btn_don {
            get {
                object obj = ResourceManager.GetObject("btn_don", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap btn_don_en {
            get {
                object obj = ResourceManager.GetObject("btn_don_en", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap btn_don_es {
            get {
                object obj = ResourceManager.GetObject("btn_don_es", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap company {
            get {
                object obj = ResourceManager.GetObject("company", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string CONTRAT_LICENCE {
            get {
                return ResourceManager.GetString("CONTRAT_LICENCE", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap facebook {
            get {
                object obj = ResourceManager.GetObject("facebook", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap imageres_61 {
            get {
                object obj = ResourceManager.GetObject("imageres_61", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap kfm_home {
            get {
                object obj = ResourceManager.GetObject("kfm_home", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string txtAideCopyright {
            get {
                return ResourceManager.GetString("txtAideCopyright", resourceCulture);
            }
        }
        
        public static string txtAideCours {
            get {
                return ResourceManager.GetString("txtAideCours", resourceCulture);
            }
        }
        
        public static string txtAideSupport {
            get {
                return ResourceManager.GetString("txtAideSupport", resourceCulture);
            }
        }
        
        public static string txtAnnuler {
            get {
                return ResourceManager.GetString("txtAnnuler", resourceCulture);
            }
        }
        
        public static string txtAppliquer {
            get {
                return ResourceManager.GetString("txtAppliquer", resourceCulture);
            }
        }
        
        public static string txtAvertissement {
            get {
                return ResourceManager.GetString("txtAvertissement", resourceCulture);
            }
        }
        
        public static string txtAvertissementDemo {
            get {
                return ResourceManager.GetString("txtAvertissementDemo", resourceCulture);
            }
        }
        
        public static string txtAvertissementPro {
            get {
                return ResourceManager.GetString("txtAvertissementPro", resourceCulture);
            }
        }
        
        public static string txtAvertissementSans {
            get {
                return ResourceManager.GetString("txtAvertissementSans", resourceCulture);
            }
        }
        
        public static string txtBits {
            get {
                return ResourceManager.GetString("txtBits", resourceCulture);
            }
        }
        
        public static string txtCDROM {
            get {
                return ResourceManager.GetString("txtCDROM", resourceCulture);
            }
        }
        
        public static string txtCDROMCommandes {
            get {
                return ResourceManager.GetString("txtCDROMCommandes", resourceCulture);
            }
        }
        
        public static string txtCDROMInsert {
            get {
                return ResourceManager.GetString("txtCDROMInsert", resourceCulture);
            }
        }
        
        public static string txtCDROMTitre {
            get {
                return ResourceManager.GetString("txtCDROMTitre", resourceCulture);
            }
        }
        
        public static string txtChangerLicence {
            get {
                return ResourceManager.GetString("txtChangerLicence", resourceCulture);
            }
        }
        
        public static string txtCharger {
            get {
                return ResourceManager.GetString("txtCharger", resourceCulture);
            }
        }
        
        public static string txtCommander {
            get {
                return ResourceManager.GetString("txtCommander", resourceCulture);
            }
        }
        
        public static string txtCommandeRecoveryContact {
            get {
                return ResourceManager.GetString("txtCommandeRecoveryContact", resourceCulture);
            }
        }
        
        public static string txtConsigne {
            get {
                return ResourceManager.GetString("txtConsigne", resourceCulture);
            }
        }
        
        public static string txtCourriel {
            get {
                return ResourceManager.GetString("txtCourriel", resourceCulture);
            }
        }
        
        public static string txtDescCDROM {
            get {
                return ResourceManager.GetString("txtDescCDROM", resourceCulture);
            }
        }
        
        public static string txtDon {
            get {
                return ResourceManager.GetString("txtDon", resourceCulture);
            }
        }
        
        public static string txtEnregistrement {
            get {
                return ResourceManager.GetString("txtEnregistrement", resourceCulture);
            }
        }
        
        public static string txtErreur {
            get {
                return ResourceManager.GetString("txtErreur", resourceCulture);
            }
        }
        
        public static string txtErreurAide {
            get {
                return ResourceManager.GetString("txtErreurAide", resourceCulture);
            }
        }
        
        public static string txtErreurAideBtn {
            get {
                return ResourceManager.GetString("txtErreurAideBtn", resourceCulture);
            }
        }
        
        public static string txtErreurCDROM {
            get {
                return ResourceManager.GetString("txtErreurCDROM", resourceCulture);
            }
        }
        
        public static string txtErreurContratMsg {
            get {
                return ResourceManager.GetString("txtErreurContratMsg", resourceCulture);
            }
        }
        
        public static string txtErreurContratTitre {
            get {
                return ResourceManager.GetString("txtErreurContratTitre", resourceCulture);
            }
        }
        
        public static string txtErreurCopieFichierLicence {
            get {
                return ResourceManager.GetString("txtErreurCopieFichierLicence", resourceCulture);
            }
        }
        
        public static string txtErreurExecOutil {
            get {
                return ResourceManager.GetString("txtErreurExecOutil", resourceCulture);
            }
        }
        
        public static string txtErreurExecOutilOptions {
            get {
                return ResourceManager.GetString("txtErreurExecOutilOptions", resourceCulture);
            }
        }
        
        public static string txtErreurFichierLicence {
            get {
                return ResourceManager.GetString("txtErreurFichierLicence", resourceCulture);
            }
        }
        
        public static string txtErreurLicence {
            get {
                return ResourceManager.GetString("txtErreurLicence", resourceCulture);
            }
        }
        
        public static string txtErreurLicenceBtn {
            get {
                return ResourceManager.GetString("txtErreurLicenceBtn", resourceCulture);
            }
        }
        
        public static string txtErreurLicenceUSB {
            get {
                return ResourceManager.GetString("txtErreurLicenceUSB", resourceCulture);
            }
        }
        
        public static string txtErreurLicenceUSBDesc {
            get {
                return ResourceManager.GetString("txtErreurLicenceUSBDesc", resourceCulture);
            }
        }
        
        public static string txtExpire {
            get {
                return ResourceManager.GetString("txtExpire", resourceCulture);
            }
        }
        
        public static string txtExpireLicence {
            get {
                return ResourceManager.GetString("txtExpireLicence", resourceCulture);
            }
        }
        
        public static string txtFacture {
            get {
                return ResourceManager.GetString("txtFacture", resourceCulture);
            }
        }
        
        public static string txtFermer {
            get {
                return ResourceManager.GetString("txtFermer", resourceCulture);
            }
        }
        
        public static string txtFiltreProgrammes {
            get {
                return ResourceManager.GetString("txtFiltreProgrammes", resourceCulture);
            }
        }
        
        public static string txtIllimite {
            get {
                return ResourceManager.GetString("txtIllimite", resourceCulture);
            }
        }
        
        public static string txtInsererCDROM {
            get {
                return ResourceManager.GetString("txtInsererCDROM", resourceCulture);
            }
        }
        
        public static string txtInternet {
            get {
                return ResourceManager.GetString("txtInternet", resourceCulture);
            }
        }
        
        public static string txtJamais {
            get {
                return ResourceManager.GetString("txtJamais", resourceCulture);
            }
        }
        
        public static string txtLicence {
            get {
                return ResourceManager.GetString("txtLicence", resourceCulture);
            }
        }
        
        public static string txtLicenceBeta {
            get {
                return ResourceManager.GetString("txtLicenceBeta", resourceCulture);
            }
        }
        
        public static string txtLicenceDemo {
            get {
                return ResourceManager.GetString("txtLicenceDemo", resourceCulture);
            }
        }
        
        public static string txtLicenceEducation {
            get {
                return ResourceManager.GetString("txtLicenceEducation", resourceCulture);
            }
        }
        
        public static string txtLicenceFiltre {
            get {
                return ResourceManager.GetString("txtLicenceFiltre", resourceCulture);
            }
        }
        
        public static string txtLicenceIdentique {
            get {
                return ResourceManager.GetString("txtLicenceIdentique", resourceCulture);
            }
        }
        
        public static string txtLicenceIdentiqueTitre {
            get {
                return ResourceManager.GetString("txtLicenceIdentiqueTitre", resourceCulture);
            }
        }
        
        public static string txtLicenceInvalide {
            get {
                return ResourceManager.GetString("txtLicenceInvalide", resourceCulture);
            }
        }
        
        public static string txtLicenceInvalideDemarrage {
            get {
                return ResourceManager.GetString("txtLicenceInvalideDemarrage", resourceCulture);
            }
        }
        
        public static string txtLicenceInvalideTitre {
            get {
                return ResourceManager.GetString("txtLicenceInvalideTitre", resourceCulture);
            }
        }
        
        public static string txtLicenceNom {
            get {
                return ResourceManager.GetString("txtLicenceNom", resourceCulture);
            }
        }
        
        public static string txtLicenceNumero {
            get {
                return ResourceManager.GetString("txtLicenceNumero", resourceCulture);
            }
        }
        
        public static string txtLicencePerso {
            get {
                return ResourceManager.GetString("txtLicencePerso", resourceCulture);
            }
        }
        
        public static string txtLicencePro {
            get {
                return ResourceManager.GetString("txtLicencePro", resourceCulture);
            }
        }
        
        public static string txtLicenceSimple {
            get {
                return ResourceManager.GetString("txtLicenceSimple", resourceCulture);
            }
        }
        
        public static string txtLicenceSociete {
            get {
                return ResourceManager.GetString("txtLicenceSociete", resourceCulture);
            }
        }
        
        public static string txtLicenceValide {
            get {
                return ResourceManager.GetString("txtLicenceValide", resourceCulture);
            }
        }
        
        public static string txtLicenceValideContact {
            get {
                return ResourceManager.GetString("txtLicenceValideContact", resourceCulture);
            }
        }
        
        public static string txtLicenceValideTitre {
            get {
                return ResourceManager.GetString("txtLicenceValideTitre", resourceCulture);
            }
        }
        
        public static string txtMessageRecoveryContact {
            get {
                return ResourceManager.GetString("txtMessageRecoveryContact", resourceCulture);
            }
        }
        
        public static string txtModulesLicence {
            get {
                return ResourceManager.GetString("txtModulesLicence", resourceCulture);
            }
        }
        
        public static string txtNomChecker {
            get {
                return ResourceManager.GetString("txtNomChecker", resourceCulture);
            }
        }
        
        public static string txtNomLicence {
            get {
                return ResourceManager.GetString("txtNomLicence", resourceCulture);
            }
        }
        
        public static string txtNomUpdater {
            get {
                return ResourceManager.GetString("txtNomUpdater", resourceCulture);
            }
        }
        
        public static string txtNumeroLicence {
            get {
                return ResourceManager.GetString("txtNumeroLicence", resourceCulture);
            }
        }
        
        public static string txtOK {
            get {
                return ResourceManager.GetString("txtOK", resourceCulture);
            }
        }
        
        public static string txtOutilQRCompiler {
            get {
                return ResourceManager.GetString("txtOutilQRCompiler", resourceCulture);
            }
        }
        
        public static string txtOutilQRDesigner {
            get {
                return ResourceManager.GetString("txtOutilQRDesigner", resourceCulture);
            }
        }
        
        public static string txtOutilQRGestionEleves {
            get {
                return ResourceManager.GetString("txtOutilQRGestionEleves", resourceCulture);
            }
        }
        
        public static string txtOutilQRScheduler {
            get {
                return ResourceManager.GetString("txtOutilQRScheduler", resourceCulture);
            }
        }
        
        public static string txtPageAccueil {
            get {
                return ResourceManager.GetString("txtPageAccueil", resourceCulture);
            }
        }
        
        public static string txtPagePrecedente {
            get {
                return ResourceManager.GetString("txtPagePrecedente", resourceCulture);
            }
        }
        
        public static string txtPageSuivante {
            get {
                return ResourceManager.GetString("txtPageSuivante", resourceCulture);
            }
        }
        
        public static string txtParcourir {
            get {
                return ResourceManager.GetString("txtParcourir", resourceCulture);
            }
        }
        
        public static string txtPrincipalRecoveryContact {
            get {
                return ResourceManager.GetString("txtPrincipalRecoveryContact", resourceCulture);
            }
        }
        
        public static string txtProgrammeLicence {
            get {
                return ResourceManager.GetString("txtProgrammeLicence", resourceCulture);
            }
        }
        
        public static string txtRemerciements {
            get {
                return ResourceManager.GetString("txtRemerciements", resourceCulture);
            }
        }
        
        public static string txtRemerciementsTexte {
            get {
                return ResourceManager.GetString("txtRemerciementsTexte", resourceCulture);
            }
        }
        
        public static string txtSiteOfficiel {
            get {
                return ResourceManager.GetString("txtSiteOfficiel", resourceCulture);
            }
        }
        
        public static string txtSocieteLicence {
            get {
                return ResourceManager.GetString("txtSocieteLicence", resourceCulture);
            }
        }
        
        public static string txtSupprimerOutilMessage {
            get {
                return ResourceManager.GetString("txtSupprimerOutilMessage", resourceCulture);
            }
        }
        
        public static string txtSupprimerOutilTitre {
            get {
                return ResourceManager.GetString("txtSupprimerOutilTitre", resourceCulture);
            }
        }
        
        public static string txtTitreAideSupport {
            get {
                return ResourceManager.GetString("txtTitreAideSupport", resourceCulture);
            }
        }
        
        public static string txtTitreAideSupportErreur {
            get {
                return ResourceManager.GetString("txtTitreAideSupportErreur", resourceCulture);
            }
        }
        
        public static string txtTitreContact {
            get {
                return ResourceManager.GetString("txtTitreContact", resourceCulture);
            }
        }
        
        public static string txtTitreCopieFichierLicence {
            get {
                return ResourceManager.GetString("txtTitreCopieFichierLicence", resourceCulture);
            }
        }
        
        public static string txtTitreCourriel {
            get {
                return ResourceManager.GetString("txtTitreCourriel", resourceCulture);
            }
        }
        
        public static string txtTitreDlgLicence {
            get {
                return ResourceManager.GetString("txtTitreDlgLicence", resourceCulture);
            }
        }
        
        public static string txtTitreInternet {
            get {
                return ResourceManager.GetString("txtTitreInternet", resourceCulture);
            }
        }
        
        public static string txtTitreLicence {
            get {
                return ResourceManager.GetString("txtTitreLicence", resourceCulture);
            }
        }
        
        public static string txtTitreLicenceUSB {
            get {
                return ResourceManager.GetString("txtTitreLicenceUSB", resourceCulture);
            }
        }
        
        public static string txtTitreRecoveryContact {
            get {
                return ResourceManager.GetString("txtTitreRecoveryContact", resourceCulture);
            }
        }
        
        public static string txtTitrerFichierLicence {
            get {
                return ResourceManager.GetString("txtTitrerFichierLicence", resourceCulture);
            }
        }
        
        public static string txtUsersLicence {
            get {
                return ResourceManager.GetString("txtUsersLicence", resourceCulture);
            }
        }
        
        public static string txtVersion {
            get {
                return ResourceManager.GetString("txtVersion", resourceCulture);
            }
        }
        
        public static string txtVersionLicence {
            get {
                return ResourceManager.GetString("txtVersionLicence", resourceCulture);
            }
        }
        
        public static string txtZoom {
            get {
                return ResourceManager.GetString("txtZoom", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap warning {
            get {
                object obj = ResourceManager.GetObject("warning", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
