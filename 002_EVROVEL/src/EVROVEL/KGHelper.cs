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
            foreach (string suffix in new[] { "特别行政区", "维吾尔自治区", "壮族自治区", "回族自治区", "自治区", "省", "市", "区", "县" })
            {
                if (name.EndsWith(suffix) && name.Length - suffix.Length >= 2)
                {
                    return name.Substring(0, name.Length - suffix.Length);
                }
            }
            return name;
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
