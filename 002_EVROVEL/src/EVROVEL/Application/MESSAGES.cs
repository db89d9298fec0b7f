namespace EVROVEL.Application
{
    /// <summary>
    /// Fixed names used in stored records.
    /// </summary>
    public static class MESSAGES
    {
        /// <summary>
        /// Name of the custom record holding the chain authentication info.
        /// </summary>
        public const string DIS_AUTH_INFO = "DIS_AUTH_INFO";
    }
}
