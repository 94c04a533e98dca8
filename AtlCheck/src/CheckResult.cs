using rennero.common.checker.Properties;

/// <summary>
///     Un constat de la vérification : son type, le produit concerné et, pour les informations
///     sur la base, sa description. Les textes viennent des ressources du vérificateur.
/// </summary>
public class CheckResult
{
    /// <summary>
    ///     Le programme du média d'installation qui répare ce qui manque à l'installation.
    /// </summary>
    private const string PROGRAMME_INSTALLATION = "setup.exe";

    private IssueKind m_kind;
    private string m_productId = string.Empty;
    private string m_description = string.Empty;

    public void SetKind(IssueKind pKind)
    {
        m_kind = pKind;
    }

    public void SetProductId(string pProductId)
    {
        m_productId = pProductId;
    }

    public void SetDescription(string pDescription)
    {
        m_description = pDescription;
    }

    public string GetName()
    {
        return Resources.ResourceManager.GetString("nom" + m_kind, Resources.Culture);
    }

    public string GetSummary()
    {
        return Resources.ResourceManager.GetString("resume" + m_kind, Resources.Culture);
    }

    /// <summary>
    ///     Le titre du constat choisi : son nom et le produit.
    /// </summary>
    public string GetTitle()
    {
        return GetName() + " (" + m_productId + ")";
    }

    public string GetGuid()
    {
        return m_productId;
    }

    public string GetDescription()
    {
        return m_description;
    }

    /// <summary>
    ///     Ce qu'une réinstallation répare renvoie au programme d'installation du média ; "" sinon.
    /// </summary>
    public string GetDescriptionUrl()
    {
        switch (m_kind)
        {
            case IssueKind.DatabaseFiles:
            case IssueKind.DataFolder:
            case IssueKind.Registry:
            case IssueKind.Files:
            case IssueKind.Directories:
            case IssueKind.RegistryKeys:
            case IssueKind.HomeDirectory:
            case IssueKind.FileOpenError:
            case IssueKind.FileSizeError:
            case IssueKind.Shortcuts:
            case IssueKind.JarFile:
                return PROGRAMME_INSTALLATION;
            default:
                return string.Empty;
        }
    }

    /// <summary>
    ///     Les informations sur la base sont des informations ; ce qui tient au poste (espace,
    ///     mémoire, jeu de caractères, droits) est un avertissement ; le reste, une erreur.
    /// </summary>
    public ItemStatus GetStatus()
    {
        switch (m_kind)
        {
            case IssueKind.DatabaseInfo:
                return ItemStatus.Info;
            case IssueKind.DiskSpace:
            case IssueKind.Memory:
            case IssueKind.CharacterSet:
            case IssueKind.Permissions:
                return ItemStatus.Warning;
            default:
                return ItemStatus.Error;
        }
    }
}
