using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;

namespace EVROVEL.Framework.CommonHelper
{
    /// <summary>
    /// 数据校验与加密帮助类
    /// </summary>
    public static class CheckDataHelper
    {
        /// <summary>
        /// MD5 加密,返回32位小写十六进制串
        /// </summary>
        public static string Md5Encrypt(string value)
        {
            using (MD5 md5 = MD5.Create())
            {
                StringBuilder sb = new StringBuilder();
                // Null is hashed as an empty string, so null and "" give the same result.
                foreach (byte b in md5.ComputeHash(Encoding.UTF8.GetBytes(value ?? string.Empty)))
                {
                    // "x2" writes two lower-case hex digits per byte, so 16 bytes give 32
                    // characters.
                    sb.Append(b.ToString("x2"));
                }
                return sb.ToString();
            }
        }

        /// <summary>
        /// 是否为11位手机号
        /// </summary>
        public static bool IsValidatePhone(string phone)
        {
            // Only a leading 1 followed by exactly 10 digits matches. A +86 prefix, spaces or
            // dashes fail.
            return phone != null && Regex.IsMatch(phone, @"^1\d{10}$");
        }
    }
}
