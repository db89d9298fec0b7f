using System;

namespace EVROVEL.Application.DTO
{
    /// <summary>
    /// A message to the user: its display texts and, as the platform sends it, its id, type and
    /// recipient.
    /// </summary>
    public class CusInfoItem
    {
        public string ID { get; set; }
        public string Title { get; set; }
        public string Message { get; set; }
        public string SendTime { get; set; }
        public string Company { get; set; }

        public string aid { get; set; }
        public string msg_type { get; set; }
        /// <summary>
        /// 01税局通知 02发票风险 03疑难业务答复 05收到消息 06平台消息 07错误提示告警
        /// </summary>
        public string msg_pt_type { get; set; }
        public string msg_to { get; set; }
        /// <summary>
        /// 告警日期
        /// </summary>
        public DateTime? KGGaojingRQ { get; set; }
    }
}
