namespace rennero.qr.quickaccess
{
    partial class OptionsGeneral
    {
        private System.Windows.Forms.Label lblDocumentDemarrage;
        private System.Windows.Forms.ComboBox cboDocumentDemarrage;
        private System.Windows.Forms.TextBox txtDocumentExistant;
        private System.Windows.Forms.CheckBox chkBienvenue;

        private void InitializeComponent()
        {
            this.lblDocumentDemarrage = new System.Windows.Forms.Label();
            this.cboDocumentDemarrage = new System.Windows.Forms.ComboBox();
            this.txtDocumentExistant = new System.Windows.Forms.TextBox();
            this.chkBienvenue = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // lblDocumentDemarrage
            // 
            this.lblDocumentDemarrage.Location = new System.Drawing.Point(12, 12);
            this.lblDocumentDemarrage.Name = "lblDocumentDemarrage";
            this.lblDocumentDemarrage.Size = new System.Drawing.Size(360, 17);
            this.lblDocumentDemarrage.TabIndex = 0;
            this.lblDocumentDemarrage.Text = "Au démarrage des programmes :";
            // 
            // cboDocumentDemarrage
            // 
            this.cboDocumentDemarrage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDocumentDemarrage.Items.AddRange(new object[] {
                "Ouvrir un nouveau document",
                "Ouvrir le dernier document",
                "Ouvrir le document suivant :"});
            this.cboDocumentDemarrage.Location = new System.Drawing.Point(12, 32);
            this.cboDocumentDemarrage.Name = "cboDocumentDemarrage";
            this.cboDocumentDemarrage.Size = new System.Drawing.Size(360, 21);
            this.cboDocumentDemarrage.TabIndex = 1;
            // 
            // txtDocumentExistant
            // 
            this.txtDocumentExistant.Location = new System.Drawing.Point(28, 60);
            this.txtDocumentExistant.Name = "txtDocumentExistant";
            this.txtDocumentExistant.Size = new System.Drawing.Size(344, 21);
            this.txtDocumentExistant.TabIndex = 2;
            // 
            // chkBienvenue
            // 
            this.chkBienvenue.Location = new System.Drawing.Point(12, 92);
            this.chkBienvenue.Name = "chkBienvenue";
            this.chkBienvenue.Size = new System.Drawing.Size(360, 21);
            this.chkBienvenue.TabIndex = 3;
            this.chkBienvenue.Text = "Afficher l'écran de bienvenue";
            // 
            // OptionsGeneral
            // 
            this.Controls.Add(this.lblDocumentDemarrage);
            this.Controls.Add(this.cboDocumentDemarrage);
            this.Controls.Add(this.txtDocumentExistant);
            this.Controls.Add(this.chkBienvenue);
            this.Name = "OptionsGeneral";
            this.Size = new System.Drawing.Size(400, 300);
            this.ResumeLayout(false);
        }
    }

    partial class OptionsInterface
    {
        private System.Windows.Forms.CheckBox chkIconTray;
        private System.Windows.Forms.CheckBox chkPremierPlan;
        private System.Windows.Forms.CheckBox chkTextesBO;
        private System.Windows.Forms.CheckBox chkBOAplatie;
        private System.Windows.Forms.CheckBox chkBOFormat;
        private System.Windows.Forms.CheckBox chkAstuces;
        private System.Windows.Forms.CheckBox chkStyleBO;

