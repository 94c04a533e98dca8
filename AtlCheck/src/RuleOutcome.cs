using System;
using System.Data.Common;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using Microsoft.VisualBasic.Devices;
using Microsoft.Win32;

/// <summary>
///     Les vérifications d'une installation : chacune compare ce que l'installation déclare
///     (RuleChecker) à l'état de ce poste ; un type qui n'est pas déclaré passe. Les chemins sont
///     relatifs au dossier de l'installation et peuvent porter des %VARIABLES%.
///     Files : chemin[|taille en octets] ; DatabaseFiles, DataFolder, Directories, PolicyJava,
///     JavaTjb, JarFile, License, Permissions : chemin ; Registry : clé de HKLM ; RegistryKeys :
///     clé|valeur ; SpecificJavaCommands : commande du PATH ; DatabaseConnection :
///     fournisseur|chaîne de connexion ; DatabaseVersion : requête|valeur attendue ;
///     IngresVersion : version minimale du serveur ; CharacterSet : page de code ANSI ;
///     Services : processus du service ; Shortcuts : raccourci du bureau ou du menu Programmes ;
///     EnvironmentVariables : nom ; DiskSpace, Memory : Mo ; Drivers : pilote ODBC.
/// </summary>
public class RuleOutcome
{
    private RuleChecker m_checker;

    /// <summary>
    ///     -1 : un fichier n'a pas pu être ouvert ; 1 : un fichier n'a pas la taille déclarée.
    /// </summary>
    private int m_error;

    public void RegisterTest(RuleChecker pChecker)
    {
        m_checker = pChecker;
    }

    private string Chemin(string pValeur)
    {
        return Path.Combine(m_checker.GetFolder(), Environment.ExpandEnvironmentVariables(pValeur));
    }

    /// <summary>
    ///     Chaque ligne déclarée est vérifiée, quelle que soit sa place, même après un échec.
    /// </summary>
    private bool Tous(IssueKind pKind, Func<string, bool> pTest)
    {
        return m_checker.GetRules(pKind).Count(v => !pTest(v)) == 0;
    }

    public bool CheckDatabaseFiles()
    {
        return Tous(IssueKind.DatabaseFiles, v => File.Exists(Chemin(v)));
    }

    public bool CheckDataFolder()
    {
        return Tous(IssueKind.DataFolder, v => Directory.Exists(Chemin(v)));
    }

    public bool CheckRegistry()
    {
        return Tous(IssueKind.Registry, v =>
        {
            using (RegistryKey cle = Registry.LocalMachine.OpenSubKey(v))
            {
                return cle != null;
            }
        });
    }

    /// <summary>
    ///     Les fichiers déclarés existent ; chacun de ceux qui existent est ouvert, et sa taille,
    ///     si elle est déclarée, comparée (GetError).
    /// </summary>
    public bool CheckFiles()
    {
        return Tous(IssueKind.Files, v =>
        {
            string[] declaration = v.Split('|');
            string fichier = Chemin(declaration[0]);
            if (!File.Exists(fichier))
            {
                return false;
            }

            try
            {
                using (FileStream flux = File.OpenRead(fichier))
                {
                    if (declaration.Length > 1 && flux.Length != long.Parse(declaration[1]))
                    {
                        m_error = 1;
                    }
                }
            }
            catch (IOException)
            {
                m_error = -1;
            }
            catch (UnauthorizedAccessException)
            {
                m_error = -1;
            }
            return true;
        });
    }

    public bool CheckDirectories()
    {
        return Tous(IssueKind.Directories, v => Directory.Exists(Chemin(v)));
    }

    public bool CheckRegistryKeys()
    {
        return Tous(IssueKind.RegistryKeys, v =>
        {
            string[] declaration = v.Split('|');
            using (RegistryKey cle = Registry.LocalMachine.OpenSubKey(declaration[0]))
            {
                return cle != null && (declaration.Length < 2 || cle.GetValue(declaration[1]) != null);
            }
        });
    }

    public bool CheckPolicyJava()
    {
        return Tous(IssueKind.PolicyJava, v => File.Exists(Chemin(v)));
    }

    public bool CheckJavaTjb()
    {
        return Tous(IssueKind.JavaTjb, v => File.Exists(Chemin(v)));
    }

    public bool CheckSpecificJavaCommands()
    {
        string[] dossiers = (Environment.GetEnvironmentVariable("PATH") ?? string.Empty).Split(Path.PathSeparator);
        return Tous(IssueKind.SpecificJavaCommands, v => dossiers.Any(d =>
            d.Length > 0 && (File.Exists(Path.Combine(d, v)) || File.Exists(Path.Combine(d, v + ".exe")))));
    }

    /// <summary>
    ///     Le dossier de l'installation existe.
    /// </summary>
    public bool CheckDirectory()
    {
        return Directory.Exists(m_checker.GetFolder());
    }

    /// <summary>
    ///     Ouvre la base que déclare l'installation (DbProviderFactories).
    /// </summary>
    private DbConnection OuvrirBase()
    {
        string[] declaration = m_checker.GetRules(IssueKind.DatabaseConnection)[0].Split(new[] { '|' }, 2);
        DbConnection connexion = DbProviderFactories.GetFactory(declaration[0]).CreateConnection();
        connexion.ConnectionString = Environment.ExpandEnvironmentVariables(declaration[1]);
        connexion.Open();
        return connexion;
    }

