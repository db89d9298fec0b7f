namespace EVROVEL.Platform
{
    /// <summary>
    /// Choices kept for the rest of the session.
    /// </summary>
    public static class CacheData
    {
        /// <summary>
        /// The areas last chosen.
        /// </summary>
        public static AreaInfoCache AreaInfo { get; } = new AreaInfoCache();
    }
}
