using System.Diagnostics;

namespace EVROVEL.Application
{
    /// <summary>
    /// 下载与进程帮助类
    /// </summary>
    public static class DownHelper
    {
        /// <summary>
        /// 启动程序
        /// </summary>
        public static void openProcess(string path)
        {
            Process.Start(path);
        }
    }
}
