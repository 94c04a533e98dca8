// Remplaçant (stub) du Windows API Code Pack, qui n'est pas servi : la barre des tâches de
// Windows 7 appartient à l'hôte. Seulement ce que la fenêtre d'AtlUpdater appelle ; la
// progression n'est montrée nulle part.
namespace MS.WindowsAPICodePack.Internal
{
    public static class CoreHelpers
    {
        /// <summary>
        /// Vrai sur Windows 7 ou plus récent (version 6.1).
        /// </summary>
        public static bool RunningOnWin7
        {
            get
            {
                System.OperatingSystem systeme = System.Environment.OSVersion;
                return systeme.Platform == System.PlatformID.Win32NT && systeme.Version >= new System.Version(6, 1);
            }
        }
    }
}

namespace Microsoft.WindowsAPICodePack.Taskbar
{
    public enum TaskbarProgressBarState
    {
        Indeterminate,
        Normal,
        Error
    }

    public class TaskbarManager
    {
        private static readonly TaskbarManager instance = new TaskbarManager();

        public static TaskbarManager Instance
        {
            get { return instance; }
        }

        public void SetProgressState(TaskbarProgressBarState state)
        {
        }

        public void SetProgressValue(int currentValue, int maximumValue)
        {
        }
    }
}
