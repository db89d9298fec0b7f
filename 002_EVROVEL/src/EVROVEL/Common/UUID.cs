using System;

namespace EVROVEL.Common
{
    public static class UUID
    {
        /// <summary>
        /// A new unique id.
        /// </summary>
        public static string GetUUID()
        {
            return Guid.NewGuid().ToString();
        }
    }
}
