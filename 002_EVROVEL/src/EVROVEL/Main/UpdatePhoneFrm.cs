using System;
using System.Windows.Forms;
using EVROVEL.Main.LoginForm;

namespace EVROVEL.Main
{
    /// <summary>
    /// 修改手机号: the new phone number, its verification code and the account password.
    /// </summary>
    public partial class UpdatePhoneFrm : CCWin.CCSkinMain
    {
        /// <summary>
        /// 验证码业务代码: 05 更新手机
        /// </summary>
        private const string ywdm = "05";

        public UpdatePhoneFrm()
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
            var ret = NewLoginInterfaceHelper.updateUserPhone(this.phoneTxt.Text, this.pwdTxt.Text, this.codeTxt.Text, ywdm);
            if (ret != null && ret.rettypesuccess)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                MessageBox.Show(ret?.Message ?? "手机号修改失败", "失败");
            }
        }

        private void closeBtn_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
