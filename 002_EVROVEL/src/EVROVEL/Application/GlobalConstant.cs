using System;
using System.Drawing;
using System.IO;

namespace EVROVEL.Application
{
    /// <summary>
    /// Constants of the windows.
    /// </summary>
    public static class GlobalConstant
    {
        /// <summary>
        /// Folder of the log files.
        /// </summary>
        public static string LogPath
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log"); }
        }

        /// <summary>
        /// Colour of the title bars and main buttons.
        /// </summary>
        public static readonly Color BackColor = Color.FromArgb(54, 175, 251);

        /// <summary>
        /// Label of the message filter: messages already read.
        /// </summary>
        public const string CURRENT_INVOICE_HAS_VIEWED = "已看";

        /// <summary>
        /// Label of the message filter: messages not read yet.
        /// </summary>
        public const string CURRENT_INVOICE_HAS_VIEWING = "未看";
    }
}
