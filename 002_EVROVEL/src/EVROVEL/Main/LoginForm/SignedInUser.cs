namespace EVROVEL.Main.LoginForm
{
    /// <summary>
    /// Details of the signed-in user.
    /// </summary>
    public class SignedInUser
    {
        /// <summary>
        /// 用户ID
        /// </summary>
        public string SYS_ID { get; set; }

        /// <summary>
        /// 机构
        /// </summary>
        public string Organ { get; set; }

        /// <summary>
        /// 机构ID
        /// </summary>
        public string OrganId { get; set; }
    }
}
