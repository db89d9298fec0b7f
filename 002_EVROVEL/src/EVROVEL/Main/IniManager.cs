using System.IO;

namespace EVROVEL.Main
{
    /// <summary>
    /// Reads the program's ini file: key=value lines ([section] lines are skipped).
    /// </summary>
    public class IniManager
    {
        private readonly string path;

        public IniManager(string path)
        {
            this.path = path;
        }

        /// <summary>
        /// The value of the key; null when the file or the key is missing.
        /// </summary>
        public object GetValue(string key)
        {
            if (!File.Exists(path))
            {
                return null;
            }
            foreach (string line in File.ReadAllLines(path))
            {
                int i = line.IndexOf('=');
                if (i > 0 && line.Substring(0, i).Trim() == key)
                {
                    return line.Substring(i + 1).Trim();
                }
            }
            return null;
        }
    }
}
