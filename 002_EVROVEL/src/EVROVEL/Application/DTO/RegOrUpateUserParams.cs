namespace EVROVEL.Application.DTO
{
    /// <summary>
    /// Request registering or updating a platform user.
    /// </summary>
    public class RegOrUpateUserParams
    {
        public string phone { get; set; }
        public string pwd { get; set; }
        public string inviteCode { get; set; }
        public string yzm { get; set; }
        public string ywdm { get; set; }
    }
}
