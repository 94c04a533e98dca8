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

	/// <summary>
	/// The parameterless constructor passes a null licence, so the designer and callers without a
	/// licence get the same setup.
	/// </summary>
	public CountdownForm() : this(null)
	{
	}

	public CountdownForm(LicenceSystem licence)
	{
		this.InitializeComponent();
		// Continue stays disabled at first, so the user cannot dismiss the window right away.
		this.btnContinue.Enabled = false;
		this._Timer.Interval = 1000;
		this._Timer.Tag = "10 secondes";
		this._Timer.Enabled = true;
		// The tick handler runs once straight away instead of after the first 1000 ms interval, so
		// the first display does not lag one second.
		this._Timer_Tick(null, null);
		// Licence is assigned after that first tick, so the handler sees a null Licence on its
		// first call.
		this.Licence = licence;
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
