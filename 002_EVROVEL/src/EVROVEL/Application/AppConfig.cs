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
        /// 心跳间隔(分钟,可改)
        /// </summary>
        public static double HeartbeatTime { get; set; } = Convert.ToDouble(ConfigurationManager.AppSettings["HeartbeatTime"]);

        /// <summary>
        /// 心跳时要启动的程序,以分号分隔
        /// </summary>
        public static string HeartbeatAport
        {
            get { return ConfigurationManager.AppSettings["HeartbeatAport"]; }
        }

        /// <summary>
        /// 心跳服务地址(可改)
        /// </summary>
        public static string HeartbeatUrlAddress { get; set; } = ConfigurationManager.AppSettings["HeartbeatUrlAddress"];

        /// <summary>
        /// 公网 IP 查询地址,应答调用方的地址(可改)
        /// </summary>
        public static string PublicIpUrl { get; set; } = ConfigurationManager.AppSettings["PublicIpUrl"];
    }
}
