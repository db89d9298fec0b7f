using System;

namespace EVROVEL.Common
{
    /// <summary>
    /// A file holding one stored value, in the directory named by a setting.
    /// </summary>
    public class ConfigFile
    {
        private readonly string dirKey;
        private readonly string fileName;

        /// <param name="dirKey">setting that holds the directory</param>
        /// <param name="fileName">name of the file in that directory</param>
        public ConfigFile(string dirKey, string fileName)
        {
            this.dirKey = dirKey;
            this.fileName = fileName;
        }

        /// <summary>
        /// Writes the value to the file.
        /// </summary>
        public void setValue<T>(T value)
        {
            throw new NotImplementedException("[9] Backup and restore, chain authentication and the heartbeat (002)");
        }

        /// <summary>
        /// Reads the value from the file.
        /// </summary>
        public T getValue<T>()
        {
            throw new NotImplementedException("[9] Backup and restore, chain authentication and the heartbeat (002)");
        }
    }
}
