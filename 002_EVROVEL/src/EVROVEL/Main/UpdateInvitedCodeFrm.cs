using System;
using System.Windows.Forms;
using EVROVEL.Main.LoginForm;

namespace EVROVEL.Main
{
    /// <summary>
    /// 修改邀请码: the new invitation code and the account password.
    /// </summary>
    public partial class UpdateInvitedCodeFrm : CCWin.CCSkinMain
    {
        public UpdateInvitedCodeFrm()
        {
            InitializeComponent();
        }

        private void confirmBtn_Click(object sender, EventArgs e)
        {
            var ret = NewLoginInterfaceHelper.updateUserChargeCode(this.codeTxt.Text, this.pwdTxt.Text);
            if (ret != null && ret.rettypesuccess)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                MessageBox.Show(ret?.Message ?? "邀请码修改失败", "失败");
            }
        }

        private void closeBtn_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
