/// <summary>
///     Les types de constats. Une installation déclare ses éléments sous ces noms dans son
///     fichier de règles (RuleChecker).
/// </summary>
public enum IssueKind
{
    DatabaseFiles,
    DataFolder,
    Registry,
    Files,
    Directories,
    RegistryKeys,
    PolicyJava,
    JavaTjb,
    SpecificJavaCommands,
    HomeDirectory,
    DatabaseConnection,
    DatabaseVersion,
    CharacterSet,
    FileOpenError,
    FileSizeError,
    IngresVersion,
    Services,
    Shortcuts,
    EnvironmentVariables,
    Permissions,
    DiskSpace,
    Memory,
    Drivers,
    DatabaseInfo,
    JarFile,
    License
}
