using System;

namespace EVROVEL.Application.Repository
{
    public class PlatformGroupRepository
    {
        /// <summary>
        /// Loads the group info. The local database keeps no groups: nothing to load.
        /// </summary>
        public static void LoadGroupInfo()
        {
        }
    }
}
