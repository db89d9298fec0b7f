namespace EVROVEL.Application.DTO
{
    /// <summary>
    /// Login check request.
    /// </summary>
    public class checkUserLogParams
    {
        public string phone { get; set; }
        public string pwd { get; set; }
    }
}
