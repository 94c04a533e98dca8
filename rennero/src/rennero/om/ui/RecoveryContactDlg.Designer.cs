namespace rennero.om.ui
{
	partial class RecoveryContactDlg
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label lblTitre;
		private System.Windows.Forms.Label lblCourriel;
		private System.Windows.Forms.LinkLabel lnkCourriel;
		private System.Windows.Forms.Label lblSiteWeb;
		private System.Windows.Forms.LinkLabel lnkSiteWeb;
		private System.Windows.Forms.Button btnFermer;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.lblTitre = new System.Windows.Forms.Label();
			this.lblCourriel = new System.Windows.Forms.Label();
			this.lnkCourriel = new System.Windows.Forms.LinkLabel();
			this.lblSiteWeb = new System.Windows.Forms.Label();
			this.lnkSiteWeb = new System.Windows.Forms.LinkLabel();
			this.btnFermer = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblTitre
			// 
			this.lblTitre.Font = new System.Drawing.Font("Segoe UI", 11F);
			this.lblTitre.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(51)))), ((int)(((byte)(153)))));
			this.lblTitre.Location = new System.Drawing.Point(12, 12);
			this.lblTitre.Name = "lblTitre";
			this.lblTitre.Size = new System.Drawing.Size(360, 24);
			this.lblTitre.TabIndex = 0;
			this.lblTitre.Text = "Contacter l'éditeur";
			// 
			// lblCourriel
			// 
			this.lblCourriel.Location = new System.Drawing.Point(12, 48);
			this.lblCourriel.Name = "lblCourriel";
			this.lblCourriel.Size = new System.Drawing.Size(100, 20);
			this.lblCourriel.TabIndex = 1;
			this.lblCourriel.Text = "Courriel :";
			// 
			// lnkCourriel
			// 
			this.lnkCourriel.Location = new System.Drawing.Point(112, 48);
			this.lnkCourriel.Name = "lnkCourriel";
			this.lnkCourriel.Size = new System.Drawing.Size(260, 20);
			this.lnkCourriel.TabIndex = 2;
			this.lnkCourriel.TabStop = true;
			this.lnkCourriel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkCourriel_LinkClicked);
			// 
			// lblSiteWeb
			// 
			this.lblSiteWeb.Location = new System.Drawing.Point(12, 76);
			this.lblSiteWeb.Name = "lblSiteWeb";
			this.lblSiteWeb.Size = new System.Drawing.Size(100, 20);
			this.lblSiteWeb.TabIndex = 3;
			this.lblSiteWeb.Text = "Site web :";
			// 
			// lnkSiteWeb
			// 
			this.lnkSiteWeb.Location = new System.Drawing.Point(112, 76);
			this.lnkSiteWeb.Name = "lnkSiteWeb";
			this.lnkSiteWeb.Size = new System.Drawing.Size(260, 20);
			this.lnkSiteWeb.TabIndex = 4;
			this.lnkSiteWeb.TabStop = true;
			this.lnkSiteWeb.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkSiteWeb_LinkClicked);
			// 
			// btnFermer
			// 
			this.btnFermer.Location = new System.Drawing.Point(284, 112);
			this.btnFermer.Name = "btnFermer";
			this.btnFermer.Size = new System.Drawing.Size(88, 25);
			this.btnFermer.TabIndex = 5;
			this.btnFermer.Text = "Fermer";
			this.btnFermer.Click += new System.EventHandler(this.btnFermer_Click);
			// 
			// RecoveryContactDlg
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(384, 149);
			this.Controls.Add(this.btnFermer);
			this.Controls.Add(this.lnkSiteWeb);
			this.Controls.Add(this.lblSiteWeb);
			this.Controls.Add(this.lnkCourriel);
			this.Controls.Add(this.lblCourriel);
			this.Controls.Add(this.lblTitre);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "RecoveryContactDlg";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Contact";
			this.ResumeLayout(false);
		}
	}
}
