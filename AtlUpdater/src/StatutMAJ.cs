/// <summary>
/// Statut d'une recherche de mises à jour, rendu par StatusCallback.
/// </summary>
public enum StatutMAJ
{
    EnCours,
    Terminee,
    Erreur
}
