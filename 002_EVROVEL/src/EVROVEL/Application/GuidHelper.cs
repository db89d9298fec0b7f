using System;

namespace EVROVEL.Application
{
    public static class GuidHelper
    {
        /// <summary>
        /// A new GUID as a string.
        /// </summary>
        public static string CreateGuidString()
        {
            return Guid.NewGuid().ToString();
        }
    }
}
