using System.Windows.Forms;

internal sealed partial class CountdownForm
{
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		this.pnlTop = new System.Windows.Forms.Panel();
		this.pbLogoRennero = new System.Windows.Forms.PictureBox();
		this.label1 = new System.Windows.Forms.Label();
		this.label2 = new System.Windows.Forms.Label();
		this.lblLogin = new System.Windows.Forms.Label();
		this.label4 = new System.Windows.Forms.Label();
		this.pnlBottom = new System.Windows.Forms.Panel();
		this.btnLogOut = new System.Windows.Forms.Button();
		this.btnContinue = new System.Windows.Forms.Button();
		this._Timer = new System.Windows.Forms.Timer(this.components);
		this.pnlTop.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.pbLogoRennero)).BeginInit();
		this.pnlBottom.SuspendLayout();
		this.SuspendLayout();
		// 
		// pnlTop
		// 
		this.pnlTop.BackColor = System.Drawing.Color.White;
		this.pnlTop.Controls.Add(this.pbLogoRennero);
		this.pnlTop.Controls.Add(this.label1);
		this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
		this.pnlTop.Location = new System.Drawing.Point(0, 0);
		this.pnlTop.Name = "pnlTop";
		this.pnlTop.Size = new System.Drawing.Size(434, 64);
		this.pnlTop.TabIndex = 0;
		// 
		// pbLogoRennero
		// 
		this.pbLogoRennero.Image = rennero.Properties.Resources.company;
		this.pbLogoRennero.Location = new System.Drawing.Point(12, 8);
		this.pbLogoRennero.Name = "pbLogoRennero";
		this.pbLogoRennero.Size = new System.Drawing.Size(48, 48);
		this.pbLogoRennero.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
		this.pbLogoRennero.TabIndex = 0;
		this.pbLogoRennero.TabStop = false;
		// 
		// label1
		// 
		this.label1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
		this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(51)))), ((int)(((byte)(153)))));
		this.label1.Location = new System.Drawing.Point(72, 20);
		this.label1.Name = "label1";
		this.label1.Size = new System.Drawing.Size(350, 24);
		this.label1.TabIndex = 1;
		this.label1.Text = "Version d'évaluation";
		// 
		// label2
		// 
		this.label2.Location = new System.Drawing.Point(12, 76);
		this.label2.Name = "label2";
		this.label2.Size = new System.Drawing.Size(410, 48);
		this.label2.TabIndex = 1;
		this.label2.Text = "Ce programme n'est pas activé par une licence. Vous pourrez continuer à l'utiliser dans :";
		// 
		// lblLogin
		// 
		this.lblLogin.Location = new System.Drawing.Point(12, 160);
		this.lblLogin.Name = "lblLogin";
		this.lblLogin.Size = new System.Drawing.Size(410, 20);
		this.lblLogin.TabIndex = 3;
		this.lblLogin.Text = "Aucune licence";
		// 
		// label4
		// 
		this.label4.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
		this.label4.Location = new System.Drawing.Point(12, 128);
		this.label4.Name = "label4";
		this.label4.Size = new System.Drawing.Size(410, 24);
		this.label4.TabIndex = 2;
		// 
		// pnlBottom
		// 
		this.pnlBottom.BackColor = System.Drawing.SystemColors.Control;
		this.pnlBottom.Controls.Add(this.btnLogOut);
		this.pnlBottom.Controls.Add(this.btnContinue);
		this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
		this.pnlBottom.Location = new System.Drawing.Point(0, 192);
		this.pnlBottom.Name = "pnlBottom";
		this.pnlBottom.Size = new System.Drawing.Size(434, 44);
		this.pnlBottom.TabIndex = 4;
		// 
		// btnLogOut
		// 
		this.btnLogOut.Location = new System.Drawing.Point(240, 10);
		this.btnLogOut.Name = "btnLogOut";
		this.btnLogOut.Size = new System.Drawing.Size(88, 25);
		this.btnLogOut.TabIndex = 1;
		this.btnLogOut.Text = "Quitter";
		this.btnLogOut.Click += new System.EventHandler(this.btnLogOut_Click);
		// 
		// btnContinue
		// 
		this.btnContinue.Location = new System.Drawing.Point(334, 10);
		this.btnContinue.Name = "btnContinue";
		this.btnContinue.Size = new System.Drawing.Size(88, 25);
		this.btnContinue.TabIndex = 0;
		this.btnContinue.Text = "Continuer";
		this.btnContinue.Click += new System.EventHandler(this.btnContinue_Click);
		// 
		// _Timer
		// 
		this._Timer.Tick += new System.EventHandler(this._Timer_Tick);
		// 
		// CountdownForm
		// 
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.ClientSize = new System.Drawing.Size(434, 236);
		this.ControlBox = false;
		this.Controls.Add(this.label4);
		this.Controls.Add(this.lblLogin);
		this.Controls.Add(this.label2);
		this.Controls.Add(this.pnlBottom);
		this.Controls.Add(this.pnlTop);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		this.Name = "CountdownForm";
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		this.Text = "Licence";
		this.pnlTop.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.pbLogoRennero)).EndInit();
		this.pnlBottom.ResumeLayout(false);
		this.ResumeLayout(false);
	}
}
