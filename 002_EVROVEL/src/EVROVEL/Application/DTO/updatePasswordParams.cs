namespace EVROVEL.Application.DTO
{
    /// <summary>
    /// Request setting a new password.
    /// </summary>
    public class updatePasswordParams
    {
        public string phone { get; set; }
        public string pwd { get; set; }
    }
}
