using System.Globalization;
using System.Threading;
using rennero.common;

/// <summary>
///     Réglages du vérificateur, lus sur la ligne de commande que bâtit
///     AtlOutilsCommun.LaunchRepair : /lang:&lt;culture&gt;; puis ! (premier plan) et
///     :pid="..." (mode icône de la zone de notification).
/// </summary>
public static class AppSettings
{
    /// <summary>
    ///     La fenêtre reste au premier plan.
    /// </summary>
    public static bool IgTopMost;

    /// <summary>
    ///     Rien n'est montré quand l'installation est saine ou absente.
    /// </summary>
    public static bool Quiet;

    /// <summary>
    ///     Sans la page d'échec : une boîte d'erreur dit que le produit n'est pas installé.
    /// </summary>
    public static bool NO_XP;

    /// <summary>
    ///     La fenêtre réduite va dans la zone de notification.
    /// </summary>
    public static bool IgNotifyIcon;

    private static bool m_panel;

    /// <summary>
    ///     Mode icône : la fenêtre démarre cachée.
    /// </summary>
    public static bool IsPanel()
    {
        return m_panel;
    }

    /// <summary>
    ///     Lit la ligne de commande et applique sa langue.
    /// </summary>
    public static void Lire(string pLigneCommande)
    {
        IgTopMost = pLigneCommande.Contains(";!");
        m_panel = AtlOutilsCommun.LireParametre(pLigneCommande, "pid") != null;
        Quiet = m_panel;
        IgNotifyIcon = m_panel;

        string culture = AtlOutilsCommun.LireLangue(pLigneCommande);
        if (!string.IsNullOrEmpty(culture))
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo(culture);
            Thread.CurrentThread.CurrentUICulture = Thread.CurrentThread.CurrentCulture;
        }
    }

    public static class Language
    {
        /// <summary>
        ///     La langue du poste, ou celle de la ligne de commande.
        /// </summary>
        public static CultureInfo GetLocalInfos()
        {
            return Thread.CurrentThread.CurrentCulture;
        }
    }
}
