namespace EVROVEL.Application
{
    /// <summary>
    /// Folders below the program directory.
    /// </summary>
    public static class KFilePath
    {
        /// <summary>
        /// Folder of the data files, used when no backup directory is set.
        /// </summary>
        public const string Txt = "Txt";
    }
}
