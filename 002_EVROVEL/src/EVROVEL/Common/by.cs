using System;
using EVROVEL.Application;

namespace EVROVEL.Common
{
    public static class by
    {
        public static void SaveConfig(string key, string value)
        {
            throw new NotImplementedException("[9] Backup and restore, chain authentication and the heartbeat (002)");
        }

        public static void AddIMSimpleLogInfo(string text, int level)
        {
            throw new NotImplementedException("[9] Backup and restore, chain authentication and the heartbeat (002)");
        }

        public static void AddSimpleLogInfo(DateTime time, LOG_TYPE type)
        {
            throw new NotImplementedException("[9] Backup and restore, chain authentication and the heartbeat (002)");
        }
    }
}
