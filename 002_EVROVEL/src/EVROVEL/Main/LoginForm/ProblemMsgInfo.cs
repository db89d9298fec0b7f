using System;
using EVROVEL.Application.DTO;

namespace EVROVEL.Main.LoginForm
{
    /// <summary>
    /// 疑难业务答复: shows the answer to a difficult-business question.
    /// </summary>
    public partial class ProblemMsgInfo : CCWin.CCSkinMain
    {
        public ProblemMsgInfo(CusInfoItem item)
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
