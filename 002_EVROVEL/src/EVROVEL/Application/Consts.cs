namespace EVROVEL.Application
{
    /// <summary>
    /// Names of the settings kept in the local configuration.
    /// </summary>
    public static class Consts
    {
        /// <summary>
        /// Directory the backup files are written to.
        /// </summary>
        public const string PLATFORM_BACKUP_DIR = "PLATFORM_BACKUP_DIR";

        /// <summary>
        /// How the business data is loaded (MethodConstant.IsOldLoadMode/SetNewLoadMode): a backup is due while it is the old way.
        /// </summary>
        public const string DATA_LOAD_MODE = "DATA_LOAD_MODE";

        /// <summary>
        /// Agent code of the current connection.
        /// </summary>
        public const string AGENT_CONNECTION = "AGENT_CONNECTION";

        /// <summary>
        /// Key of the current user.
        /// </summary>
        public const string CURRENT_KEY = "CURRENT_KEY";
    }
}
