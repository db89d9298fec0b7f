namespace EVROVEL.Application.DTO
{
    /// <summary>
    /// Request synchronising one taxpayer.
    /// </summary>
    public class SyncCusInfoParams
    {
        public string customerNo { get; set; }
        public string uid { get; set; }
    }
}
