// Remplaçant (stub) de la boîte d'options FirefoxDialog, qui n'est pas servie : seulement ce
// qu'AtlOptionsDlg appelle. Une liste de pages avec leurs images à gauche, la zone de la page
// choisie, et OK (qui applique toutes les pages) et Annuler.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Control.FirefoxDialog
{
    /// <summary>
    /// Page d'options : OnSetActive à l'ouverture de la boîte, OnApply quand OK est choisi.
    /// </summary>
    public class PropertyPage : UserControl
    {
        public virtual void OnSetActive()
        {
        }

        public virtual void OnApply()
        {
        }
    }

    public class FirefoxDialog : Form
    {
        private readonly ListView _liste = new ListView();
        private readonly Panel _zone = new Panel();
        private readonly List<PropertyPage> _pages = new List<PropertyPage>();

        public FirefoxDialog()
        {
            Button ok = new Button();
            Button annuler = new Button();
            ok.Text = "OK";
            annuler.Text = "Annuler";
            ok.DialogResult = DialogResult.OK;
            annuler.DialogResult = DialogResult.Cancel;
            ok.SetBounds(356, 330, 80, 25);
            annuler.SetBounds(442, 330, 80, 25);
            ok.Click += delegate { foreach (PropertyPage page in _pages) page.OnApply(); };

            _liste.SetBounds(8, 8, 100, 314);
            _liste.View = View.LargeIcon;
            _liste.MultiSelect = false;
            _liste.HideSelection = false;
            _liste.SelectedIndexChanged += delegate { if (_liste.SelectedIndices.Count > 0) Afficher(_liste.SelectedIndices[0]); };
            _zone.SetBounds(116, 8, 406, 314);

            this.Controls.Add(_liste);
            this.Controls.Add(_zone);
            this.Controls.Add(ok);
            this.Controls.Add(annuler);
            this.AcceptButton = ok;
            this.CancelButton = annuler;
            this.ClientSize = new Size(530, 363);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
        }

        public ImageList ImageList
        {
            get { return _liste.LargeImageList; }
            set { _liste.LargeImageList = value; }
        }

        public void AddPage(string texte, int imageIndex, PropertyPage page)
        {
            _pages.Add(page);
            _liste.Items.Add(texte, imageIndex);
            page.Dock = DockStyle.Fill;
            page.Visible = false;
            _zone.Controls.Add(page);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            foreach (PropertyPage page in _pages)
                page.OnSetActive();
            if (_liste.Items.Count > 0)
                _liste.Items[0].Selected = true;
        }

        private void Afficher(int index)
        {
            for (int i = 0; i < _pages.Count; i++)
                _pages[i].Visible = i == index;
        }
    }
}
