namespace rennero.common.updater
{
    /// <summary>
    /// Les affichages de la fenêtre principale (MainWindow.ChangerAffichage).
    /// </summary>
    public enum Affichage
    {
        Principal,
        RechercheResultat,
        AucuneMAJ,
        ErreurMAJ,
        AucunLogiciel
    }
}
