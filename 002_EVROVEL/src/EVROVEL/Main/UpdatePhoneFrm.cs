using System;
using System.Windows.Forms;
using EVROVEL.Main.LoginForm;

namespace EVROVEL.Main
{
    /// <summary>
    /// 修改手机号: the new phone number, its verification code and the account password.
    /// </summary>
    public class UpdatePhoneFrm : UpdateAccountFrm
    {
        /// <summary>
        /// 验证码业务代码: 05 更新手机
        /// </summary>
        private const string ywdm = "05";

        private readonly TextBox phoneTxt;
        private readonly TextBox codeTxt;
        private readonly TextBox pwdTxt;

        public UpdatePhoneFrm() : base("修改手机号")
        {
            // The limits 11 and 6 cap the lengths of the phone number and the code.
            phoneTxt = AddField("phoneTxt", "新手机号:", 11);
            codeTxt = AddField("codeTxt", "验证码:", 6);
            AddSendButton(codeTxt, sendBtn_Click);
            pwdTxt = AddField("pwdTxt", "登录密码:", password: true);
            confirmBtn.Click += confirmBtn_Click;
        }

        private void sendBtn_Click(object sender, EventArgs e)
        {
            // The code goes to the new number. The server checks it against the purpose it was
            // sent for, so ywdm must be the same in both calls.
            SendCode(this.phoneTxt.Text, ywdm);
        }

        private void confirmBtn_Click(object sender, EventArgs e)
        {
            // Argument order: phone, password, code, purpose.
            Finish(NewLoginInterfaceHelper.updateUserPhone(this.phoneTxt.Text, this.pwdTxt.Text, this.codeTxt.Text, ywdm), "手机号修改失败");
        }
    }
}
