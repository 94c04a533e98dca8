using System;
using System.Windows.Forms;

namespace rennero.common.license
{
    /// <summary>
    /// Licence du programme en cours. Aucune clé ni activation n'est lue ou écrite ici : un
    /// programme démarre sans licence (LicenceAucune) et la vérification du démarrage reste en vigueur.
    /// </summary>
    public class LicenceSystem
    {
        private TypesLicence _type;
        private TypesExpiration _expiration;
        private DateTime _expirationDate;

        public LicenceSystem()
        {
            _type = TypesLicence.LicenceAucune;
            _expiration = TypesExpiration.EXPIRATION_AUCUNE;
            _expirationDate = DateTime.MaxValue;
        }

        public TypesLicence Type
        {
            get { return _type; }
            set { _type = value; }
        }

        public TypesExpiration Expiration
        {
            get { return _expiration; }
            set { _expiration = value; }
        }

        public DateTime ExpirationDate
        {
            get { return _expirationDate; }
            set { _expirationDate = value; }
        }

        /// <summary>
        /// Fenêtre du démarrage : ExpirationForm une fois passée la date d'une licence qui expire,
        /// CountdownForm sans licence ou avec une licence de démonstration, sinon aucune.
        /// </summary>
        public Form ChoisirFenetreDemarrage()
        {
            if (_expiration != TypesExpiration.EXPIRATION_AUCUNE && DateTime.Now > _expirationDate)
            {
                return new ExpirationForm(this);
            }
            if (_type == TypesLicence.LicenceAucune || _type == TypesLicence.LICENCE_DEMO)
            {
                return new CountdownForm(this);
            }
            return null;
        }

        /// <summary>
        /// Vérification du démarrage : montre la fenêtre choisie et rend true quand le programme
        /// peut continuer (Continuer du compte à rebours, ou aucune fenêtre).
        /// </summary>
        public bool VerifierDemarrage()
        {
            Form fenetre = ChoisirFenetreDemarrage();
            if (fenetre == null)
            {
                return true;
            }
            using (fenetre)
            {
                return fenetre.ShowDialog() == DialogResult.OK;
            }
        }
    }
}
