using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using EVROVEL.Application;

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
        /// Writes the value (a [Serializable] type) to the file.
        /// </summary>
        public void setValue<T>(T value)
        {
            string file = FilePath();
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            using (FileStream stream = File.Create(file))
            {
                new BinaryFormatter().Serialize(stream, value);
            }
        }

        /// <summary>
        /// Reads the value from the file; default(T) when there is no file.
        /// </summary>
        public T getValue<T>()
        {
            string file = FilePath();
            if (!File.Exists(file))
            {
                return default(T);
            }
            using (FileStream stream = File.OpenRead(file))
            {
                return (T)new BinaryFormatter().Deserialize(stream);
            }
        }

        /// <summary>
        /// The file in the directory the setting names; when that is not set or does not exist, in the
        /// program folder plus KFilePath.Txt.
        /// </summary>
        private string FilePath()
        {
            string dir = new MethodConstant().GetConfig(dirKey);
            if (string.IsNullOrEmpty(dir) || !Directory.Exists(dir))
            {
                dir = AppDomain.CurrentDomain.BaseDirectory + KFilePath.Txt;
            }
            return Path.Combine(dir, fileName);
        }
    }
}
