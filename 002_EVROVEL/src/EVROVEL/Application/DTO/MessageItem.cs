namespace EVROVEL.Application.DTO
{
    /// <summary>
    /// One message marked as read.
    /// </summary>
    public class MessageItem
    {
        public string msgId { get; set; }
        public string msgType { get; set; }
        public string msgPtType { get; set; }
        public string msgTo { get; set; }
    }
}
