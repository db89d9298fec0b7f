using System.Configuration;
using EVROVEL.Application.Enties;

namespace EVROVEL.Application
{
    /// <summary>
    /// 平台公共值(当前平台用户及服务地址)
    /// </summary>
    public static class PlatformCommonValues
    {
        /// <summary>
        /// 平台服务地址(读自 App.config,可改)
        /// </summary>
        public static string KG_APP_URL { get; set; } = ConfigurationManager.AppSettings["KG_APP_URL"];

        /// <summary>
        /// 产品名称
        /// </summary>
        public static string productName
        {
            // Read on every access, not cached. It is null when the key is missing from the config
            // file.
            get { return ConfigurationManager.AppSettings["ProductName"]; }
        }

        /// <summary>
        /// PlatUserTaxNo and PlatUserInfo are read by MessageHelper.BeginInvokeMessageAction, so
        /// both must be set before it runs.
        /// </summary>
        public static string PlatUserTaxNo { get; set; }

        public static string PlatUserCusName { get; set; }

        public static string PlantUserSignContract { get; set; }

        public static PlatFormInfo PlatUserInfo { get; set; }

        public static string cusFxl { get; set; }

        public static string cusType { get; set; }

        public static string PlatUserSKPassword { get; set; }

        public static string PlatUserSKType { get; set; }

        public static bool isCloud { get; set; }
    }
}
