using System;
using System.Collections.Generic;
using EVROVEL.Application.Enties;

namespace EVROVEL.Application
{
    /// <summary>
    /// The custom records of the current user.
    /// </summary>
    public static class CustomService
    {
        public static IList<PLATFORM_CUSTOM> AllUserCustomByType(CustomType type)
        {
            throw new NotImplementedException("[9] Backup and restore, chain authentication and the heartbeat (002)");
        }

        /// <summary>
        /// Adds the record together with its fav.
        /// </summary>
        public static void AddUserCustomWithfav(PLATFORM_CUSTOM entity)
        {
            throw new NotImplementedException("[9] Backup and restore, chain authentication and the heartbeat (002)");
        }
    }
}
