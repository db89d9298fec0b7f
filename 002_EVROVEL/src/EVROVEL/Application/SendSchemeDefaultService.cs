using System;
using System.Collections.Generic;

namespace EVROVEL.Application
{
    public static class SendSchemeDefaultService
    {
        /// <summary>
        /// The send schemes the users' settings are kept under.
        /// </summary>
        public static List<SendSchemeItem> schemeList
        {
            get { throw new NotImplementedException("[9] Backup and restore, chain authentication and the heartbeat (002)"); }
        }

        /// <summary>
        /// The service registered for T.
        /// </summary>
        public static T GetMyServe<T>()
        {
            throw new NotImplementedException("[9] Backup and restore, chain authentication and the heartbeat (002)");
        }
    }
}
