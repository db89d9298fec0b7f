namespace EVROVEL.Application.DTO
{
    /// <summary>
    /// Request marking one message as read.
    /// </summary>
    public class ReqMsgOper
    {
        public string phone { get; set; }
        public string customerNo { get; set; }
        public string msgId { get; set; }
        public string msgType { get; set; }
        public string msgPtType { get; set; }
        public string msgTo { get; set; }
    }
}
