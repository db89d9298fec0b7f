using System;
using System.Windows.Forms;
using EVROVEL.Main.LoginForm;

namespace EVROVEL.Main
{
    /// <summary>
    /// 重置密码: phone number, verification code and the new password.
    /// </summary>
    public partial class UpdatePwdFrm : CCWin.CCSkinMain
    {
        /// <summary>
        /// 验证码业务代码: 03 重置密码
        /// </summary>
        private const string ywdm = "03";

        public UpdatePwdFrm()
        {
            InitializeComponent();
        }

        private void sendBtn_Click(object sender, EventArgs e)
        {
            var ret = LoginInterfaceHelper.sendVerfiCode(this.phoneTxt.Text, ywdm);
            if (ret == null || !ret.rettypesuccess)
            {
                MessageBox.Show(ret?.Message ?? "验证码发送失败", "失败");
            }
        }

        private void confirmBtn_Click(object sender, EventArgs e)
        {
            var ret = NewLoginInterfaceHelper.ResetPassword(this.phoneTxt.Text, this.pwdTxt.Text, this.codeTxt.Text, ywdm);
            if (ret != null && ret.rettypesuccess)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                MessageBox.Show(ret?.Message ?? "密码修改失败", "失败");
            }
        }

        private void closeBtn_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
