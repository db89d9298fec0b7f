using System;

namespace EVROVEL.Application
{
    /// <summary>
    /// Stores the company and personal areas of the user.
    /// </summary>
    public static class TransferHelper
    {
        /// <summary>
        /// The backed-up data, or null when there is none.
        /// </summary>
        public static object GetBackUpData()
        {
            throw new NotImplementedException("[6] Area choice and the expiry notice work on the local database (002)");
        }

        /// <summary>
        /// Updates the company area.
        /// </summary>
        public static void SVE_CER_Area(string corpId, string province, string city, string county)
        {
            throw new NotImplementedException("[6] Area choice and the expiry notice work on the local database (002)");
        }

        /// <summary>
        /// Inserts the company area.
        /// </summary>
        public static void INSERT_CER_Area(string corpId, string province, string city, string county)
        {
            throw new NotImplementedException("[6] Area choice and the expiry notice work on the local database (002)");
        }

        /// <summary>
        /// Updates the personal area.
        /// </summary>
        public static void SVE_PER_Area(string province, string city, string county)
        {
            throw new NotImplementedException("[6] Area choice and the expiry notice work on the local database (002)");
        }

        /// <summary>
        /// Inserts the personal area.
        /// </summary>
        public static void INSERT_PER_Area(string province, string city, string county)
        {
            throw new NotImplementedException("[6] Area choice and the expiry notice work on the local database (002)");
        }
    }
}
