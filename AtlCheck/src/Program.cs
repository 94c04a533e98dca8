using System;
using System.Windows.Forms;
using rennero.common;

static class Program
{
    /// <summary>
    ///     Vérifie l'installation du produit que nomme :progid="..." (toute la suite sans lui).
    /// </summary>
    [STAThread]
    static void Main(string[] args)
    {
        string ligneCommande = string.Join(" ", args);
        AppSettings.Lire(ligneCommande);
        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);

        MainForm fenetre = new MainForm(AtlOutilsCommun.LireParametre(ligneCommande, "progid") ?? string.Empty, string.Empty);
        if (AppSettings.IsPanel())
        {
            // Mode icône : la vérification se fait tout de suite ; sans constat l'outil se ferme,
            // sinon il attend dans la zone de notification.
            if (fenetre.Recheck() == 0)
            {
                return;
            }
            fenetre.MinimizeToTray();
        }
        Application.Run(fenetre);
    }
}
