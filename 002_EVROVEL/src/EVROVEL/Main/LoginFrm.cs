/*
 * Runs the login window. The user combo is bound to the local user list, and picking an entry
 * fills the password box from that user's record. The login button hashes the password, opens a
 * LoadingFrm and calls UserLogin on a pool task. On success, updateUser writes the company and
 * current-user records and sets Program.gCompanyInfo, and updateArea stores the province. Only
 * then does the continuation return to the UI thread, where it either hides this form and opens
 * MainFrm or shows an error and clears the password.
 */
using System;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using EVROVEL.Application.Enties;
using EVROVEL.Application.DTO;
using EVROVEL.Application;
using EVROVEL.Framework.CommonHelper;
using System.Diagnostics;
using System.IO;

namespace EVROVEL.Main
{
    public partial class LoginFrm : CCWin.CCSkinMain
    {
        public LoginFrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stays null unless the DefaultPwd setting put the fixed password here. Once set, it is
        /// kept for every later click, because it is a field.
        /// </summary>
        private string password = null;

        private void LoginFrm_Load(object sender, EventArgs e)
        {
            #region 初始化界面控件

            this.userlistCombox.DataSource = People.GetInstance().GetUsers();
            this.userlistCombox.ValueMember = "C_SHBH";
            // The user number is both the value and the displayed text, so SelectedValue and Text
            // carry the same key.
            this.userlistCombox.DisplayMember = "C_SHBH";

            // With DefaultPwd set to "True", focus goes to the user combo. Otherwise the mobile
            // box takes focus and is filled from the CurrentUser ini value, or left empty when
            // that value is null.
            if (ConfigurationManager.AppSettings["DefaultPwd"] == "True")
            {
                this.userlistCombox.Select();
            }
            else
            {
                this.skintb_mobile.Select();
                this.skintb_mobile.Text = (Program.gIniManager.GetValue("CurrentUser") != null) ? Program.gIniManager.GetValue("CurrentUser").ToString() : string.Empty;
            }

            //检查是否勾选了记住密码按钮
            if (Program.li_status.GetItemCheckState(0) == CheckState.Checked)
            {
                this.RemberePwdCheckBox.Checked = true;
            }
            else
            {
                this.RemberePwdCheckBox.Checked = false;
            }

            if (Program.li_status.GetItemCheckState(1) == CheckState.Checked)
            {
                this.autoLoginCheckBox.Checked = true;
            }
            else
            {
                this.autoLoginCheckBox.Checked = false;
            }

            this.HeaderPanel.BackColor = GlobalConstant.BackColor;
            this.loginBtn.Ycolor = GlobalConstant.BackColor;
            this.loginBtn.Mcolor = GlobalConstant.BackColor;
            this.loginBtn.TColor = Color.White;
            #endregion
        }

        private void closeBtn_Click(object sender, EventArgs e)
        {
            this.Close();
            // Close alone is not relied on. Killing the process ends it at once, along with any
            // other open windows, without further cleanup.
            System.Diagnostics.Process.GetCurrentProcess().Kill();
        }

        private void updatePwdBtn_Click(object sender, EventArgs e)
        {
            UpdatePwdFrm frm = new UpdatePwdFrm();

            if (frm.ShowDialog() == DialogResult.OK)
            {
                this.userlistCombox.Select();
            }
        }

        private void registerBtn_Click(object sender, EventArgs e)
        {
            var frm = new RegisterFrm();
            frm.ShowDialog();
        }

        private void userlistCombox_SelectedValueChanged(object sender, EventArgs e)
        {
            // A SelectedIndex of -1 means nothing is picked and gives an empty box. Otherwise the
            // box gets the C_MC of the user whose C_SHBH matches.
            this.skintb_pwd.Text = this.userlistCombox.SelectedIndex !=
                                   -1
                                       ? getMcById(this.userlistCombox.SelectedValue.ToString())
                                       : string.Empty;
        }

