namespace EVROVEL.Application.DTO
{
    /// <summary>
    /// Request changing the phone number of a user.
    /// </summary>
    public class updatePhoneNumParams
    {
        public string phone { get; set; }
        public string uid { get; set; }
        public string pwd { get; set; }
    }
}
