/*
 * Dialog shown when a licence expires: it displays the licence's expiration date and lets the user
 * open the order page or close, with Cancel as the result either way.
 */
using System.ComponentModel;
using System.Windows.Forms;
using rennero.Properties;
using rennero.common.license;
using System.CodeDom.Compiler;

internal sealed partial class ExpirationForm : Form
{
	public LicenceSystem Licence;

	private IContainer components;

	private Panel panelTop;

	private Panel panelBottom;

	private Panel panel3;

	private Label label1;

	private Label label2;

	private Label lblExpDate;

	private Label label4;

	private Label label5;

	private Label label6;

	private Button btnAchatLicence;

	private Button btnPlusLater;

	private Button button3;

	private PictureBox pbLogoRennero;

	private PictureBox pbLogoRennero1;

	public ExpirationForm()
	{
		this.InitializeComponent();
	}

	public ExpirationForm(LicenceSystem licence)
	{
		this.InitializeComponent();
		this.Licence = licence;
		// With no licence, or an expiration type other than the two handled here, the date label
		// keeps its designer text.
		if (this.Licence != null)
		{
			if (this.Licence.Expiration == TypesExpiration.EXPIRATION_DATE)
			{
				// Both expiration kinds show the same date, formatted as a long date in the
				// current thread culture.
				this.lblExpDate.Text = this.Licence.ExpirationDate.ToLongDateString();
				return;
			}
			if (this.Licence.Expiration == TypesExpiration.EXPIRATION_JOURS)
			{
				this.lblExpDate.Text = this.Licence.ExpirationDate.ToLongDateString();
			}
		}
	}

	/// <summary>
	/// Ouvre la page de commande ; la licence reste expirée, la fenêtre se ferme sans continuer.
	/// </summary>
	private void btnAchatLicence_Click(object sender, System.EventArgs e)
	{
		rennero.common.AtlOutilsCommun.LaunchWebPage(rennero.common.AtlCommonTools.WEBSITE_RENNERO_ORDER, true);
		this.DialogResult = DialogResult.Cancel;
	}

	private void btnFermer_Click(object sender, System.EventArgs e)
	{
		// Setting DialogResult closes the form when it is shown with ShowDialog. The caller gets
		// Cancel here, just as after a purchase, so it cannot tell the two apart.
		this.DialogResult = DialogResult.Cancel;
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}
}