        private void loginBtn_Click(object sender, EventArgs e)
        {
            #region 用户登录
            // The combo text is used, so a number typed by hand works as well as a picked one.
            string phoneNum = this.userlistCombox.Text;
            try
            {
                if (ConfigurationManager.AppSettings["DefaultPwd"] == "True")
                {
                    password = "000000";
                }
            }
            catch (Exception e1)
            {
                // This runs only if reading the setting throws. In that case the key is taken from
                // the selected item instead.
                phoneNum = this.userlistCombox.SelectedValue.ToString();
            }
            // The stored field wins over the typed text, so with DefaultPwd the password box is
            // ignored. Either way only the MD5 hash leaves this method.
            string pwd = CheckDataHelper.Md5Encrypt(password ?? this.skintb_pwd.Text);
            
            UIManager.GetInstance().LoadForm(new LoadingFrm(), (loading) =>
            {
                // The label is looked up by the name "label1", so that designer name in LoadingFrm
                // must not change.
                loading.Controls["label1"].Text = "正在登陆...";

                var task = Task.Factory.StartNew(() =>
                {
                    // Tell uses a synchronous Invoke, so the task waits for the UI thread at every
                    // status line.
                    loading.Tell("正在获取认证服务...");
                    // 取得认证服务
                    var result = NetServiceFactory.Create<IUserService>().UserLogin(phoneNum, pwd);
                    loading.Tell("获取认证服务成功");
                    // Login counts as successful only when the result, its list and at least one
                    // row are all present. The first row drives both updates.
                    bool loggedIn = result != null && result.ReturnValue != null && result.ReturnValue.Any();

                    loading.Tell("正在进行认证...");
                    if (loggedIn)
                    {
                        loading.Tell("正在更新用户信息...");
                        // updateUser runs before updateArea. An exception from either faults the
                        // task, so the user gets the failure message even though the server
                        // accepted the credentials.
                        this.updateUser(phoneNum, pwd, result.ReturnValue[0]);

                        loading.Tell("正在设置省份信息...");
                        this.updateArea(result.ReturnValue[0]);
                    }
                    loading.Tell("认证完成,正在打开订单系统");
                    return loggedIn;
                });

                task.ContinueWith((t) =>
                {
                    // Exception is checked first because reading Result on a faulted task would
                    // throw again inside this continuation.
                    if (t.Exception == null && t.Result)
                    {
                        // The continuation runs on a pool thread, so every form change is invoked
                        // onto the UI thread.
                        this.Invoke((Action)(() =>
                        {

                            this.Hide();
                            MainFrm frm = new MainFrm();
                            frm.Show();

                            Program.userChg(new string[] { phoneNum });
                        }));
                    }
                    else
                    {
                        if (t.Exception != null)
                        {
                            Framework.LogHelper.CLogHelper.WriteLog(t.Exception.ToString());
                        }
                        this.Invoke((Action)(() =>
                        {
                            MessageDxMini.Show("操作失败,请检查您的用户名或密码是否输入有误!", "失败", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            this.skintb_pwd.Clear();
                        }));
                    }
                });

                return true;
            });
            #endregion
        }

        /// <summary>
        /// Linear search of the local users. It returns the C_MC of the first user whose C_SHBH
        /// equals the id, or null when none matches.
        /// </summary>
        private string getMcById(string id)
        {
            string result = null;
            foreach (PLATFORM_USER user in People.GetInstance().GetUsers())
            {
                if (user.C_SHBH.Equals(id))
                {
                    result = user.C_MC;
                    break;
                }
            }
            return result;
        }

        private void btnEye_MouseDown(object sender, MouseEventArgs e)
        {
            this.btnEye.Image = Application.Images.眼_开;
            // A PasswordChar of '\0' turns masking off only while the mouse button is held.
            // MouseUp restores '*'.
            this.skintb_pwd.PasswordChar = '\0';
            this.skintb_pwd.Focus();
        }

        private void btnEye_MouseUp(object sender, MouseEventArgs e)
        {
            this.btnEye.Image = Application.Images.眼_阖;
            this.skintb_pwd.PasswordChar = '*';
            this.skintb_pwd.Focus();
        }

        /// <summary>
        /// Syncs the local records with the login reply. The account number is M_QYBM followed by
        /// M_GLH, so "A1" and "007" give "A1007". A company with that number is created if missing;
        /// otherwise its CHARGECODE is refreshed. The stored user keeps that combined number in
        /// M_GLH, and keeps the password hash in both M_JMMC and C_ZFLX.
        /// </summary>
        private void updateUser(string phone, string pwd, UserLoginRet loginRet)
        {
            // 证书账户
            string accountNo = string.Concat(loginRet.M_QYBM, loginRet.M_GLH);
            // 企业表更新
            var message = People.GetInstance().GetCompanyInfoByAccountNo(accountNo);
            COMPANY_INFO entity = null;
            if (!message.ReturnValue.Any())
            {
                entity = new COMPANY_INFO()
                {
                    INTERNALID = GuidHelper.CreateGuidString(), 
                    TAXNO = accountNo, 
                    CHARGECODE = loginRet.M_YHMC, 
                    CHARGE_LOGON_ID = "φ(゜▽゜*)♪", 
                    CUSNAME = loginRet.M_QYMC, 
                    CHARGE_PASSWORD = CheckDataHelper.Md5Encrypt("<DEFAULT_CHARGE_PASSWORD>"), 
                    CUSCODE = phone
                };
                People.GetInstance().AddEntity(entity);
            }
            else{
                entity = message.ReturnValue.First();
                entity.CHARGECODE = loginRet.M_YHMC;
            }
            
            UserDto userDto = People.GetInstance().GetCurrentUserInfo();
            // 当前用户表更新
            PLATFORM_USER platformUser = new PLATFORM_USER()
            {
                C_SHBH = phone, 
                C_MC = loginRet.M_YHMC,
                M_JMMC = pwd,
                C_ZFLX = pwd,
                C_SFZH = loginRet.M_SFYM,
                C_YHID = loginRet.M_YHID,
                M_KJBM = loginRet.M_KJBM,
                M_QYBM = loginRet.M_QYBM,
                M_QHT = loginRet.M_QHT,
                M_GLH = accountNo,
                M_ZFID = loginRet.M_ZFID,
                M_YXQZ = loginRet.M_YXQZ,
            };
            // With no current user, a new one is inserted and the end date comes from the reply.
            // With an existing user, that record is overwritten in place, as described below.
            if (userDto == null)
            {
                People.GetInstance().InsertUser(platformUser);
                entity.ENDDATE = Convert.ToDateTime(loginRet.M_YXQZ);
                People.GetInstance().UpdateEntity(entity);
            }
            else
            {
                // If a stored user has the same phone and an end date, that stored date is kept
                // over the reply's M_YXQZ. The reply's date is used only when no such user exists
                // or the stored date is null.
                var list = People.GetInstance().GetUsersObjEntity().Where(s => s.C_SHBH == phone).Select(s => s.M_YXQZ);
                // 改变相同手机号的账户
                if (list.Any())
                {
                    var endDate = list.FirstOrDefault();
                    if (endDate.HasValue)
                    {
                        entity.ENDDATE = endDate;
                    }
                    else
                    {
                        entity.ENDDATE = Convert.ToDateTime(loginRet.M_YXQZ);
                    }
                }
                else
                {
                    entity.ENDDATE = Convert.ToDateTime(loginRet.M_YXQZ);
                }
                People.GetInstance().UpdateEntity(entity);
                // 切换当前账户
                platformUser.Id = userDto.userId;
                platformUser.C_XGR = phone;
                People.GetInstance().UpdateUser(platformUser);
            }
            // This is set last, after every write. EndDateFrm reads ENDDATE from this object.
            Program.gCompanyInfo = entity;
        }

        /// <summary>
        /// Skipped when M_KJBM is empty. Otherwise the stored procedure is called with name/value
        /// pairs, and the first row's M_JC is saved as the province. An empty result saves nothing.
        /// A failed call rethrows its exception, which ends the login task as a failure.
        /// </summary>
        private void updateArea(UserLoginRet loginRet)
        {
            // 查省代码 
            if (!string.IsNullOrEmpty(loginRet.M_KJBM))
            {
                CommandExecutDto<QhDataRet> commandExecutDto = NetServiceFactory.Create<IUspCommonInvokeService>()
                    .ExecuteStoreReturnList<QhDataRet>(
                        new SpDataParameterDTO(true, 20, "PT_C_KJBM", new dynamic[]
                        {
                            "M_KJBM", 
                            loginRet.M_KJBM, 
                            "M_QYBM", 
                            PartialSystemEnum.StandardizedGoods.QYBM(), 
                            "M_YHID", 
                            PartialSystemEnum.StandardizedGoods.YHID()
                        }));
                if (commandExecutDto.query.given.ReturnValue)
                {
                    if (commandExecutDto.query.result.Any())
                    {
                        People.GetInstance().InsertProvince(commandExecutDto.query.result[0].M_JC);
                    }
                }
                else
                {
                    throw commandExecutDto.query.ex;
                }
            }
        }

        private void MainTxtBox_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                // Marking Space as an input key lets the control itself receive the key instead of
                // the form's dialog-key handling.
                e.IsInputKey = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel HeaderPanel;
        private CCWin.SkinControl.SkinPictureBox logo;
        private CCWin.SkinControl.SkinPictureBox closeBtn;
        private System.Windows.Forms.Panel BodyPanel;
        private CCWin.SkinControl.SkinButton loginBtn;
        private CCWin.SkinControl.SkinLabel registerBtn;
        private CCWin.SkinControl.SkinLabel updatePwdBtn;
        private System.Windows.Forms.CheckBox RemberePwdCheckBox;
        private System.Windows.Forms.CheckBox autoLoginCheckBox;
        private CCWin.SkinControl.SkinComboBox userlistCombox;
        private System.Windows.Forms.PictureBox btnEye;
    }
}
