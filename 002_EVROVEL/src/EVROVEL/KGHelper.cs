using System;
using System.Diagnostics;

namespace EVROVEL
{
    public static class KGHelper
    {
        /// <summary>
        /// The area name without its administrative suffix.
        /// </summary>
        public static string GetAreaShortName(string name)
        {
            throw new NotImplementedException("[6] Area choice and the expiry notice work on the local database (002)");
        }

        /// <summary>
        /// Writes a debug line under the tag.
        /// </summary>
        public static void PrintDebug(string tag, string message)
        {
            Debug.WriteLine(message, tag);
        }
    }
}