        private void InitializeComponent()
        {
            this.chkIconTray = new System.Windows.Forms.CheckBox();
            this.chkPremierPlan = new System.Windows.Forms.CheckBox();
            this.chkTextesBO = new System.Windows.Forms.CheckBox();
            this.chkBOAplatie = new System.Windows.Forms.CheckBox();
            this.chkBOFormat = new System.Windows.Forms.CheckBox();
            this.chkAstuces = new System.Windows.Forms.CheckBox();
            this.chkStyleBO = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // chkIconTray
            // 
            this.chkIconTray.Location = new System.Drawing.Point(12, 12);
            this.chkIconTray.Name = "chkIconTray";
            this.chkIconTray.Size = new System.Drawing.Size(360, 21);
            this.chkIconTray.TabIndex = 0;
            this.chkIconTray.Text = "Afficher l'icône dans la zone de notification";
            // 
            // chkPremierPlan
            // 
            this.chkPremierPlan.Location = new System.Drawing.Point(12, 36);
            this.chkPremierPlan.Name = "chkPremierPlan";
            this.chkPremierPlan.Size = new System.Drawing.Size(360, 21);
            this.chkPremierPlan.TabIndex = 1;
            this.chkPremierPlan.Text = "Garder les fenêtres au premier plan";
            // 
            // chkTextesBO
            // 
            this.chkTextesBO.Location = new System.Drawing.Point(12, 60);
            this.chkTextesBO.Name = "chkTextesBO";
            this.chkTextesBO.Size = new System.Drawing.Size(360, 21);
            this.chkTextesBO.TabIndex = 2;
            this.chkTextesBO.Text = "Afficher les textes des barres d'outils";
            // 
            // chkBOAplatie
            // 
            this.chkBOAplatie.Location = new System.Drawing.Point(12, 84);
            this.chkBOAplatie.Name = "chkBOAplatie";
            this.chkBOAplatie.Size = new System.Drawing.Size(360, 21);
            this.chkBOAplatie.TabIndex = 3;
            this.chkBOAplatie.Text = "Barres d'outils plates";
            // 
            // chkBOFormat
            // 
            this.chkBOFormat.Location = new System.Drawing.Point(12, 108);
            this.chkBOFormat.Name = "chkBOFormat";
            this.chkBOFormat.Size = new System.Drawing.Size(360, 21);
            this.chkBOFormat.TabIndex = 4;
            this.chkBOFormat.Text = "Afficher la barre d'outils Format";
            // 
            // chkAstuces
            // 
            this.chkAstuces.Location = new System.Drawing.Point(12, 132);
            this.chkAstuces.Name = "chkAstuces";
            this.chkAstuces.Size = new System.Drawing.Size(360, 21);
            this.chkAstuces.TabIndex = 5;
            this.chkAstuces.Text = "Afficher les astuces en bas des dialogues";
            // 
            // chkStyleBO
            // 
            this.chkStyleBO.Location = new System.Drawing.Point(12, 156);
            this.chkStyleBO.Name = "chkStyleBO";
            this.chkStyleBO.Size = new System.Drawing.Size(360, 21);
            this.chkStyleBO.TabIndex = 6;
            this.chkStyleBO.Text = "Barres d'outils au thème du système";
            // 
            // OptionsInterface
            // 
            this.Controls.Add(this.chkIconTray);
            this.Controls.Add(this.chkPremierPlan);
            this.Controls.Add(this.chkTextesBO);
            this.Controls.Add(this.chkBOAplatie);
            this.Controls.Add(this.chkBOFormat);
            this.Controls.Add(this.chkAstuces);
            this.Controls.Add(this.chkStyleBO);
            this.Name = "OptionsInterface";
            this.Size = new System.Drawing.Size(400, 300);
            this.ResumeLayout(false);
        }
    }

    partial class OptionsOutils
    {
        private System.Windows.Forms.CheckBox chkVerifierConfig;
        private System.Windows.Forms.CheckBox chkVerifierMAJ;

        private void InitializeComponent()
        {
            this.chkVerifierConfig = new System.Windows.Forms.CheckBox();
            this.chkVerifierMAJ = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // chkVerifierConfig
            // 
            this.chkVerifierConfig.Location = new System.Drawing.Point(12, 12);
            this.chkVerifierConfig.Name = "chkVerifierConfig";
            this.chkVerifierConfig.Size = new System.Drawing.Size(360, 21);
            this.chkVerifierConfig.TabIndex = 0;
            this.chkVerifierConfig.Text = "Vérifier la configuration au démarrage";
            // 
            // chkVerifierMAJ
            // 
            this.chkVerifierMAJ.Location = new System.Drawing.Point(12, 36);
            this.chkVerifierMAJ.Name = "chkVerifierMAJ";
            this.chkVerifierMAJ.Size = new System.Drawing.Size(360, 21);
            this.chkVerifierMAJ.TabIndex = 1;
            this.chkVerifierMAJ.Text = "Vérifier les mises à jour au démarrage";
            // 
            // OptionsOutils
            // 
            this.Controls.Add(this.chkVerifierConfig);
            this.Controls.Add(this.chkVerifierMAJ);
            this.Name = "OptionsOutils";
            this.Size = new System.Drawing.Size(400, 300);
            this.ResumeLayout(false);
        }
    }

}