    /// <summary>
    ///     Passe la connexion ouverte au test ; faux quand elle ne s'ouvre pas ou que le test échoue.
    /// </summary>
    private bool AvecBase(Func<DbConnection, bool> pTest)
    {
        try
        {
            using (DbConnection connexion = OuvrirBase())
            {
                return pTest(connexion);
            }
        }
        catch (Exception)
        {
            return false;
        }
    }

    public bool CheckDatabaseConnection()
    {
        return !m_checker.HasDatabasePasswords() || AvecBase(c => true);
    }

    /// <summary>
    ///     La requête déclarée rend la version attendue.
    /// </summary>
    public bool CheckDatabaseVersion()
    {
        return Tous(IssueKind.DatabaseVersion, v => AvecBase(c =>
        {
            string[] declaration = v.Split('|');
            using (DbCommand commande = c.CreateCommand())
            {
                commande.CommandText = declaration[0];
                return Convert.ToString(commande.ExecuteScalar()) == declaration[1];
            }
        }));
    }

    /// <summary>
    ///     La page de code ANSI de la langue du poste est celle que demande l'installation.
    /// </summary>
    public bool CheckRequiredCharacterSet()
    {
        return Tous(IssueKind.CharacterSet, v => m_checker.GetLocalInfos().TextInfo.ANSICodePage.ToString() == v);
    }

    public int GetError()
    {
        return m_error;
    }

    /// <summary>
    ///     Le serveur de la base a au moins la version déclarée.
    /// </summary>
    public bool CheckDatabaseIngresVersion()
    {
        return Tous(IssueKind.IngresVersion, v => AvecBase(c => new Version(c.ServerVersion) >= new Version(v)));
    }

    public bool CheckServices()
    {
        return Tous(IssueKind.Services, v => Process.GetProcessesByName(v).Length > 0);
    }

    public bool CheckShortcuts()
    {
        Environment.SpecialFolder[] emplacements =
        {
            Environment.SpecialFolder.DesktopDirectory, Environment.SpecialFolder.CommonDesktopDirectory,
            Environment.SpecialFolder.Programs, Environment.SpecialFolder.CommonPrograms
        };
        return Tous(IssueKind.Shortcuts, v => emplacements.Select(Environment.GetFolderPath)
            .Any(d => d.Length > 0 && File.Exists(Path.Combine(d, v))));
    }

    public bool CheckEnvironmentVariables()
    {
        return Tous(IssueKind.EnvironmentVariables, v => !string.IsNullOrEmpty(Environment.GetEnvironmentVariable(v)));
    }

    /// <summary>
    ///     Un fichier peut être écrit dans chaque dossier déclaré.
    /// </summary>
    public bool CheckPermissions()
    {
        return Tous(IssueKind.Permissions, v =>
        {
            try
            {
                string essai = Path.Combine(Chemin(v), Path.GetRandomFileName());
                File.WriteAllText(essai, string.Empty);
                File.Delete(essai);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        });
    }

    /// <summary>
    ///     L'espace libre du disque de l'installation, en Mo.
    /// </summary>
    public bool CheckDiskSpace()
    {
        return Tous(IssueKind.DiskSpace, v =>
            new DriveInfo(Path.GetPathRoot(Path.GetFullPath(m_checker.GetFolder()))).AvailableFreeSpace / (1024 * 1024) >= long.Parse(v));
    }

    /// <summary>
    ///     La mémoire physique du poste, en Mo.
    /// </summary>
    public bool CheckMemory()
    {
        return Tous(IssueKind.Memory, v => new ComputerInfo().TotalPhysicalMemory / (1024 * 1024) >= ulong.Parse(v));
    }

    /// <summary>
    ///     Les pilotes ODBC déclarés sont inscrits.
    /// </summary>
    public bool CheckDrivers()
    {
        return Tous(IssueKind.Drivers, v =>
        {
            using (RegistryKey cle = Registry.LocalMachine.OpenSubKey("SOFTWARE\\ODBC\\ODBCINST.INI\\" + v))
            {
                return cle != null;
            }
        });
    }

    /// <summary>
    ///     Le fournisseur, la version du serveur et la source de la base déclarée quand elle
    ///     s'ouvre ; "" sinon.
    /// </summary>
    public string GetDatabaseInfo()
    {
        string info = string.Empty;
        if (m_checker.HasDatabasePasswords())
        {
            AvecBase(c =>
            {
                info = c.GetType().Name + " " + c.ServerVersion + " : " + c.DataSource;
                return true;
            });
        }
        return info;
    }

    /// <summary>
    ///     L'archive Java déclarée s'ouvre et porte son manifeste.
    /// </summary>
    public bool CheckJarFile()
    {
        string jar = m_checker.GetJarFile();
        if (jar.Length == 0)
        {
            return true;
        }

        try
        {
            using (ZipArchive archive = ZipFile.OpenRead(Chemin(jar)))
            {
                return archive.GetEntry("META-INF/MANIFEST.MF") != null;
            }
        }
        catch (Exception)
        {
            return false;
        }
    }

    public bool CheckLicense()
    {
        return Tous(IssueKind.License, v =>
        {
            FileInfo licence = new FileInfo(Chemin(v));
            return licence.Exists && licence.Length > 0;
        });
    }
}
