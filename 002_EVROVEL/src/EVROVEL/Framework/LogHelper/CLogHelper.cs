using System;
using System.IO;
using EVROVEL.Application;

namespace EVROVEL.Framework.LogHelper
{
    /// <summary>
    /// Appends log lines to one file a day in the log folder.
    /// </summary>
    public static class CLogHelper
    {
        private static readonly object locker = new object();

        /// <summary>
        /// Writes a message.
        /// </summary>
        public static void WriteLog(string message)
        {
            Write(message);
        }

        /// <summary>
        /// Writes a message with the caller's level in front of it.
        /// </summary>
        public static void WriteLog(string message, int level)
        {
            Write("[" + level + "] " + message);
        }

        /// <summary>
        /// Writes an exception with its stack trace.
        /// </summary>
        public static void WriteLog(Exception ex)
        {
            Write(ex.ToString());
        }

        private static void Write(string text)
        {
            lock (locker)
            {
                Directory.CreateDirectory(GlobalConstant.LogPath);
                string file = Path.Combine(GlobalConstant.LogPath, DateTime.Now.ToString("yyyyMMdd") + ".log");
                File.AppendAllText(file, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + text + Environment.NewLine);
            }
        }
    }
}
