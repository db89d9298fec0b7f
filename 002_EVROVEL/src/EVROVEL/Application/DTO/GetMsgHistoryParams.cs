namespace EVROVEL.Application.DTO
{
    /// <summary>
    /// Request of one page of past messages.
    /// </summary>
    public class GetMsgHistoryParams
    {
        public string phone { get; set; }
        public string customerNo { get; set; }
        public string page { get; set; }
        public string limit { get; set; }
    }
}
