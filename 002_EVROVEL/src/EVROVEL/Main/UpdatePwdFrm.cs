using System;
using System.Windows.Forms;
using EVROVEL.Main.LoginForm;

namespace EVROVEL.Main
{
    /// <summary>
    /// 重置密码: phone number, verification code and the new password.
    /// </summary>
    public class UpdatePwdFrm : UpdateAccountFrm
    {
        /// <summary>
        /// 验证码业务代码: 03 重置密码
        /// </summary>
        private const string ywdm = "03";

        private readonly TextBox phoneTxt;
        private readonly TextBox codeTxt;
        private readonly TextBox pwdTxt;

        public UpdatePwdFrm() : base("修改密码")
        {
            // The limits 11 and 6 cap the lengths of the phone number and the code.
            phoneTxt = AddField("phoneTxt", "手机号:", 11);
            codeTxt = AddField("codeTxt", "验证码:", 6);
            AddSendButton(codeTxt, sendBtn_Click);
            pwdTxt = AddField("pwdTxt", "新密码:", password: true);
            confirmBtn.Click += confirmBtn_Click;
        }

        private void sendBtn_Click(object sender, EventArgs e)
        {
            // The server checks the code against the purpose it was sent for, so ywdm must be the
            // same here and in ResetPassword.
            SendCode(this.phoneTxt.Text, ywdm);
        }

        private void confirmBtn_Click(object sender, EventArgs e)
        {
            // Argument order: phone, new password, code, purpose.
            Finish(NewLoginInterfaceHelper.ResetPassword(this.phoneTxt.Text, this.pwdTxt.Text, this.codeTxt.Text, ywdm), "密码修改失败");
        }
    }
}
