using System.Net;
using System.Text;

namespace EVROVEL.Application
{
    /// <summary>
    /// Web 请求方法
    /// </summary>
    public static class WebMethod
    {
        /// <summary>
        /// GET 请求,返回应答正文
        /// </summary>
        public static string HttpGetString(string url)
        {
            // Disposing the client releases its connection after each call.
            using (WebClient client = new WebClient())
            {
                // Response text is always decoded as UTF-8, so Chinese text reads correctly.
                client.Encoding = Encoding.UTF8;
                return client.DownloadString(url);
            }
        }
    }
}
