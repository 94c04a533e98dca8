using System;
using System.Windows.Forms;
using Control.FirefoxDialog;

namespace rennero.common.gui
{
    /// <summary>
    /// Boîte d'options de la suite : les pages et leurs images dans la liste de gauche, le titre
    /// donné par m_Titre ; OK applique toutes les pages.
    /// </summary>
    public class AtlOptionsDlg : FirefoxDialog
    {
        public string m_Titre;

        public void SetImageList(ImageList imageList)
        {
            this.ImageList = imageList;
        }

        protected override void OnLoad(EventArgs e)
        {
            this.Text = m_Titre;
            base.OnLoad(e);
        }
    }
}
