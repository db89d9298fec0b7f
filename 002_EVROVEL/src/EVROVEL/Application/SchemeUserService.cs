using System;
using EVROVEL.Application.Enties;

namespace EVROVEL.Application
{
    /// <summary>
    /// The user rows of one scheme.
    /// </summary>
    public class SchemeUserService
    {
        public bool SchemeUser_Exist(string combinationLabel)
        {
            throw new NotImplementedException("[9] Backup and restore, chain authentication and the heartbeat (002)");
        }

        public void SchemeUser_Add(string combinationLabel)
        {
            throw new NotImplementedException("[9] Backup and restore, chain authentication and the heartbeat (002)");
        }

        public void SchemeUser_EditByUserId(PLATFORM_USER entity, string combinationLabel)
        {
            throw new NotImplementedException("[9] Backup and restore, chain authentication and the heartbeat (002)");
        }
    }
}
