using System;


using PSTaskDialog;


namespace rennero.om.ui
{
	public class RecoveryDlg : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private PSTaskDialog.CommandButton cmdQuitter;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private PSTaskDialog.CommandButton cmdCDROM;
		private PSTaskDialog.CommandButton cmdMiseAJour;
		private PSTaskDialog.CommandButton cmdSacOutil;
		#region " Windows Form Designer generated code "
		public RecoveryDlg()
			: this((rennero.common.license.LicenceSystem)null)
		{
		}


		public RecoveryDlg(rennero.common.license.LicenceSystem licence)
		{
			InitializeComponent();

			if (licence != null && licence.Type != rennero.common.license.TypesLicence.LICENCE_PERSO)
			{
				cmdCDROM.Tag = "Commander";
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		//Windows Form Designer requires the following procedure
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecoveryDlg));
			this.cmdQuitter = new PSTaskDialog.CommandButton();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.cmdMiseAJour = new PSTaskDialog.CommandButton();
			this.cmdSacOutil = new PSTaskDialog.CommandButton();
			this.cmdCDROM = new PSTaskDialog.CommandButton();
			this.SuspendLayout();
			// 
			// cmdQuitter
			// 
			resources.ApplyResources(this.cmdQuitter, "cmdQuitter");
			this.cmdQuitter.AutoHeight = true;
			this.cmdQuitter.Name = "cmdQuitter";
			this.cmdQuitter.SmallFont = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdQuitter.UseVisualStyleBackColor = true;
			this.cmdQuitter.Click += new System.EventHandler(this.cmdQuitter_Click);
			// 
			// label5
			// 
			resources.ApplyResources(this.label5, "label5");
			this.label5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(51)))), ((int)(((byte)(153)))));
			this.label5.Name = "label5";
			// 
			// label6
			// 
			resources.ApplyResources(this.label6, "label6");
			this.label6.Name = "label6";
			// 
			// cmdMiseAJour
			// 
			resources.ApplyResources(this.cmdMiseAJour, "cmdMiseAJour");
			this.cmdMiseAJour.AutoHeight = true;
			this.cmdMiseAJour.Name = "cmdMiseAJour";
			this.cmdMiseAJour.SmallFont = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdMiseAJour.UseVisualStyleBackColor = true;
			this.cmdMiseAJour.Click += new System.EventHandler(this.cmdMiseAJour_Click);
			// 
			// cmdSacOutil
			// 
			resources.ApplyResources(this.cmdSacOutil, "cmdSacOutil");
			this.cmdSacOutil.AutoHeight = true;
			this.cmdSacOutil.Name = "cmdSacOutil";
			this.cmdSacOutil.SmallFont = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdSacOutil.UseVisualStyleBackColor = true;
			this.cmdSacOutil.Click += new System.EventHandler(this.cmdSacOutil_Click);
			// 
			// cmdCDROM
			// 
			resources.ApplyResources(this.cmdCDROM, "cmdCDROM");
			this.cmdCDROM.AutoHeight = true;
			this.cmdCDROM.Name = "cmdCDROM";
			this.cmdCDROM.SmallFont = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdCDROM.UseVisualStyleBackColor = true;
			this.cmdCDROM.Click += new System.EventHandler(this.cmdCDROM_Click);
			// 
			// RecoveryDlg
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.cmdCDROM);
			this.Controls.Add(this.cmdSacOutil);
			this.Controls.Add(this.cmdMiseAJour);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.cmdQuitter);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "RecoveryDlg";
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private void cmdQuitter_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void cmdMiseAJour_Click(object sender, EventArgs e)
		{
            rennero.common.AtlOutilsCommun.LaunchUpdate(System.Globalization.CultureInfo.CurrentCulture.Name, false, "", false, true);
			this.Close();
		}

		private void cmdSacOutil_Click(object sender, EventArgs e)
		{
			rennero.common.AtlOutilsCommun.LaunchRepair(System.Globalization.CultureInfo.CurrentCulture.Name, false, "", false, true);
			this.Close();
		}

		private void cmdCDROM_Click(object sender, EventArgs e)
		{
			if (cmdCDROM.Tag != null)
			{
				RecoveryContactDlg dlg = new RecoveryContactDlg();
				dlg.Owner = this;
				dlg.ShowDialog();
			}
			else
			{
                if (rennero.common.AtlOutilsCommun.AtlMessageBoxWarningEtLien(rennero.Properties.Resources.txtPrincipalRecoveryContact, rennero.Properties.Resources.txtMessageRecoveryContact, rennero.Properties.Resources.txtTitreRecoveryContact, rennero.Properties.Resources.txtCommandeRecoveryContact, this.Handle) == 0)
				{
					string lang = System.Globalization.CultureInfo.CurrentCulture.Name.ToLower().Substring(0, 2);
					if (lang == "fr")
					{
                        rennero.common.AtlOutilsCommun.LaunchWebPage(rennero.common.AtlOutilsCommun.WEBSITE_RENNERO_LICENSE, true);
					}
					else if (lang == "es")
					{
                        rennero.common.AtlOutilsCommun.LaunchWebPage(rennero.common.AtlOutilsCommun.WEBSITE_RENNERO_LICENSE_ES, true);
					}
					else
					{
                        rennero.common.AtlOutilsCommun.LaunchWebPage(rennero.common.AtlOutilsCommun.WEBSITE_RENNERO_LICENSE_EN, true);
					}
				}
			}
			this.Close();
		}
	}
}
