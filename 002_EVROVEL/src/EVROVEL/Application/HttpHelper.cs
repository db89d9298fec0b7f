using System.Collections.Generic;
using System.Collections.Specialized;
using System.Net;
using System.Text;

namespace EVROVEL.Application
{
    /// <summary>
    /// HTTP 帮助类(表单 POST 与 GET)
    /// </summary>
    public static class HttpHelper
    {
        /// <summary>
        /// One instance is shared by all callers. Parameters keeps its entries between requests, so
        /// a caller overwrites or clears them before calling Request.
        /// </summary>
        public static readonly HttpPost Post = new HttpPost();

        public static readonly HttpGet Get = new HttpGet();

        /// <summary>
        /// 表单 POST
        /// </summary>
        public class HttpPost
        {
            public string Url { get; set; }

            public Dictionary<string, string> Parameters { get; } = new Dictionary<string, string>();

            public string ResultsHtml { get; private set; }

            /// <summary>
            /// 以 Parameters 为表单 POST 到 Url,应答存入 ResultsHtml
            /// </summary>
            public void Request()
            {
                NameValueCollection values = new NameValueCollection();
                foreach (var p in Parameters)
                {
                    values.Add(p.Key, p.Value);
                }
                using (WebClient client = new WebClient())
                {
                    // UploadValues sends the values form-url-encoded. The reply bytes are decoded
                    // as UTF-8 whatever charset the server declares, and an HTTP error throws
                    // WebException.
                    ResultsHtml = Encoding.UTF8.GetString(client.UploadValues(Url, "POST", values));
                }
            }
        }

        /// <summary>
        /// GET
        /// </summary>
        public class HttpGet
        {
            public string GetURL(string url)
            {
                return WebMethod.HttpGetString(url);
            }
        }
    }
}
