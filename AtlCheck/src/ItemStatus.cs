/// <summary>
///     Gravité d'un constat ; l'icône de la liste suit cet ordre (0, 1, 2).
/// </summary>
public enum ItemStatus
{
    Info,
    Warning,
    Error
}
