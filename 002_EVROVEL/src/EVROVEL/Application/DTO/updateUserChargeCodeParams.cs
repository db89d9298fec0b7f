namespace EVROVEL.Application.DTO
{
    /// <summary>
    /// Request changing the invitation code of the platform account.
    /// </summary>
    public class updateUserChargeCodeParams
    {
        public string disCode { get; set; }
        public string pwd { get; set; }
    }
}
