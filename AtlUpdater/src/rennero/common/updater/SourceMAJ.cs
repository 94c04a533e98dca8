namespace rennero.common.updater
{
    /// <summary>
    /// D'où se lit la liste des mises à jour : l'adresse Internet ou un fichier local (mode forcé).
    /// </summary>
    public enum SourceMAJ
    {
        Internet,
        Fichier
    }
}
