using System.Net;
using System.Text;
using Newtonsoft.Json;

namespace EVROVEL.Application
{
    /// <summary>
    /// JSON 与 REST 调用帮助类
    /// </summary>
    public static class JsonHelper
    {
        /// <summary>
        /// 以 JSON 正文 POST 到 url(有 token 时附于 ACCESS_TOKEN 头),返回应答正文
        /// </summary>
        public static string RestApi(string url, string json, string token = null)
        {
            using (WebClient client = new WebClient())
            {
                client.Encoding = Encoding.UTF8;
                client.Headers[HttpRequestHeader.ContentType] = "application/json";
                // Without a token, the ACCESS_TOKEN header is left out entirely.
                if (token != null)
                {
                    client.Headers["ACCESS_TOKEN"] = token;
                }
                // UploadString encodes the body with client.Encoding, so UTF-8 must be set before
                // this call. A non-success status throws WebException instead of returning a body.
                return client.UploadString(url, "POST", json);
            }
        }

        public static string SerializeObject(object obj)
        {
            return JsonConvert.SerializeObject(obj);
        }

        public static T DeserializeObject<T>(string json)
        {
            return JsonConvert.DeserializeObject<T>(json);
        }
    }
}
