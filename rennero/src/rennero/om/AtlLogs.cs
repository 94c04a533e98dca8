using log4net;

namespace rennero.om
{
    /// <summary>
    /// Journal de la suite, sur log4net (la configuration est celle du programme hôte).
    /// </summary>
    public static class AtlLogs
    {
        private static readonly ILog _journal = LogManager.GetLogger(typeof(AtlLogs));

        public static void EcrireInfo(string message)
        {
            _journal.Info(message);
        }

        public static void EcrireWarning(string message)
        {
            _journal.Warn(message);
        }

        public static void EcrireError(string message)
        {
            _journal.Error(message);
        }
    }
}
