namespace rennero.common.updater
{
    /// <summary>
    /// Une entrée de la liste des mises à jour.
    /// </summary>
    public class FichierMAJ
    {
        private string m_nom;
        private string m_description;
        private string m_lien;
        private string m_lienTelechargement;
        private bool m_disponible;

        public FichierMAJ(string nom, string description, string lien, string lienTelechargement, bool disponible)
        {
            this.m_nom = nom;
            this.m_description = description;
            this.m_lien = lien;
            this.m_lienTelechargement = lienTelechargement;
            this.m_disponible = disponible;
        }

        /// <summary>
        /// Vrai quand la version de l'entrée est plus récente que celle qui est installée.
        /// </summary>
        public bool EstDisponible()
        {
            return this.m_disponible;
        }

        public string GetNom()
        {
            return this.m_nom;
        }

        public string GetDescription()
        {
            return this.m_description;
        }

        /// <summary>
        /// La page de la mise à jour.
        /// </summary>
        public string GetLien()
        {
            return this.m_lien;
        }

        /// <summary>
        /// Le lien de téléchargement, ou "" quand il n'y en a pas.
        /// </summary>
        public string GetLienTelechargement()
        {
            return this.m_lienTelechargement;
        }
    }
}
