namespace EVROVEL.Main.LoginForm
{
    /// <summary>
    /// The user signed in on this machine.
    /// </summary>
    public class LoginUserInfo
    {
        /// <summary>
        /// 用户信息
        /// </summary>
        public SignedInUser UesrInfo { get; set; }
    }
}
