using System;

namespace EVROVEL.Application
{
    public static class ConfigManager
    {
        /// <summary>
        /// The value of a setting of the local configuration.
        /// </summary>
        public static string GetConfig(string key)
        {
            throw new NotImplementedException("[9] Backup and restore, chain authentication and the heartbeat (002)");
        }
    }
}
