using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.Win32;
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
///     Trouve les installations telles que la suite les inscrit au registre : une clé par
///     produit sous HKLM\SOFTWARE\LaSoftwareRennero, dont InstallPath est le programme installé.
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
        using (RegistryKey cleRennero = Registry.LocalMachine.OpenSubKey(AtlOutilsCommun.CLE_RENNERO))
        {
            if (cleRennero == null)
            {
                return;
            }

            foreach (string nom in cleRennero.GetSubKeyNames())
            {
                if (!string.IsNullOrEmpty(pCode) && !string.Equals(nom, pCode, StringComparison.OrdinalIgnoreCase))
                {
                    continue;
                }

                using (RegistryKey cleProduit = cleRennero.OpenSubKey(nom))
                {
                    string programme = cleProduit == null ? null : cleProduit.GetValue("InstallPath") as string;
                    if (!string.IsNullOrEmpty(programme))
                    {
                        m_environments.Add(new InstallEnvironment(nom, Path.GetDirectoryName(programme)));
                    }
                }
            }
        }
    }

    public List<InstallEnvironment> GetEnvironments()
    {
        return m_environments;
    }
}
