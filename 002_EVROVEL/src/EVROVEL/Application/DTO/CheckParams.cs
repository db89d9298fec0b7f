namespace EVROVEL.Application.DTO
{
    /// <summary>
    /// Request sending or checking a verification code (ywdm: 03 reset password, 04 register, 05 change phone).
    /// </summary>
    public class CheckParams
    {
        public string phone { get; set; }
        public string verficode { get; set; }
        public string ywdm { get; set; }
    }
}
