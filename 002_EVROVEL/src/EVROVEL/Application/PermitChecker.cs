namespace EVROVEL.Application
{
    /// <summary>
    /// 激活校验
    /// </summary>
    public static class PermitChecker
    {
        /// <summary>
        /// 向授权服务询问当前用户是否已激活
        /// </summary>
        public static bool webActivited()
        {
            // Any failure reply counts as not activated. A transport error throws instead of
            // returning false.
            return KgAppApi.Post<string>("webActivited", new { YHID = PartialSystemEnum.StandardizedGoods.YHID() }).rettypesuccess;
        }
    }
}
