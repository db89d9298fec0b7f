namespace EVROVEL.Application.DTO
{
    /// <summary>
    /// Request changing the phone number with a verification code.
    /// </summary>
    public class updateUserPhoneParams
    {
        public string phone { get; set; }
        public string verficode { get; set; }
        public string ywdm { get; set; }
        public string pwd { get; set; }
    }
}
