using System;
using System.Collections.Generic;

namespace EVROVEL.Application
{
    /// <summary>
    /// The user logged in on this machine.
    /// </summary>
    public static class LoginUser
    {
        /// <summary>
        /// Parts of the user's identity written at the head of each log line.
        /// </summary>
        public static List<string> DST
        {
            get { throw new NotImplementedException("[6] Area choice and the expiry notice work on the local database (002)"); }
        }
    }
}
