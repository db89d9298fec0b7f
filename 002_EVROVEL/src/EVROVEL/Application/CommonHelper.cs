using System;

namespace EVROVEL.Application
{
    public static class CommonHelper
    {
        /// <summary>
        /// The cached JSON of the platform user's plan info, or empty when none is cached.
        /// </summary>
        public static string GetPlatformPlanInfoCache()
        {
            throw new NotImplementedException("[11] The account and customer calls of LoginInterfaceHelper and NewLoginInterfaceHelper (002)");
        }
    }
}
