namespace EVROVEL.Application.DTO
{
    /// <summary>
    /// Login request.
    /// </summary>
    public class UserLoginParams
    {
        public string phone { get; set; }
        public string pwd { get; set; }
    }
}
