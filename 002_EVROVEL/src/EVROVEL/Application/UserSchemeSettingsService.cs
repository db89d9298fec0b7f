using System;
using System.Collections.Generic;
using EVROVEL.Application.Enties;

namespace EVROVEL.Application
{
    public static class UserSchemeSettingsService
    {
        /// <summary>
        /// The users' setting rows of one scheme.
        /// </summary>
        public static List<PLATFORM_USER> AllUserSchemeByUser(string combinationLabel, string schemeClass)
        {
            throw new NotImplementedException("[9] Backup and restore, chain authentication and the heartbeat (002)");
        }
    }
}
