using rennero.common.license;
using rennero.om.ui;

namespace rennero.om
{
    /// <summary>
    /// Mode de récupération : quand le programme est relancé avec le commutateur de récupération,
    /// la boîte de récupération s'ouvre (mise à jour, vérification, contact).
    /// </summary>
    public class AtlRecovery
    {
        private bool _modeRecuperation;

        public AtlRecovery(bool modeRecuperation, LicenceSystem licence)
        {
            _modeRecuperation = modeRecuperation;
            if (_modeRecuperation)
            {
                using (RecoveryDlg dialogue = new RecoveryDlg(licence))
                {
                    dialogue.ShowDialog();
                }
            }
        }
    }
}
