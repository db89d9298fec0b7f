using System;

namespace EVROVEL.Application
{
    public static class BaseScheme
    {
        /// <summary>
        /// The scheme user service of the scheme named by include.
        /// </summary>
        public static SchemeUserService GetBaseScheme(string include)
        {
            throw new NotImplementedException("[9] Backup and restore, chain authentication and the heartbeat (002)");
        }
    }
}
