using EVROVEL.Application.DTO;

namespace EVROVEL.Main.LoginForm
{
    /// <summary>
    /// 疑难业务答复: shows the answer to a difficult-business question as CustomerInfoDetail shows a message.
    /// </summary>
    public class ProblemMsgInfo : CustomerInfoDetail
    {
        public ProblemMsgInfo(CusInfoItem item) : base(item, "疑难业务答复")
        {
        }
    }
}
