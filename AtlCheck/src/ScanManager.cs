using System;
using System.Collections.Generic;
using System.IO;
using rennero.common;

/// <summary>
///     Une installation d'un produit de la suite : son identifiant (le nom de sa clé) et son
///     dossier.
/// </summary>
public class InstallEnvironment
{
    private readonly string m_productId;
    private readonly string m_directory;

    public InstallEnvironment(string pProductId, string pDirectory)
    {
        m_productId = pProductId;
        m_directory = pDirectory;
    }

    public string GetPackageProductId()
    {
        return m_productId;
    }

    public string GetDirectoryFullPath()
    {
        return m_directory;
    }
}

/// <summary>
///     Trouve les installations telles que la suite les inscrit au registre
///     (AtlOutilsCommun.LireInstallations) : InstallPath est le programme installé.
/// </summary>
public class ScanManager
{
    private readonly List<InstallEnvironment> m_environments = new List<InstallEnvironment>();

    /// <summary>
    ///     Retient les installations du produit demandé, ou de toute la suite quand il n'y en a
    ///     pas. Le numéro de série n'est pas inscrit au registre : il ne trie rien.
    /// </summary>
    public void SelectInstallForPackageProduct(string pCode, string pSerialNumber)
    {
        m_environments.Clear();
        foreach (KeyValuePair<string, string> installation in AtlOutilsCommun.LireInstallations("InstallPath"))
        {
            if (string.IsNullOrEmpty(pCode) || string.Equals(installation.Key, pCode, StringComparison.OrdinalIgnoreCase))
            {
                m_environments.Add(new InstallEnvironment(installation.Key, Path.GetDirectoryName(installation.Value)));
            }
        }
    }

    public List<InstallEnvironment> GetEnvironments()
    {
        return m_environments;
    }
}
