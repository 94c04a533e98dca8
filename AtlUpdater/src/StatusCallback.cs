/// <summary>
/// Handler signature taking one StatutMAJ status value and returning nothing.
/// </summary>
public delegate void StatusCallback(StatutMAJ statut);
