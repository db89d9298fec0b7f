using System;
using System.Collections.Generic;
using EVROVEL.Application.Enties;

namespace EVROVEL.Application.Repository
{
    /// <summary>
    /// The users' areas.
    /// </summary>
    public class PlatformUserRepository
    {
        /// <summary>
        /// The areas below the parent code.
        /// </summary>
        public List<PlATFORM_ALLAREA> GetProvinceByPid(string pid)
        {
            throw new NotImplementedException("[6] Area choice and the expiry notice work on the local database (002)");
        }

        /// <summary>
        /// Stores the user's province, city, district and organ.
        /// </summary>
        public RepositoryResult updateUserAreaInfo(string userId, string szsf, string szsfid, string szcs, string szcsid, string szqx, string szqxid, string organ, string organId)
        {
            throw new NotImplementedException("[6] Area choice and the expiry notice work on the local database (002)");
        }

        public void LoadMenus()
        {
            throw new NotImplementedException("[6] Area choice and the expiry notice work on the local database (002)");
        }

        public object FindSkinUserOrdersBySkinId(string skinId)
        {
            throw new NotImplementedException("[6] Area choice and the expiry notice work on the local database (002)");
        }
    }
}
