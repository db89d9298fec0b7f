namespace EVROVEL.Application
{
    /// <summary>
    /// 系统分部
    /// </summary>
    public enum PartialSystemEnum
    {
        StandardizedGoods
    }

    /// <summary>
    /// 当前用户的企业编码、用户ID、企业所在地级(取自 client.CurrentUserInfo)
    /// </summary>
    public static class PartialSystemEnumExtension
    {
        /// <summary>
        /// The enum value is ignored. Each call reads the current client.CurrentUserInfo, so it
        /// reflects the latest login and throws when that is null.
        /// </summary>
        public static string QYBM(this PartialSystemEnum value)
        {
            return client.CurrentUserInfo.ORG_ID;
        }

        public static string YHID(this PartialSystemEnum value)
        {
            return client.CurrentUserInfo.USER_ID;
        }

        public static string QYSZDJ(this PartialSystemEnum value)
        {
            return client.CurrentUserInfo.QYSZDJ;
        }
    }
}
