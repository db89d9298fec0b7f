using System;
using System.Collections.Generic;
using EVROVEL.Application.Enties;

namespace EVROVEL.Application
{
    /// <summary>
    /// The company and personal areas of the current user and the log they are chosen under.
    /// </summary>
    public static class SoftCommon
    {
        /// <summary>
        /// Writes a log line for the user.
        /// </summary>
        public static void LogMessage(string user, string message)
        {
            throw new NotImplementedException("[6] Area choice and the expiry notice work on the local database (002)");
        }

        /// <summary>
        /// The company areas stored for the user.
        /// </summary>
        public static List<APP_AREA> Cer_area
        {
            get { throw new NotImplementedException("[6] Area choice and the expiry notice work on the local database (002)"); }
        }

        /// <summary>
        /// The personal areas stored for the user.
        /// </summary>
        public static List<APP_AREA> Per_area
        {
            get { throw new NotImplementedException("[6] Area choice and the expiry notice work on the local database (002)"); }
        }

        public static string Agentid
        {
            get { throw new NotImplementedException("[6] Area choice and the expiry notice work on the local database (002)"); }
            set { throw new NotImplementedException("[6] Area choice and the expiry notice work on the local database (002)"); }
        }

        public static string CorpID
        {
            get { throw new NotImplementedException("[6] Area choice and the expiry notice work on the local database (002)"); }
        }

        public static string Areaid
        {
            get { throw new NotImplementedException("[6] Area choice and the expiry notice work on the local database (002)"); }
            set { throw new NotImplementedException("[6] Area choice and the expiry notice work on the local database (002)"); }
        }
    }
}
