using System;
using System.Collections.Generic;
using EVROVEL.Application;

namespace EVROVEL.Common
{
    /// <summary>
    /// Writes the own settings (PLATFORM_CONFIG) and the simple operation log (PLATFORM_LOG).
    /// </summary>
    public static class ConfigLogWriter
    {
        /// <summary>
        /// Stores the setting's value, over the one stored before.
        /// </summary>
        public static void SaveConfig(string key, string value)
        {
            DBUtils.GetInstance().ExcuteNonQuery("INSERT OR REPLACE INTO PLATFORM_CONFIG (KEYS, VALUE) VALUES (@KEYS, @VALUE)",
                new Dictionary<string, object> { { "@KEYS", key }, { "@VALUE", value } });
        }

        /// <summary>
        /// Logs the text now, with its level as the log type.
        /// </summary>
        public static void AddIMSimpleLogInfo(string text, int level)
        {
            AddLog(DateTime.Now, level.ToString(), text);
        }

        /// <summary>
        /// Logs the operation type at the time given.
        /// </summary>
        public static void AddSimpleLogInfo(DateTime time, LOG_TYPE type)
        {
            AddLog(time, type.ToString(), null);
        }

        private static void AddLog(DateTime time, string type, string content)
        {
            DBUtils.GetInstance().ExcuteNonQuery("INSERT INTO PLATFORM_LOG (LOGTIME, LOGTYPE, CONTENT) VALUES (@LOGTIME, @LOGTYPE, @CONTENT)",
                new Dictionary<string, object> { { "@LOGTIME", time }, { "@LOGTYPE", type }, { "@CONTENT", content } });
        }
    }
}
