namespace EVROVEL.Application.DTO
{
    /// <summary>
    /// Request of the current messages of a taxpayer.
    /// </summary>
    public class ClientInfo
    {
        public string phone { get; set; }
        public string customerNo { get; set; }
    }
}
