using System.Collections.Generic;
using System.Data;
using EVROVEL.Application;

namespace EVROVEL.Common
{
    /// <summary>
    /// The business data's loading mode and the own settings (PLATFORM_CONFIG).
    /// </summary>
    public class MethodConstant
    {
        /// <summary>
        /// Consts.DATA_LOAD_MODE once the data is loaded the new way; any other value is the old way.
        /// </summary>
        private const string NewLoadMode = "new";

        /// <summary>
        /// Whether the data still uses the old loading mode (then a backup is due).
        /// </summary>
        public bool IsOldLoadMode()
        {
            return GetConfig(Consts.DATA_LOAD_MODE) != NewLoadMode;
        }

        /// <summary>
        /// Switches the data to the new loading mode.
        /// </summary>
        public void SetNewLoadMode()
        {
            ConfigLogWriter.SaveConfig(Consts.DATA_LOAD_MODE, NewLoadMode);
        }

        /// <summary>
        /// The setting's value; null when it is not set.
        /// </summary>
        public string GetConfig(string key)
        {
            DataRowCollection rows = RowMapper.Query("SELECT VALUE FROM PLATFORM_CONFIG WHERE KEYS = @KEYS", new Dictionary<string, object> { { "@KEYS", key } });
            return rows.Count == 0 ? null : rows[0]["VALUE"] as string;
        }
    }
}
