using System;
using System.Windows.Forms;
using EVROVEL.Main.LoginForm;

namespace EVROVEL.Main
{
    /// <summary>
    /// 修改邀请码: the new invitation code and the account password.
    /// </summary>
    public class UpdateInvitedCodeFrm : UpdateAccountFrm
    {
        private readonly TextBox codeTxt;
        private readonly TextBox pwdTxt;

        public UpdateInvitedCodeFrm() : base("修改邀请码")
        {
            codeTxt = AddField("codeTxt", "新邀请码:");
            pwdTxt = AddField("pwdTxt", "登录密码:", password: true);
            // The base form owns confirmBtn; each subclass attaches its own handler.
            confirmBtn.Click += confirmBtn_Click;
        }

        private void confirmBtn_Click(object sender, EventArgs e)
        {
            // There is no verification code here: the account password alone authorises the
            // change.
            Finish(NewLoginInterfaceHelper.updateUserChargeCode(this.codeTxt.Text, this.pwdTxt.Text), "邀请码修改失败");
        }
    }
}
