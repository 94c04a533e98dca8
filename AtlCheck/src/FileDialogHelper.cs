using System.Windows.Forms;
using rennero.common.checker.Properties;

public static class FileDialogHelper
{
    /// <summary>
    ///     Demande le dossier du média d'installation ; "" quand l'utilisateur annule.
    /// </summary>
    /// <param name="pShowDescription">Montre la consigne au-dessus des dossiers</param>
    /// <param name="pSelectedPath">Le dossier choisi au départ (null : aucun)</param>
    public static string GetInstallationMediaDirectory(bool pShowDescription, string pSelectedPath)
    {
        using (FolderBrowserDialog dialogue = new FolderBrowserDialog())
        {
            if (pShowDescription)
            {
                dialogue.Description = Resources.txtChoisirMedia;
            }
            if (!string.IsNullOrEmpty(pSelectedPath))
            {
                dialogue.SelectedPath = pSelectedPath;
            }
            return dialogue.ShowDialog() == DialogResult.OK ? dialogue.SelectedPath : string.Empty;
        }
    }
}
