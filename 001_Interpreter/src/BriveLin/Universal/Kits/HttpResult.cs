using System;
using System.Linq;
using System.Net;

namespace BriveLin.Universal.Kits
{
    /// <summary>
    /// Http请求响应类
    /// </summary>
    public class HttpResult
    {
        /// <summary>
        /// Plain holder: the constructor sets nothing, so every reference member stays null until
        /// the request code fills it.
        /// </summary>
        private string cookie;
        private CookieCollection cookiecollection;

        private string _html;
        private byte[] _resultByte;
        private WebHeaderCollection header;
        private string statusDescription;
        /// <summary>
        /// Stays 0, which is no named HttpStatusCode value, until assigned.
        /// </summary>
        private HttpStatusCode statusCode;
        private string responseUri;

        /// <summary>
        /// Cookie字符串如：w1=1; w2=2;
        /// </summary>
        public string Cookie
        {
            get { return cookie; }
            set { cookie = value; }
        }

        /// <summary>
        /// Cookie对象集合
        /// </summary>
        public CookieCollection CookieCollection
        {
            get { return cookiecollection; }
            set { cookiecollection = value; }
        }

        /// <summary>
        /// Html数据
        /// </summary>
        public string Html
        {
            get { return _html; }
            set { _html = value; }
        }

        /// <summary>
        /// 返回的Byte数组
        /// 只有IsToByte = true的时候才有效
        /// </summary>
        public byte[] ResultByte
        {
            get { return _resultByte; }
            set { _resultByte = value; }
        }

        /// <summary>
        /// header对象
        /// </summary>
        public WebHeaderCollection Header
        {
            get { return header; }
            set { header = value; }
        }

        /// <summary>
        /// 返回状态说明
        /// </summary>
        public string StatusDescription
        {
            get { return statusDescription; }
            set { statusDescription = value; }
        }

        /// <summary>
        /// 返回状态码
        /// </summary>
        public HttpStatusCode StatusCode
        {
            get { return statusCode; }
            set { statusCode = value; }
        }

        /// <summary>
        /// 最后访问的URl地址
        /// </summary>
        public string ResponseUri 
        {
            get { return responseUri; }
            set { responseUri = value; } 
        }

        /// <summary>
        /// 获取重定向的URL
        /// </summary>
        public string RedirectUrl 
        {
            get 
            {
                try
                {
                    // Returns null when there are no headers, no Location key, or the lookup
                    // throws.
                    if (header != null && header.Count > 0)
                    {
                        string[] keys = header.AllKeys;
                        // Only a key spelled exactly "Location" passes; Linq Contains compares the
                        // keys case-sensitively.
                        if (keys.Contains("Location") == true)
                        {
                            return header["Location"];
                        }
                    }
                }
                catch { }
                return null;
            }
        }

        /// <summary>
        /// 初始化一个
        /// </summary> 
        public HttpResult() {}
    }
}
