namespace EVROVEL.Application
{
    public static class CommonHelper
    {
        /// <summary>
        /// 平台方案信息缓存(JSON,由 WebSiteService.GetPlatformPlanInfoFromServer 写入)
        /// </summary>
        public static string PlatformPlanInfoCache { get; set; }

        /// <summary>
        /// The cached JSON of the platform user's plan info, or empty when none is cached.
        /// </summary>
        public static string GetPlatformPlanInfoCache()
        {
            return PlatformPlanInfoCache ?? string.Empty;
        }
    }
}
