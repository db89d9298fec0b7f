namespace EVROVEL.Application.DTO
{
    /// <summary>
    /// Request of one page of a user's taxpayers.
    /// </summary>
    public class SyncCustByUidParams
    {
        public string uid { get; set; }
        public string page { get; set; }
        public string limit { get; set; }
    }
}
