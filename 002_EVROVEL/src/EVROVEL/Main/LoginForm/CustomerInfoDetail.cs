using System;
using EVROVEL.Application.DTO;

namespace EVROVEL.Main.LoginForm
{
    /// <summary>
    /// 消息详情: shows one message.
    /// </summary>
    public partial class CustomerInfoDetail : CCWin.CCSkinMain
    {
        public CustomerInfoDetail(CusInfoItem item)
        {
            InitializeComponent();
            this.titleLbl.Text = item.Title;
            this.infoLbl.Text = item.SendTime + "  " + item.Company;
            this.contentTxt.Text = item.Message;
        }

        private void closeBtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
