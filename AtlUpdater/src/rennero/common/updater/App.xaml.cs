using System.Windows;

namespace rennero.common.updater
{
    /// <summary>
    /// Démarrage de l'outil de mises à jour. La ligne de commande a la forme que bâtit
    /// AtlOutilsCommun.LaunchUpdate : /lang:&lt;culture&gt;; puis ! (premier plan),
    /// :pid="..." (mode icône de la zone de notification), :progid="..." (le logiciel à mettre à
    /// jour). Sous la même forme : :fichier="..." (mode forcé sur un fichier local),
    /// :trace="1" (trace des messages) et :recuperation="1" (mode de récupération).
    /// </summary>
    public partial class App : Application
    {
        public static bool AlwaysOnTop;
        public static bool m_recup;
        public static bool m_bSilencieux;
        public static bool m_bTracerMessages;
        public static bool m_bForcerMaj;
        public static string m_szURLfileXML;

        private void Application_Startup(object sender, StartupEventArgs e)
        {
            string ligneCommande = string.Join(" ", e.Args);
            new AtlLangue().AppliquerLangue(AtlOutilsCommun.LireLangue(ligneCommande));

            AlwaysOnTop = ligneCommande.Contains(";!");
            m_bSilencieux = AtlOutilsCommun.LireParametre(ligneCommande, "pid") != null;
            m_szURLfileXML = AtlOutilsCommun.LireParametre(ligneCommande, "fichier");
            m_bForcerMaj = m_szURLfileXML != null;
            m_bTracerMessages = AtlOutilsCommun.LireParametre(ligneCommande, "trace") == "1";
            m_recup = AtlOutilsCommun.LireParametre(ligneCommande, "recuperation") == "1";

            // La boîte À propos lit le logo dans le dossier temporaire : l'écrire s'il n'y est pas.
            string logo = System.IO.Path.GetTempPath() + "atl-logo.png";
            if (!System.IO.File.Exists(logo))
            {
                updater.Properties.Resources.logo.Save(logo, System.Drawing.Imaging.ImageFormat.Png);
            }

            updater.MainWindow fenetre = new updater.MainWindow(AtlOutilsCommun.LireParametre(ligneCommande, "progid") ?? string.Empty);
            this.MainWindow = fenetre;
            if (!m_bSilencieux)
            {
                fenetre.Show();
            }
            else if (fenetre.Demarrer(false) > 0)
            {
                // Mode icône : la recherche se fait tout de suite ; s'il y a des mises à jour, la
                // fenêtre attend dans la zone de notification, sinon l'outil se ferme.
                fenetre.ShowNotify();
            }
            else
            {
                this.Shutdown();
            }
        }
    }
}
