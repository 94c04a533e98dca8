/*
 * Three option pages mirror an OptionsQR object in their controls: OnSetActive copies its fields
 * into the controls, and OnApply writes the controls back into the same object. Each page keeps no
 * copy, so changes land directly in the shared m_Options. It must be assigned before either method
 * runs.
 */
using System;
using System.Windows.Forms;
using Control.FirefoxDialog;
using rennero.qr.core.modules;

namespace rennero.qr.quickaccess
{
    /// <summary>
    /// Page Général : le document ouvert au démarrage des programmes.
    /// </summary>
    public partial class OptionsGeneral : PropertyPage
    {
        /// <summary>
        /// Shared options object, read by OnSetActive and written by OnApply.
        /// </summary>
        public OptionsQR m_Options;

        public OptionsGeneral()
        {
            InitializeComponent();
        }

        public override void OnSetActive()
        {
            // The stored value is the combo index: 0 new document, 1 last document, 2 the document
            // named below. A value above 2 makes the SelectedIndex setter throw.
            cboDocumentDemarrage.SelectedIndex = (int)m_Options.m_DocumentDemarrage;
            // The path is loaded and saved whatever choice the combo holds.
            txtDocumentExistant.Text = m_Options.m_DocumentExistant;
            chkBienvenue.Checked = m_Options.m_AfficherBienvenue;
        }

        public override void OnApply()
        {
            // With nothing selected, SelectedIndex is -1, which this cast stores as 4294967295.
            m_Options.m_DocumentDemarrage = (uint)cboDocumentDemarrage.SelectedIndex;
            m_Options.m_DocumentExistant = txtDocumentExistant.Text;
            m_Options.m_AfficherBienvenue = chkBienvenue.Checked;
        }
    }

    /// <summary>
    /// Page Interface : l'icône de la zone de notification, les barres d'outils et les astuces.
    /// </summary>
    public partial class OptionsInterface : PropertyPage
    {
        public OptionsQR m_Options;

        public OptionsInterface()
        {
            InitializeComponent();
        }

        public override void OnSetActive()
        {
            chkIconTray.Checked = m_Options.m_IconTray;
            chkPremierPlan.Checked = m_Options.m_PremierPlan;
            chkTextesBO.Checked = m_Options.m_afficherTextesBO;
            chkBOAplatie.Checked = m_Options.m_afficherBOAplatie;
            chkBOFormat.Checked = m_Options.m_afficherBOFormat;
            chkAstuces.Checked = m_Options.m_afficherAstuces;
            // Any nonzero value checks the box.
            chkStyleBO.Checked = m_Options.m_StyleBO != 0;
        }

        public override void OnApply()
        {
            m_Options.m_IconTray = chkIconTray.Checked;
            m_Options.m_PremierPlan = chkPremierPlan.Checked;
            m_Options.m_afficherTextesBO = chkTextesBO.Checked;
            m_Options.m_afficherBOAplatie = chkBOAplatie.Checked;
            m_Options.m_afficherBOFormat = chkBOFormat.Checked;
            m_Options.m_afficherAstuces = chkAstuces.Checked;
            // The flag is saved as 1 or 0, so a stored 2 reads as checked and comes back as 1.
            m_Options.m_StyleBO = chkStyleBO.Checked ? 1u : 0u;
        }
    }

    /// <summary>
    /// Page Dépannage : les vérifications faites au démarrage des programmes.
    /// </summary>
    public partial class OptionsOutils : PropertyPage
    {
        public OptionsQR m_Options;

        public OptionsOutils()
        {
            InitializeComponent();
        }

        public override void OnSetActive()
        {
            chkVerifierConfig.Checked = m_Options.m_CheckConfig;
            chkVerifierMAJ.Checked = m_Options.m_Update;
        }

        public override void OnApply()
        {
            m_Options.m_CheckConfig = chkVerifierConfig.Checked;
            // Like the other pages, only these two fields are written.
            m_Options.m_Update = chkVerifierMAJ.Checked;
        }
    }
}
