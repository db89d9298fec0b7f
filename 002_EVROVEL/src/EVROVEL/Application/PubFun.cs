using EVROVEL.Framework.CommonHelper;

namespace EVROVEL.Application
{
    /// <summary>
    /// 公共函数
    /// </summary>
    public static class PubFun
    {
        /// <summary>
        /// 取字符串的 MD5 值
        /// </summary>
        public static string getMD5OfString(string value)
        {
            return CheckDataHelper.Md5Encrypt(value);
        }

        /// <summary>
        /// 为空返回 null,否则返回其字符串
        /// </summary>
        public static string IsNullEmptyOrEmptyReturnNull(int? value)
        {
            return value.HasValue ? value.Value.ToString() : null;
        }
    }
}
