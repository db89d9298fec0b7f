using EVROVEL.Common;

namespace EVROVEL.Application
{
    public static class ConfigManager
    {
        /// <summary>
        /// The value of a setting of the local configuration.
        /// </summary>
        public static string GetConfig(string key)
        {
            return new MethodConstant().GetConfig(key);
        }
    }
}
