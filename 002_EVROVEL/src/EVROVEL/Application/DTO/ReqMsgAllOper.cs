using System.Collections.Generic;

namespace EVROVEL.Application.DTO
{
    /// <summary>
    /// Request marking messages as read.
    /// </summary>
    public class ReqMsgAllOper
    {
        public string phone { get; set; }
        public string customerNo { get; set; }
        public List<MessageItem> items { get; set; }
    }
}
