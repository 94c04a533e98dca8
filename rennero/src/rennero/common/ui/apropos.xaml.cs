using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Navigation;
using rennero.common.license;

namespace rennero.common.ui
{
    /// <summary>
    /// Logique d'interaction pour apropos.xaml : la boîte « A propos » commune à la suite.
    /// </summary>
    public partial class apropos : Window
    {
        public apropos()
        {
            InitializeComponent();
        }

        public void SetCopyright(string copyright)
        {
            txtCopyright.Text = copyright;
        }

        /// <summary>
        /// Les champs séparés par "|" (libellé, version, édition, date) sont affichés à la suite.
        /// </summary>
        public void SetVersion(string version)
        {
            // Each "|" becomes a space, so "a|b|c" is shown as "a b c".
            txtVersion.Text = version.Replace('|', ' ');
        }

        /// <summary>
        /// Edition du programme en cours : 32 ou 64 bits.
        /// </summary>
        public string GetEdition()
        {
            // IntPtr.Size is 4 in a 32-bit process and 8 in a 64-bit one, giving 32 or 64.
            return (IntPtr.Size * 8) + " " + Properties.Resources.txtBits;
        }

        public void SetSiteWeb(string texte, string adresse)
        {
            txtSiteWeb.Text = texte;
            // new Uri throws on an address that is not an absolute URI.
            lnkSiteWeb.NavigateUri = new Uri(adresse);
        }

        public void SetEmail(string email)
        {
            txtEmail.Text = email;
            // Prefixing "mailto:" makes the link open a mail message to the address.
            lnkEmail.NavigateUri = new Uri("mailto:" + email);
        }

        public void SetLicence(LicenceSystem licence)
        {
            string texte;
            // LICENCE_PERSO and LICENCE_PERSO_DON share one text. Any other type, including
            // LicenceAucune, falls to the default warning text.
            switch (licence.Type)
            {
                case TypesLicence.LICENCE_DEMO:
                    texte = Properties.Resources.txtLicenceDemo;
                    break;
                case TypesLicence.LICENCE_PERSO:
                case TypesLicence.LICENCE_PERSO_DON:
                    texte = Properties.Resources.txtLicencePerso;
                    break;
                case TypesLicence.LICENCE_PRO:
                    texte = Properties.Resources.txtLicencePro;
                    break;
                case TypesLicence.LICENCE_EDUCATION:
                    texte = Properties.Resources.txtLicenceEducation;
                    break;
                case TypesLicence.LICENCE_BETA:
                    texte = Properties.Resources.txtLicenceBeta;
                    break;
                case TypesLicence.Perpetuelle:
                    texte = Properties.Resources.txtIllimite;
                    break;
                default:
                    texte = Properties.Resources.txtAvertissementSans;
                    break;
            }
            // The expiry date is appended only when the licence has an expiry kind.
            // ToLongDateString formats it in the current culture.
            if (licence.Expiration != TypesExpiration.EXPIRATION_AUCUNE)
            {
                texte += " - " + Properties.Resources.txtExpire + " " + licence.ExpirationDate.ToLongDateString();
            }
            txtLicence.Text = Properties.Resources.txtLicence + " : " + texte;
        }

        public void SetLogo(ImageSource logo)
        {
            imgLogo.Source = logo;
        }

        private void lien_RequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            AtlOutilsCommun.LaunchWebPage(e.Uri.ToString(), true);
            // Marking the event handled stops it from travelling further up the element tree once
            // the launcher has been called.
            e.Handled = true;
        }

        private void btnFermer_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
