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
        /// Parts of the user's identity written at the head of each log line: the phone number and
        /// the company.
        /// </summary>
        public static List<string> DST
        {
            get { return new List<string> { PersonSingleton.GetInstance().PhoneNum, SoftCommon.CorpID }; }
        }
    }
}
