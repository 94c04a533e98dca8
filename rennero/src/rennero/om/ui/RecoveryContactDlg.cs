using System;
using System.Windows.Forms;
using rennero.common;

namespace rennero.om.ui
{
	/// <summary>
	/// Formulaire de contact de la récupération : les moyens de joindre l'éditeur (courriel, site
	/// web), chacun ouvert par LaunchWebPage.
	/// </summary>
	public partial class RecoveryContactDlg : Form
	{
		public RecoveryContactDlg()
		{
			InitializeComponent();
			lnkCourriel.Text = AtlCommonTools.EMAIL_GENERAL;
			lnkSiteWeb.Text = AtlCommonTools.WEBSITE_RENNERO;
		}

		private void lnkCourriel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			AtlOutilsCommun.LaunchWebPage("mailto:" + AtlCommonTools.EMAIL_GENERAL, true);
		}

		private void lnkSiteWeb_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			AtlOutilsCommun.LaunchWebPage(AtlCommonTools.WEBSITE_RENNERO, true);
		}

		private void btnFermer_Click(object sender, EventArgs e)
		{
			this.Close();
		}
	}
}
