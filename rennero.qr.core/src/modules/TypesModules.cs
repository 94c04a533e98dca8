namespace rennero.qr.core.modules
{
    /// <summary>
    /// Les programmes de la suite que Modules sait trouver et lancer.
    /// </summary>
    public enum TypesModules
    {
        Module_Designer,
        Module_QuickDesigner,
        Module_Launcher,
        Module_Compiler,
        Module_QuickAccess,
        Module_Students
    }
}
