using EVROVEL.Framework.CommonHelper;

namespace EVROVEL.Application
{
    /// <summary>
    /// MD5 帮助类
    /// </summary>
    public static class Md5Helper
    {
        /// <summary>
        /// 取 MD5 值;length 为16时取中间16位,否则为32位
        /// </summary>
        public static string GetMd5(string value, int length)
        {
            string md5 = CheckDataHelper.Md5Encrypt(value);
            return length == 16 ? md5.Substring(8, 16) : md5;
        }
    }
}
