using System;
using System.Windows.Forms;

namespace rennero.qr.quickaccess
{
    /// <summary>
    /// Confirme la fermeture de l'icône ; m_Definitivement la retire aussi des prochains démarrages.
    /// </summary>
    public partial class Fermer : Form
    {
        public bool m_Definitivement;

        public Fermer()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            m_Definitivement = chkDefinitivement.Checked;
        }
    }
}
