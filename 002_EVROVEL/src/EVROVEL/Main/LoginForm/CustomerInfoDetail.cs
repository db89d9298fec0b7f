using EVROVEL.Application.DTO;

namespace EVROVEL.Main.LoginForm
{
    /// <summary>
    /// 消息详情: shows one message.
    /// </summary>
    public partial class CustomerInfoDetail : DialogFrm
    {
        public CustomerInfoDetail(CusInfoItem item) : this(item, "消息详情")
        {
        }

        /// <summary>
        /// Shows the message under the title.
        /// </summary>
        protected CustomerInfoDetail(CusInfoItem item, string title) : base(title)
        {
            InitializeComponent();
            this.titleLbl.Text = item.Title;
            this.infoLbl.Text = item.SendTime + "  " + item.Company;
            this.contentTxt.Text = item.Message;
        }
    }
}
