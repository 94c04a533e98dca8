// Remplaçant (stub) de la bibliothèque PSTaskDialog, qui n'est pas servie : seuls les membres que
// la suite appelle, écrits d'après ses appels. Une boîte Windows Forms montre le titre, les textes,
// les liens de commande (une ligne par lien dans le texte des commandes, séparées par '|') et les
// boutons, puis rend ce qui a été cliqué.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PSTaskDialog
{
    public enum eTaskDialogButtons
    {
        OK,
        YesNo,
        Close,
        CancelTryAgainContinue
    }

    public enum eSysIcons
    {
        Information,
        Question,
        Warning
    }

    /// <summary>
    /// Bouton de commande : le texte peut tenir sur plusieurs lignes (titre puis description) et
    /// AutoHeight ajuste la hauteur au texte.
    /// </summary>
    public class CommandButton : Button
    {
        private bool _autoHeight;

        public CommandButton()
        {
            this.TextAlign = ContentAlignment.MiddleLeft;
            this.FlatStyle = FlatStyle.Flat;
            this.FlatAppearance.BorderSize = 0;
        }

        public bool AutoHeight
        {
            get { return _autoHeight; }
            set { _autoHeight = value; AjusterHauteur(); }
        }

        /// <summary>
        /// Police des lignes de description (après la première).
        /// </summary>
        public Font SmallFont { get; set; }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            AjusterHauteur();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            AjusterHauteur();
        }

        private void AjusterHauteur()
        {
            if (_autoHeight && this.Width > 0)
            {
                Size taille = TextRenderer.MeasureText(this.Text, this.Font, new Size(this.Width - 16, 0), TextFormatFlags.WordBreak);
                int hauteur = taille.Height + 16;
                if (this.Height != hauteur)
                {
                    this.Height = hauteur;
                }
            }
        }
    }

    public static class cTaskDialog
    {
        /// <summary>
        /// Index (à partir de 0) du dernier lien de commande cliqué, -1 s'il n'y en a pas eu.
        /// </summary>
        public static int CommandButtonResult = -1;

        /// <summary>
        /// Un lien de commande cliqué rend OK (son index est dans CommandButtonResult) ; un bouton
        /// rend son résultat ; la fermeture rend Cancel.
        /// </summary>
        public static DialogResult ShowTaskDialogBox(IntPtr owner, string title, string mainInstruction, string content, string expandedInfo, string footer, string verificationText, string radioButtons, string commandButtons, eTaskDialogButtons buttons, eSysIcons mainIcon, eSysIcons footerIcon)
        {
            // Only title, mainInstruction, content, commandButtons, buttons, mainIcon and owner
            // are used in this stub. expandedInfo, footer, verificationText, radioButtons and
            // footerIcon are ignored, whereas PSTaskDialog shows an expandable section, a footer,
            // a verification check box and radio buttons for them.
            CommandButtonResult = -1;
            using (Form boite = new Form())
            {
                boite.Text = title;
                boite.FormBorderStyle = FormBorderStyle.FixedDialog;
                boite.MinimizeBox = false;
                boite.MaximizeBox = false;
                boite.ShowInTaskbar = false;
                boite.StartPosition = FormStartPosition.CenterScreen;
                boite.BackColor = Color.White;
                boite.ClientSize = new Size(460, 10);

                FlowLayoutPanel panneau = new FlowLayoutPanel();
                panneau.FlowDirection = FlowDirection.TopDown;
                panneau.WrapContents = false;
                panneau.AutoSize = true;
                panneau.Padding = new Padding(10);
                boite.Controls.Add(panneau);

                Label principal = new Label();
                principal.Text = mainInstruction;
                principal.MaximumSize = new Size(400, 0);
                principal.AutoSize = true;
                principal.ForeColor = Color.FromArgb(0, 51, 153);
                principal.Font = new Font(boite.Font.FontFamily, 11F);
                principal.Padding = new Padding(0, 6, 0, 6);
                PictureBox icone = new PictureBox();
                icone.Image = IconeSysteme(mainIcon);
                icone.SizeMode = PictureBoxSizeMode.AutoSize;
                FlowLayoutPanel entete = new FlowLayoutPanel();
                entete.AutoSize = true;
                entete.Controls.Add(icone);
                entete.Controls.Add(principal);
                panneau.Controls.Add(entete);

                Label texte = new Label();
                texte.Text = content;
                texte.MaximumSize = new Size(440, 0);
                texte.AutoSize = true;
                texte.Padding = new Padding(0, 0, 0, 6);
                panneau.Controls.Add(texte);

                string[] liens = string.IsNullOrEmpty(commandButtons) ? new string[0] : commandButtons.Split('|');
                for (int i = 0; i < liens.Length; i++)
                {
                    CommandButton lien = new CommandButton();
                    lien.Width = 430;
                    lien.AutoHeight = true;
                    lien.Text = "\u2192 " + liens[i];
                    lien.ForeColor = Color.FromArgb(0, 51, 153);
                    lien.Tag = i;
                    lien.Click += delegate(object expediteur, EventArgs e)
                    {
                        CommandButtonResult = (int) ((Control) expediteur).Tag;
                        boite.DialogResult = DialogResult.OK;
                    };
                    panneau.Controls.Add(lien);
                }

                FlowLayoutPanel boutons = new FlowLayoutPanel();
                boutons.AutoSize = true;
                boutons.Anchor = AnchorStyles.Right;
                switch (buttons)
                {
                    case eTaskDialogButtons.OK:
                        boite.AcceptButton = boite.CancelButton = AjouterBouton(boutons, "OK", DialogResult.OK);
                        break;
                    case eTaskDialogButtons.YesNo:
                        boite.AcceptButton = AjouterBouton(boutons, "Oui", DialogResult.Yes);
                        boite.CancelButton = AjouterBouton(boutons, "Non", DialogResult.No);
                        break;
                    case eTaskDialogButtons.Close:
                        boite.CancelButton = AjouterBouton(boutons, "Fermer", DialogResult.Cancel);
                        break;
                    case eTaskDialogButtons.CancelTryAgainContinue:
                        boite.CancelButton = AjouterBouton(boutons, "Annuler", DialogResult.Cancel);
                        AjouterBouton(boutons, "Réessayer", DialogResult.Retry);
                        AjouterBouton(boutons, "Continuer", DialogResult.Ignore);
                        break;
                }
                panneau.Controls.Add(boutons);

                boite.Load += delegate { boite.ClientSize = new Size(460, panneau.PreferredSize.Height); };
                return boite.ShowDialog(owner == IntPtr.Zero ? null : Control.FromHandle(owner));
            }
        }

        /// <summary>
        /// Boîte de commandes : rend l'index du lien cliqué, -1 si elle est fermée (ou annulée).
        /// </summary>
        public static int ShowCommandBox(string title, string mainInstruction, string content, string expandedInfo, string footer, string verificationText, string commandButtons, bool showCancelButton, eSysIcons mainIcon, eSysIcons footerIcon)
        {
            DialogResult resultat = ShowTaskDialogBox(IntPtr.Zero, title, mainInstruction, content, expandedInfo, footer, verificationText, string.Empty, commandButtons, showCancelButton ? eTaskDialogButtons.Close : eTaskDialogButtons.OK, mainIcon, footerIcon);
            return resultat == DialogResult.OK ? CommandButtonResult : -1;
        }

        private static Button AjouterBouton(FlowLayoutPanel boutons, string texte, DialogResult resultat)
        {
            Button bouton = new Button();
            bouton.Text = texte;
            bouton.DialogResult = resultat;
            boutons.Controls.Add(bouton);
            return bouton;
        }

        private static Image IconeSysteme(eSysIcons icone)
        {
            switch (icone)
            {
                case eSysIcons.Warning:
                    return SystemIcons.Warning.ToBitmap();
                case eSysIcons.Question:
                    return SystemIcons.Question.ToBitmap();
                default:
                    return SystemIcons.Information.ToBitmap();
            }
        }
    }
}
