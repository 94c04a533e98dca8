// Remplaçant (stub) de la table de chaînes de l'obfuscateur, dont les données ne sont pas dans le
// projet. Get(n) rend le numéro en texte et ne décode rien.
public static class StringResources
{
    public static string Get(int index)
    {
        return index.ToString(System.Globalization.CultureInfo.InvariantCulture);
    }
}
