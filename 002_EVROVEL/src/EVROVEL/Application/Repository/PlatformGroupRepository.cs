using System;

namespace EVROVEL.Application.Repository
{
    public class PlatformGroupRepository
    {
        /// <summary>
        /// Loads the group info.
        /// </summary>
        public static void LoadGroupInfo()
        {
            throw new NotImplementedException("[6] Area choice and the expiry notice work on the local database (002)");
        }
    }
}
