/*
 * Modal dialog that keeps Continue disabled for ten seconds while a label counts down once per
 * second, then returns OK from Continue or Cancel from the other button. The remaining count is
 * stored as text in the timer's Tag and parsed on each tick. A demo licence replaces the login
 * label with the demo text.
 */
using rennero.Properties;
using rennero.common.license;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Windows.Forms;

internal sealed partial class CountdownForm : Form
{
	public LicenceSystem Licence;

	private IContainer components;

	private Panel pnlTop;

	private Label label1;

	private Label label2;

	private Label lblLogin;

	private Label label4;

	private Button btnLogOut;

	private Button btnContinue;

	private Panel pnlBottom;

	private Timer _Timer;

	private PictureBox pbLogoRennero;

	public CountdownForm() : this(null)
	{
	}

	public CountdownForm(LicenceSystem licence)
	{
		this.InitializeComponent();
		this.btnContinue.Enabled = false;
		this._Timer.Interval = 1000;
		this._Timer.Tag = "10 secondes";
		this._Timer.Enabled = true;
		// Runs once before the first real tick, so the label shows "10 secondes" at once and Tag
		// becomes "9 secondes". Licence is still unset at this point, so the demo text appears
		// only from the first real tick.
		this._Timer_Tick(null, null);
		this.Licence = licence;
	}

	/// <summary>
	/// Le Tag du minuteur porte les secondes qui restent ("10 secondes") : une de moins à chaque
	/// tic, puis Continuer s'active.
	/// </summary>
	private void _Timer_Tick(object sender, System.EventArgs e)
	{
		int secondes = int.Parse(((string)this._Timer.Tag).Split(' ')[0]);
		if (this.Licence != null && this.Licence.Type == TypesLicence.LICENCE_DEMO)
		{
			this.lblLogin.Text = Resources.txtLicenceDemo;
		}
		if (secondes > 0)
		{
			this.label4.Text = (string)this._Timer.Tag;
			this._Timer.Tag = (secondes - 1) + " secondes";
			return;
		}
		this._Timer.Enabled = false;
		this.label4.Text = string.Empty;
		this.btnContinue.Enabled = true;
	}

	private void btnContinue_Click(object sender, System.EventArgs e)
	{
		this.DialogResult = DialogResult.OK;
	}

	private void btnLogOut_Click(object sender, System.EventArgs e)
	{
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
