using System;
using System.Configuration;

namespace EVROVEL.Application
{
    /// <summary>
    /// 心跳配置(App.config appSettings)
    /// </summary>
    public static class AppConfig
    {
        /// <summary>
        /// 心跳间隔(分钟)
        /// </summary>
        public static int HeartbeatTime
        {
            get { return Convert.ToInt32(ConfigurationManager.AppSettings["HeartbeatTime"]); }
        }

        /// <summary>
        /// 心跳时要启动的程序,以分号分隔
        /// </summary>
        public static string HeartbeatAport
        {
            get { return ConfigurationManager.AppSettings["HeartbeatAport"]; }
        }

        /// <summary>
        /// 心跳服务地址
        /// </summary>
        public static string HeartbeatUrlAddress
        {
            get { return ConfigurationManager.AppSettings["HeartbeatUrlAddress"]; }
        }
    }
}
