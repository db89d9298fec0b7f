namespace EVROVEL.Application.DTO
{
    /// <summary>
    /// Request resetting a password with a verification code.
    /// </summary>
    public class ResetPasswordParams
    {
        public string phone { get; set; }
        public string verficode { get; set; }
        public string ywdm { get; set; }
        public string pwd { get; set; }
    }
}
