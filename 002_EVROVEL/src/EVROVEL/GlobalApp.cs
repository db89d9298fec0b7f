namespace EVROVEL
{
    /// <summary>
    /// State shared by the whole program.
    /// </summary>
    public static class GlobalApp
    {
        /// <summary>
        /// The last command chosen on the index page.
        /// </summary>
        public static string Command { get; set; }
    }
}
