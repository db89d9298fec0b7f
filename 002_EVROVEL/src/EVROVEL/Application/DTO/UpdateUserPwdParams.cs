namespace EVROVEL.Application.DTO
{
    /// <summary>
    /// Request changing the password of a user.
    /// </summary>
    public class UpdateUserPwdParams
    {
        public string phone { get; set; }
        public string uid { get; set; }
        public string newPwd { get; set; }
        public string oldPwd { get; set; }
    }
}
