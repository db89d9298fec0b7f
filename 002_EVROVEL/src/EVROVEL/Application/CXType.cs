namespace EVROVEL.Application
{
    /// <summary>
    /// 查询类型
    /// </summary>
    public enum CXType
    {
        /// <summary>
        /// 按邀请码查询
        /// </summary>
        JMF
    }

    public static class CXTypeExtension
    {
        /// <summary>
        /// 查询类型代码
        /// </summary>
        public static string Format(this CXType type)
        {
            return type.ToString();
        }
    }
}
