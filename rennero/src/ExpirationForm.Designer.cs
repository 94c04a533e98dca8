using System.Windows.Forms;

internal sealed partial class ExpirationForm
{
	private void InitializeComponent()
	{
		this.panelTop = new System.Windows.Forms.Panel();
		this.pbLogoRennero = new System.Windows.Forms.PictureBox();
		this.label1 = new System.Windows.Forms.Label();
		this.panel3 = new System.Windows.Forms.Panel();
		this.pbLogoRennero1 = new System.Windows.Forms.PictureBox();
		this.label2 = new System.Windows.Forms.Label();
		this.lblExpDate = new System.Windows.Forms.Label();
		this.label4 = new System.Windows.Forms.Label();
		this.label5 = new System.Windows.Forms.Label();
		this.label6 = new System.Windows.Forms.Label();
		this.panelBottom = new System.Windows.Forms.Panel();
		this.btnAchatLicence = new System.Windows.Forms.Button();
		this.btnPlusLater = new System.Windows.Forms.Button();
		this.button3 = new System.Windows.Forms.Button();
		this.panelTop.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.pbLogoRennero)).BeginInit();
		this.panel3.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.pbLogoRennero1)).BeginInit();
		this.panelBottom.SuspendLayout();
		this.SuspendLayout();
		// 
		// panelTop
		// 
		this.panelTop.BackColor = System.Drawing.Color.White;
		this.panelTop.Controls.Add(this.pbLogoRennero);
		this.panelTop.Controls.Add(this.label1);
		this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
		this.panelTop.Location = new System.Drawing.Point(0, 0);
		this.panelTop.Name = "panelTop";
		this.panelTop.Size = new System.Drawing.Size(454, 64);
		this.panelTop.TabIndex = 0;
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
		this.label1.Size = new System.Drawing.Size(370, 24);
		this.label1.TabIndex = 1;
		this.label1.Text = "Votre licence a expiré";
		// 
		// panel3
		// 
		this.panel3.Controls.Add(this.pbLogoRennero1);
		this.panel3.Controls.Add(this.label2);
		this.panel3.Controls.Add(this.lblExpDate);
		this.panel3.Controls.Add(this.label4);
		this.panel3.Controls.Add(this.label5);
		this.panel3.Controls.Add(this.label6);
		this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
		this.panel3.Name = "panel3";
		this.panel3.TabIndex = 1;
		// 
		// pbLogoRennero1
		// 
		this.pbLogoRennero1.Image = rennero.Properties.Resources.warning;
		this.pbLogoRennero1.Location = new System.Drawing.Point(12, 12);
		this.pbLogoRennero1.Name = "pbLogoRennero1";
		this.pbLogoRennero1.Size = new System.Drawing.Size(32, 32);
		this.pbLogoRennero1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
		this.pbLogoRennero1.TabIndex = 0;
		this.pbLogoRennero1.TabStop = false;
		// 
		// label2
		// 
		this.label2.Location = new System.Drawing.Point(56, 12);
		this.label2.Name = "label2";
		this.label2.Size = new System.Drawing.Size(120, 20);
		this.label2.TabIndex = 1;
		this.label2.Text = "Date d'expiration :";
		// 
		// lblExpDate
		// 
		this.lblExpDate.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
		this.lblExpDate.Location = new System.Drawing.Point(176, 12);
		this.lblExpDate.Name = "lblExpDate";
		this.lblExpDate.Size = new System.Drawing.Size(266, 20);
		this.lblExpDate.TabIndex = 2;
		this.lblExpDate.Text = "-";
		// 
		// label4
		// 
		this.label4.Location = new System.Drawing.Point(56, 40);
		this.label4.Name = "label4";
		this.label4.Size = new System.Drawing.Size(386, 20);
		this.label4.TabIndex = 3;
		this.label4.Text = "La période d'utilisation de ce programme est terminée.";
		// 
		// label5
		// 
		this.label5.Location = new System.Drawing.Point(56, 64);
		this.label5.Name = "label5";
		this.label5.Size = new System.Drawing.Size(386, 20);
		this.label5.TabIndex = 4;
		this.label5.Text = "Pour continuer à l'utiliser, achetez une licence.";
		// 
		// label6
		// 
		this.label6.Location = new System.Drawing.Point(56, 88);
		this.label6.Name = "label6";
		this.label6.Size = new System.Drawing.Size(386, 20);
		this.label6.TabIndex = 5;
		this.label6.Text = "Le programme va se fermer.";
		// 
		// panelBottom
		// 
		this.panelBottom.Controls.Add(this.btnAchatLicence);
		this.panelBottom.Controls.Add(this.btnPlusLater);
		this.panelBottom.Controls.Add(this.button3);
		this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
		this.panelBottom.Name = "panelBottom";
		this.panelBottom.Size = new System.Drawing.Size(454, 44);
		this.panelBottom.TabIndex = 2;
		// 
		// btnAchatLicence
		// 
		this.btnAchatLicence.Location = new System.Drawing.Point(12, 10);
		this.btnAchatLicence.Name = "btnAchatLicence";
		this.btnAchatLicence.Size = new System.Drawing.Size(150, 25);
		this.btnAchatLicence.TabIndex = 0;
		this.btnAchatLicence.Text = "Acheter une licence";
		this.btnAchatLicence.Click += new System.EventHandler(this.btnAchatLicence_Click);
		// 
		// btnPlusLater
		// 
		this.btnPlusLater.Location = new System.Drawing.Point(260, 10);
		this.btnPlusLater.Name = "btnPlusLater";
		this.btnPlusLater.Size = new System.Drawing.Size(88, 25);
		this.btnPlusLater.TabIndex = 1;
		this.btnPlusLater.Text = "Plus tard";
		this.btnPlusLater.Click += new System.EventHandler(this.btnFermer_Click);
		// 
		// button3
		// 
		this.button3.Location = new System.Drawing.Point(354, 10);
		this.button3.Name = "button3";
		this.button3.Size = new System.Drawing.Size(88, 25);
		this.button3.TabIndex = 2;
		this.button3.Text = "Quitter";
		this.button3.Click += new System.EventHandler(this.btnFermer_Click);
		// 
		// ExpirationForm
		// 
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.ClientSize = new System.Drawing.Size(454, 236);
		this.Controls.Add(this.panel3);
		this.Controls.Add(this.panelBottom);
		this.Controls.Add(this.panelTop);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "ExpirationForm";
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		this.Text = "Licence expirée";
		this.panelTop.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.pbLogoRennero)).EndInit();
		this.panel3.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.pbLogoRennero1)).EndInit();
		this.panelBottom.ResumeLayout(false);
		this.ResumeLayout(false);
	}
}
