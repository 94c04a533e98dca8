/*
 * An About dialog with an image on the left, message and content labels stacked beside it, and an
 * OK button that closes it. Callers set the texts, then call initFormLibre so the button and
 * window height follow the labels.
 */
using System.Drawing;
using System.Windows.Forms;

/// <summary>
///     Boîte À propos : une image, un message et un contenu (version, date) sous le titre.
/// </summary>
public sealed class AboutBox : Form
{
    private PictureBox pbImage;
    private Label lbMessage;
    private Label lbContent;
    private Button btnOk;

    public AboutBox()
    {
        InitializeComponent();
    }

    public void setTitle(string pTitle)
    {
        Text = pTitle;
    }

    public void setMessage(string pMessage)
    {
        lbMessage.Text = pMessage;
    }

    public void setContent(string pContent)
    {
        lbContent.Text = pContent;
    }

    public string getContent()
    {
        return lbContent.Text;
    }

    public void setImage(Image pImage)
    {
        pbImage.Image = pImage;
    }

    /// <summary>
    ///     Place le contenu sous le message et OK sous le contenu, selon la longueur des textes.
    /// </summary>
    public void initFormLibre()
    {
        // Call this after setting the texts, because the auto-sized labels only know their Bottom
        // then. For example, a message ending at 40 places the content at 48.
        lbContent.Top = lbMessage.Bottom + 8;
        btnOk.Top = lbContent.Bottom + 12;
        ClientSize = new Size(ClientSize.Width, btnOk.Bottom + 12);
    }

    private void InitializeComponent()
    {
        pbImage = new PictureBox();
        lbMessage = new Label();
        lbContent = new Label();
        btnOk = new Button();
        ((System.ComponentModel.ISupportInitialize) pbImage).BeginInit();
        SuspendLayout();

        // pbImage
        pbImage.Location = new Point(12, 12);
        pbImage.Name = "pbImage";
        pbImage.Size = new Size(64, 64);
        pbImage.SizeMode = PictureBoxSizeMode.Zoom;
        pbImage.TabStop = false;

        // lbMessage
        lbMessage.AutoSize = true;
        lbMessage.Location = new Point(88, 12);
        lbMessage.MaximumSize = new Size(260, 0);
        lbMessage.Name = "lbMessage";

        // lbContent
        lbContent.AutoSize = true;
        lbContent.Location = new Point(88, 40);
        lbContent.MaximumSize = new Size(260, 0);
        lbContent.Name = "lbContent";

        // btnOk
        btnOk.DialogResult = DialogResult.OK;
        btnOk.Location = new Point(273, 80);
        btnOk.Name = "btnOk";
        btnOk.Size = new Size(75, 23);
        btnOk.Text = "OK";
        btnOk.UseVisualStyleBackColor = true;

        // AboutBox
        AcceptButton = btnOk;
        AutoScaleMode = AutoScaleMode.Font;
        BackColor = Color.White;
        ClientSize = new Size(360, 115);
        Controls.Add(pbImage);
        Controls.Add(lbMessage);
        Controls.Add(lbContent);
        Controls.Add(btnOk);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "AboutBox";
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterParent;
        ((System.ComponentModel.ISupportInitialize) pbImage).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }
}
