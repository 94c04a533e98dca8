using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

/// <summary>
///     Ce qu'une installation déclare dans son dossier, dans le fichier regles.txt : une ligne
///     par élément, "Type=valeur", où Type est un nom d'IssueKind ; les lignes vides, celles qui
///     commencent par # et les types inconnus sont ignorés.
/// </summary>
public class RuleChecker
{
    public const string FICHIER_REGLES = "regles.txt";

    private readonly string m_folder;
    private readonly CultureInfo m_localInfos;
    private readonly Dictionary<IssueKind, List<string>> m_rules = new Dictionary<IssueKind, List<string>>();

    public RuleChecker(string pFolder, CultureInfo pLocalInfos)
    {
        m_folder = pFolder;
        m_localInfos = pLocalInfos;
    }

    /// <summary>
    ///     Lit le fichier de règles du dossier ; sans fichier, rien n'est déclaré.
    /// </summary>
    public void CheckFolder()
    {
        m_rules.Clear();
        string fichier = Path.Combine(m_folder, FICHIER_REGLES);
        if (!File.Exists(fichier))
        {
            return;
        }

        foreach (string ligne in File.ReadAllLines(fichier))
        {
            int egal = ligne.IndexOf('=');
            IssueKind kind;
            if (ligne.TrimStart().StartsWith("#") || egal <= 0 ||
                !Enum.TryParse(ligne.Substring(0, egal).Trim(), true, out kind))
            {
                continue;
            }

            if (!m_rules.ContainsKey(kind))
            {
                m_rules[kind] = new List<string>();
            }
            m_rules[kind].Add(ligne.Substring(egal + 1).Trim());
        }
    }

    /// <summary>
    ///     Les valeurs déclarées pour ce type (aucune quand il n'est pas déclaré).
    /// </summary>
    public List<string> GetRules(IssueKind pKind)
    {
        List<string> valeurs;
        return m_rules.TryGetValue(pKind, out valeurs) ? valeurs : new List<string>();
    }

    public string GetFolder()
    {
        return m_folder;
    }

    public CultureInfo GetLocalInfos()
    {
        return m_localInfos;
    }

    public bool HasDatabaseFiles()
    {
        return GetRules(IssueKind.DatabaseFiles).Count > 0;
    }

    public bool HasDataFolder()
    {
        return GetRules(IssueKind.DataFolder).Count > 0;
    }

    public bool HasRegistry()
    {
        return GetRules(IssueKind.Registry).Count > 0;
    }

    public bool HasFiles()
    {
        return GetRules(IssueKind.Files).Count > 0;
    }

    public bool HasDirectories()
    {
        return GetRules(IssueKind.Directories).Count > 0;
    }

    public bool HasRegistryKeys()
    {
        return GetRules(IssueKind.RegistryKeys).Count > 0;
    }

    public bool HasPolicyJava()
    {
        return GetRules(IssueKind.PolicyJava).Count > 0;
    }

    public bool HasJavaTjb()
    {
        return GetRules(IssueKind.JavaTjb).Count > 0;
    }

    public bool HasSpecificJavaCommands()
    {
        return GetRules(IssueKind.SpecificJavaCommands).Count > 0;
    }

    /// <summary>
    ///     La connexion déclarée porte les identifiants de la base.
    /// </summary>
    public bool HasDatabasePasswords()
    {
        return GetRules(IssueKind.DatabaseConnection).Count > 0;
    }

    public bool HasServices()
    {
        return GetRules(IssueKind.Services).Count > 0;
    }

    public bool HasShortcuts()
    {
        return GetRules(IssueKind.Shortcuts).Count > 0;
    }

    public bool HasDrivers()
    {
        return GetRules(IssueKind.Drivers).Count > 0;
    }

    public bool HasLicense()
    {
        return GetRules(IssueKind.License).Count > 0;
    }

    /// <summary>
    ///     L'archive Java déclarée, ou "".
    /// </summary>
    public string GetJarFile()
    {
        List<string> jar = GetRules(IssueKind.JarFile);
        return jar.Count > 0 ? jar[0] : string.Empty;
    }
}
