/*
 * Runs the personal-centre window. At load a BackgroundWorker fetches the user through the
 * PT_CX_YH procedure. It overlays locally kept fields, stores the result in PersonSingleton and
 * refreshes the UI. Every activation rechecks PermitChecker.webActivited and closes the window
 * when that returns false. panel_body hosts one embedded form at a time: a LoadingFrm, the
 * current-info view or the history view. Each change* method clears the panel and nulls the other
 * two fields, so a non-null loadingFrm means loading is on screen. Withdrawal shows the loading
 * view and swaps back to current info through CallBack.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EVROVEL.Main.LoginForm;
using EVROVEL.Application.DTO;
using EVROVEL.Application;
using EVROVEL.Application.Enties;
using System.Windows.Forms.Integration;
using System.Windows;
using System.Windows.Controls;
using Newtonsoft.Json;

namespace EVROVEL.Main
{
    public partial class PersonalCenterFrm : CCWin.CCSkinMain
    {
        public PersonalCenterFrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// At most one of these three fields is non-null at a time, matching the view in
        /// panel_body.
        /// </summary>
        private PersonalCenterCurrentInfo currentInfo = null;
        private PersonalCenterHistoryInfo historyInfo = null;
        private LoadingFrm loadingFrm = null;
        /// <summary>
        /// A single worker is shared by load and the tab change, so a second start must wait until
        /// it is idle.
        /// </summary>
        private BackgroundWorker bgWorker = null;
        private const int UPDATE_PWD = 1041;
        private const int UPDATE_PHONE = 1042;
        private const int UPDATE_INVITECODE = 1043;

        private void PersonalCenterFrm_Load(object sender, EventArgs e)
        {
            this.updateUI();
            this.bgWorker = new System.ComponentModel.BackgroundWorker();
            this.bgWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWorker_DoWork);
            this.bgWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgWorker_WorkerCompleted);
            this.bgWorker.RunWorkerAsync(PersonSingleton.GetInstance().PhoneNum);

            // The handler is added in Load, so it runs on each activation after the first load,
            // including returns from child dialogs.
            this.Activated += new EventHandler((sender1, e1) =>
            {
                //个人中心弹窗页面显示未激活则关闭
                bool ret = PermitChecker.webActivited();
                if (!ret)
                {
                    this.Invoke((Action)(() =>
                    {
                        this.Close();
                    }));
                }
            });
        }

        private void PersonalCenterFrm_Shown(object sender, EventArgs e)
        {
            this.withdrawBtn.Focus();
        }

        private void closeBtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void withdrawBtn_Click(object sender, EventArgs e)
        {
            // Without a loaded company, the button does nothing.
            if (Program.gCompanyInfo == null)
            {
                return;
            }

            // The loading view is shown before the callback is stored and before the message calls
            // start.
            changeToLoading();
            Program.cb = new EventCallBack(this.CallBack);
            MessageHelper.BeginInvokeMessageAction();
            MessageHelper.asynInvokeMessage();
        }

        private void CallBack(EVROVEL.Infrastructure.Observer.TEventEntity entity, bool result, Exception ex)
        {
            // A false result leaves the loading view in place. While it stays, btn_looked_sign
            // ignores clicks.
            if (result == true)
            {
                changeToCurrentInfo();
            }
        }

        private void phoneNumBtn_Click(object sender, EventArgs e)
        {
            var frm = new UpdatePhoneFrm();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // The UI is refreshed only when the dialog returns OK, and the refresh is given
                // the label's current text.
                updateUI(new UpdateInfo(this.loginPhoneNumTxt.Text, true));
            }
        }

        private void pwdBtn_Click(object sender, EventArgs e)
        {
            UpdatePwdFrm frm = new UpdatePwdFrm();
            frm.ShowDialog();
        }

        private void invitedCode_Click(object sender, EventArgs e)
        {
            var frm = new UpdateInvitedCodeFrm();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                updateUI(new UpdateInfo(this.invitedCodeLbl.Text, true));
            }
        }

        private void userAreaBtn_Click(object sender, EventArgs e)
        {
            UpdateUserAreaFrm chooseAreaFrm = new UpdateUserAreaFrm(this);
            if (chooseAreaFrm.ShowDialog() == DialogResult.OK)
            {
                updateUI(new UpdateInfo(chooseAreaFrm.selectArea, true));
            }
        }

        private void btn_history_current_Click(object sender, EventArgs e)
        {
            // The button's own text serves as the toggle state and is compared with this literal,
            // so any change to the text must match here and in the designer.
            if (btn_history_current.Text == "我的历史下载")
            {
                btn_history_current.Text = "返回当前版本";

                changeToHistoryInfo();
            }
            else
            {
                btn_history_current.Text = "我的历史下载";

                changeToCurrentInfo();
            }
        }

        private void changeToLoading()
        {
            this.Invoke((Action)(() =>
            {
                // Clearing panel_body also removes the designer's bodyPanel and its tab page, so
                // they are gone after the first switch. The toggle text is reset here too, so the
                // next click opens history.
                this.panel_body.Controls.Clear();
                this.historyInfo = null;
                this.currentInfo = null;
                this.btn_history_current.Text = "我的历史下载";


                this.loadingFrm = new LoadingFrm();
                // An embedded Form must have TopLevel set to false before it is added. WinForms
                // refuses to add a top-level control to a container.
                loadingFrm.TopLevel = false;
                loadingFrm.Parent = this.panel_body;
                this.panel_body.Controls.Add(loadingFrm);
                loadingFrm.Dock = DockStyle.Fill;
                loadingFrm.Show();
            }));
        }

        private void changeToCurrentInfo()
        {
            this.Invoke((Action)(() =>
            {
                this.panel_body.Controls.Clear();
                this.historyInfo = null;
                this.loadingFrm = null;

                this.currentInfo = new PersonalCenterCurrentInfo();
                currentInfo.TopLevel = false;
                currentInfo.Parent = this.panel_body;
                this.panel_body.Controls.Add(currentInfo);
                currentInfo.Dock = DockStyle.Fill;
                currentInfo.Show();
            }));
        }

        private void changeToHistoryInfo()
        {
            this.Invoke((Action)(() =>
            {
                this.panel_body.Controls.Clear();
                this.currentInfo = null;
                this.loadingFrm = null;

                this.historyInfo = new PersonalCenterHistoryInfo();
                historyInfo.TopLevel = false;
                historyInfo.Parent = this.panel_body;
                this.panel_body.Controls.Add(historyInfo);
                historyInfo.Dock = DockStyle.Fill;
                historyInfo.Show();
            }));
        }

        private void bgWorker_WorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Error is checked first because reading Result throws when the work failed. A null
            // Result, meaning no matching server row, leaves the singleton unchanged.
            if (e.Error == null && e.Result != null)
            {
                try
                {
                    UserDto user = (UserDto)e.Result;
                    if (user != null)
                    {
                        PersonSingleton.GetInstance().UserInfo = user;
                        Invoke(new Action(() => updateUI()));
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// The server rows are matched to the local current user by userId. On the match, M_XGSJ
        /// and the two area fields are copied from the local record, so those local values win over
        /// the server's. A failed call or no match sets no Result. A null current user makes the
        /// lookup throw, and the completion handler then ignores the error.
        /// </summary>
        private void bgWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // 更新用户信息
            CommandExecutDto<UserDto> query =
                   NetServiceFactory.Create<IUspCommonInvokeService>().ExecuteStoreReturnList<UserDto>
                   (new SpDataParameterDTO(true, 30, "PT_CX_YH", new dynamic[] { "M_YHID", PartialSystemEnum.StandardizedGoods.YHID() }));
            if (query.query.given.ReturnValue)
            {
                UserDto userDto = People.GetInstance().GetCurrentUserInfo();
                if (query.query.result.Any())
                {
                    var target = query.query.result.Find(p => p.userId == userDto.userId);
                    if (target != null)
                    {
                        target.M_XGSJ = userDto.M_XGSJ;
                        target.M_SpAreaCode = userDto.M_SpAreaCode;
                        target.M_SpAreaName = userDto.M_SpAreaName;
                        e.Result = target;
                    }
                }
            }
        }

        private void btn_looked_sign_Click(object sender, EventArgs e)
        {
            // Clicks are ignored while the loading view is shown. Otherwise the text switches
            // between the two GlobalConstant values.
            if (this.loadingFrm != null)
            {
                return;
            }

            if (this.btn_looked_sign.Text == GlobalConstant.CURRENT_INVOICE_HAS_VIEWED)
            {
                this.btn_looked_sign.Text = GlobalConstant.CURRENT_INVOICE_HAS_VIEWING;
            }
            else
            {
                this.btn_looked_sign.Text = GlobalConstant.CURRENT_INVOICE_HAS_VIEWED;
            }
        }

        /// <summary>
        /// 修改省份
        /// </summary>
        public void updateArea()
        {
            UpdateArea area = new UpdateArea()
            {
                QYBM = PartialSystemEnum.StandardizedGoods.QYBM(),
                QYSZDJ = PartialSystemEnum.StandardizedGoods.QYSZDJ(),
                YHID = PartialSystemEnum.StandardizedGoods.YHID(),
            };

            var result =
                     NetServiceFactory.Create<IUserService>().SetSp(area);
        }

        /// <summary>
        /// 修改密码
        /// </summary>
        public void updatePwd()
        {
            // Each of these three methods passes the matching label's current text to
            // MessageHelper.
            MessageHelper.UpdatePwd(this.loginPwdLbl.Text);
        }

        /// <summary>
        /// 修改手机号
        /// </summary>
        public void updatePhone()
        {
            MessageHelper.UpdatePhone(this.loginPhoneNumTxt.Text);
        }

        /// <summary>
        /// 修改邀请码
        /// </summary>
        public void updateChargeCode()
        {
            MessageHelper.UpdateInvitedCode(this.invitedCodeLbl.Text);
        }

        private void personInfo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Selecting tab 1 reloads the user. The IsBusy check is needed because RunWorkerAsync
            // throws when the worker is already running.
            if (this.personInfo.SelectedIndex == 1)
            {
                if (this.bgWorker.IsBusy)
                {
                    return;
                }
                this.bgWorker.RunWorkerAsync(PersonSingleton.GetInstance().PhoneNum);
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PersonalCenterFrm));
            this.headerPanel = new System.Windows.Forms.Panel();
            this.closeBtn = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.bodyPanel = new System.Windows.Forms.Panel();
            this.personInfo = new EVROVEL.Controls.MyControl.MyTabControl();
            this.personInfoPage = new System.Windows.Forms.TabPage();
            this.userAreaLbl = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.userAreaBtn = new System.Windows.Forms.PictureBox();
            this.withdrawBtn = new CCWin.SkinControl.SkinButton();
            this.invitedCodeLbl = new System.Windows.Forms.Label();
            this.loginPwdLbl = new System.Windows.Forms.Label();
            this.phoneNumLbl = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.loginPhoneNumTxt = new System.Windows.Forms.Label();
            this.invitedCodeBtn = new System.Windows.Forms.PictureBox();
            this.pwdBtn = new System.Windows.Forms.PictureBox();
            this.phoneNumBtn = new System.Windows.Forms.PictureBox();
            this.myInfo = new System.Windows.Forms.TabPage();
            this.lbl_cus_name = new System.Windows.Forms.Label();
            this.btn_looked_sign = new System.Windows.Forms.Label();
            this.btn_history_current = new System.Windows.Forms.Label();
            this.panel_header = new System.Windows.Forms.Panel();
            this.panel_body = new System.Windows.Forms.Panel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.headerPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.closeBtn)).BeginInit();
            this.bodyPanel.SuspendLayout();
            this.personInfo.SuspendLayout();
            this.personInfoPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.userAreaBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invitedCodeBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pwdBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.phoneNumBtn)).BeginInit();
            this.myInfo.SuspendLayout();
            this.panel_header.SuspendLayout();
            this.panel_body.SuspendLayout();
            this.SuspendLayout();
            // 
            // headerPanel
            // 
            this.headerPanel.Controls.Add(this.closeBtn);
            this.headerPanel.Controls.Add(this.label1);
            this.headerPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerPanel.Location = new System.Drawing.Point(0, 0);
            this.headerPanel.Name = "headerPanel";
            this.headerPanel.Size = new System.Drawing.Size(616, 46);
            this.headerPanel.TabIndex = 4;
            // 
            // closeBtn
            // 
            this.closeBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.closeBtn.Image = global::EVROVEL.Application.Images.PersonalCenterFrm_关闭;
            this.closeBtn.Location = new System.Drawing.Point(588, 12);
            this.closeBtn.Name = "closeBtn";
            this.closeBtn.Size = new System.Drawing.Size(16, 16);
            this.closeBtn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.closeBtn.TabIndex = 1;
            this.closeBtn.TabStop = false;
            this.closeBtn.Click += new System.EventHandler(this.closeBtn_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "个人中心";
            // 
            // bodyPanel
            // 
            this.bodyPanel.Controls.Add(this.personInfo);
            this.bodyPanel.Location = new System.Drawing.Point(0, 3);
            this.bodyPanel.Name = "bodyPanel";
            this.bodyPanel.Size = new System.Drawing.Size(616, 421);
            this.bodyPanel.TabIndex = 5;
            // 
            // personInfo
            // 
            this.personInfo.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this.personInfo.BadgeVisibility = null;
            this.personInfo.Controls.Add(this.personInfoPage);
            this.personInfo.Controls.Add(this.myInfo);
            this.personInfo.CutMarginVisibility = null;
            this.personInfo.Location = new System.Drawing.Point(4, 3);
            this.personInfo.Margin = new System.Windows.Forms.Padding(0);
            this.personInfo.Name = "personInfo";
            this.personInfo.SelectedIndex = 0;
            this.personInfo.Size = new System.Drawing.Size(612, 0);
            this.personInfo.TabIndex = 0;
            this.personInfo.SelectedIndexChanged += new System.EventHandler(this.personInfo_SelectedIndexChanged);
            // 
            // personInfoPage
            // 
            this.personInfoPage.BackColor = System.Drawing.Color.White;
            this.personInfoPage.Controls.Add(this.userAreaLbl);
            this.personInfoPage.Controls.Add(this.label5);
            this.personInfoPage.Controls.Add(this.userAreaBtn);
            this.personInfoPage.Controls.Add(this.withdrawBtn);
            this.personInfoPage.Controls.Add(this.invitedCodeLbl);
            this.personInfoPage.Controls.Add(this.loginPwdLbl);
            this.personInfoPage.Controls.Add(this.phoneNumLbl);
            this.personInfoPage.Controls.Add(this.label4);
            this.personInfoPage.Controls.Add(this.label3);
            this.personInfoPage.Controls.Add(this.loginPhoneNumTxt);
            this.personInfoPage.Controls.Add(this.invitedCodeBtn);
            this.personInfoPage.Controls.Add(this.pwdBtn);
            this.personInfoPage.Controls.Add(this.phoneNumBtn);
            this.personInfoPage.Location = new System.Drawing.Point(4, 23);
            this.personInfoPage.Name = "personInfoPage";
            this.personInfoPage.Padding = new System.Windows.Forms.Padding(3);
            this.personInfoPage.Size = new System.Drawing.Size(604, 0);
            this.personInfoPage.TabIndex = 0;
            this.personInfoPage.Text = "个人中心";
            this.personInfoPage.UseVisualStyleBackColor = true;
            // 
            // userAreaLbl
            // 
            this.userAreaLbl.AutoSize = true;
            this.userAreaLbl.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.userAreaLbl.Location = new System.Drawing.Point(196, 247);
            this.userAreaLbl.Name = "userAreaLbl";
            this.userAreaLbl.Size = new System.Drawing.Size(0, 20);
            this.userAreaLbl.TabIndex = 29;
            this.userAreaLbl.Text = "时代需要每一个人\r\n";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(103, 251);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 12);
            this.label5.TabIndex = 28;
            this.label5.Text = "所属省份:";
            // 
            // userAreaBtn
            // 
            this.userAreaBtn.Image = global::EVROVEL.Application.Images.PersonalCenterFrm_修改;
            this.userAreaBtn.Location = new System.Drawing.Point(495, 247);
            this.userAreaBtn.Name = "userAreaBtn";
            this.userAreaBtn.Size = new System.Drawing.Size(20, 20);
            this.userAreaBtn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.userAreaBtn.TabIndex = 27;
            this.userAreaBtn.TabStop = false;
            this.userAreaBtn.Click += new System.EventHandler(this.userAreaBtn_Click);
            // 
            // withdrawBtn
            // 
            this.withdrawBtn.BackColor = System.Drawing.Color.Transparent;
            this.withdrawBtn.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(175)))), ((int)(((byte)(251)))));
            this.withdrawBtn.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(175)))), ((int)(((byte)(251)))));
            this.withdrawBtn.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.withdrawBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.withdrawBtn.DownBack = null;
            this.withdrawBtn.Location = new System.Drawing.Point(208, 114);
            this.withdrawBtn.MouseBack = null;
            this.withdrawBtn.Name = "withdrawBtn";
            this.withdrawBtn.NormlBack = null;
            this.withdrawBtn.ShowHint = true;
            this.withdrawBtn.Size = new System.Drawing.Size(174, 50);
            this.withdrawBtn.TabIndex = 23;
            this.withdrawBtn.Text = "提现";
            this.withdrawBtn.UseVisualStyleBackColor = false;
            this.withdrawBtn.Click += new System.EventHandler(this.withdrawBtn_Click);
            // 
            // invitedCodeLbl
            // 
            this.invitedCodeLbl.AutoSize = true;
            this.invitedCodeLbl.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.invitedCodeLbl.Location = new System.Drawing.Point(196, 213);
            this.invitedCodeLbl.Name = "invitedCodeLbl";
            this.invitedCodeLbl.Size = new System.Drawing.Size(0, 20);
            this.invitedCodeLbl.TabIndex = 22;
            this.invitedCodeLbl.Text = "时代需要每一个人\r\n";
            // 
            // loginPwdLbl
            // 
            this.loginPwdLbl.ForeColor = System.Drawing.Color.Black;
            this.loginPwdLbl.Location = new System.Drawing.Point(195, 182);
            this.loginPwdLbl.Name = "loginPwdLbl";
            this.loginPwdLbl.Size = new System.Drawing.Size(200, 20);
            this.loginPwdLbl.TabIndex = 21;
            this.loginPwdLbl.Text = "时代需要每一个人";
            this.loginPwdLbl.Visible = false;
            // 
            // phoneNumLbl
            // 
            this.phoneNumLbl.AutoSize = true;
            this.phoneNumLbl.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.phoneNumLbl.Location = new System.Drawing.Point(196, 146);
            this.phoneNumLbl.Name = "phoneNumLbl";
            this.phoneNumLbl.Size = new System.Drawing.Size(0, 20);
            this.phoneNumLbl.TabIndex = 20;
            this.phoneNumLbl.Text = "时代需要每一个人";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(103, 217);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 12);
            this.label4.TabIndex = 19;
            this.label4.Text = "平台开户:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(103, 151);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 12);
            this.label3.TabIndex = 18;
            this.label3.Text = "平台账号:";
            // 
            // loginPhoneNumTxt
            // 
            this.loginPhoneNumTxt.AutoSize = true;
            this.loginPhoneNumTxt.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.loginPhoneNumTxt.ForeColor = System.Drawing.Color.Black;
            this.loginPhoneNumTxt.Location = new System.Drawing.Point(195, 10);
            this.loginPhoneNumTxt.Name = "loginPhoneNumTxt";
            this.loginPhoneNumTxt.Size = new System.Drawing.Size(0, 20);
            this.loginPhoneNumTxt.TabIndex = 14;
            // 
            // invitedCodeBtn
            // 
            this.invitedCodeBtn.Image = global::EVROVEL.Application.Images.PersonalCenterFrm_修改;
            this.invitedCodeBtn.Location = new System.Drawing.Point(495, 213);
            this.invitedCodeBtn.Name = "invitedCodeBtn";
            this.invitedCodeBtn.Size = new System.Drawing.Size(20, 20);
            this.invitedCodeBtn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.invitedCodeBtn.TabIndex = 17;
            this.invitedCodeBtn.TabStop = false;
            this.invitedCodeBtn.Click += new System.EventHandler(this.invitedCode_Click);
            // 
            // pwdBtn
            // 
            this.pwdBtn.Image = global::EVROVEL.Application.Images.PersonalCenterFrm_修改;
            this.pwdBtn.Location = new System.Drawing.Point(495, 182);
            this.pwdBtn.Name = "pwdBtn";
            this.pwdBtn.Size = new System.Drawing.Size(20, 20);
            this.pwdBtn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pwdBtn.TabIndex = 16;
            this.pwdBtn.TabStop = false;
            this.pwdBtn.Click += new System.EventHandler(this.pwdBtn_Click);
            // 
            // phoneNumBtn
            // 
            this.phoneNumBtn.Image = global::EVROVEL.Application.Images.PersonalCenterFrm_修改;
            this.phoneNumBtn.Location = new System.Drawing.Point(495, 143);
            this.phoneNumBtn.Name = "phoneNumBtn";
            this.phoneNumBtn.Size = new System.Drawing.Size(20, 20);
            this.phoneNumBtn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.phoneNumBtn.TabIndex = 15;
            this.phoneNumBtn.TabStop = false;
            this.phoneNumBtn.Click += new System.EventHandler(this.phoneNumBtn_Click);
            // 
            // myInfo
            // 
            this.myInfo.BackColor = System.Drawing.Color.White;
            this.myInfo.Location = new System.Drawing.Point(4, 23);
            this.myInfo.Name = "myInfo";
            this.myInfo.Size = new System.Drawing.Size(604, 191);
            this.myInfo.TabIndex = 1;
            this.myInfo.Text = "我的下载";
            this.myInfo.Visible = false;
            // 
            // lbl_cus_name
            // 
            this.lbl_cus_name.AutoSize = true;
            this.lbl_cus_name.Location = new System.Drawing.Point(11, 12);
            this.lbl_cus_name.Name = "lbl_cus_name";
            this.lbl_cus_name.Size = new System.Drawing.Size(113, 12);
            this.lbl_cus_name.TabIndex = 3;
            this.lbl_cus_name.Text = "示例客户名称  ";
            // 
            // btn_looked_sign
            // 
            this.btn_looked_sign.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_looked_sign.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_looked_sign.Image = global::EVROVEL.Application.Images.CurrentInvoice_已看;
            this.btn_looked_sign.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_looked_sign.Location = new System.Drawing.Point(521, 8);
            this.btn_looked_sign.Name = "btn_looked_sign";
            this.btn_looked_sign.Size = new System.Drawing.Size(80, 20);
            this.btn_looked_sign.TabIndex = 1;
            this.btn_looked_sign.Click += new System.EventHandler(this.btn_looked_sign_Click);
            // 
            // btn_history_current
            // 
            this.btn_history_current.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_history_current.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_history_current.Image = global::EVROVEL.Application.Images.CurrentInvoice_已看;
            this.btn_history_current.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_history_current.Location = new System.Drawing.Point(354, 8);
            this.btn_history_current.Name = "btn_history_current";
            this.btn_history_current.Size = new System.Drawing.Size(160, 20);
            this.btn_history_current.TabIndex = 1;
            this.btn_history_current.Text = "我的历史下载";
            this.btn_history_current.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_history_current.Click += new System.EventHandler(this.btn_history_current_Click);
            // 
            // panel_header
            // 
            this.panel_header.Controls.Add(this.lbl_cus_name);
            this.panel_header.Controls.Add(this.btn_looked_sign);
            this.panel_header.Controls.Add(this.btn_history_current);
            this.panel_header.Location = new System.Drawing.Point(0, 50);
            this.panel_header.Name = "panel_header";
            this.panel_header.Size = new System.Drawing.Size(616, 38);
            this.panel_header.TabIndex = 6;
            // 
            // panel_body
            // 
            this.panel_body.Controls.Add(this.bodyPanel);
            this.panel_body.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_body.Location = new System.Drawing.Point(0, 92);
            this.panel_body.Name = "panel_body";
            this.panel_body.Size = new System.Drawing.Size(616, 428);
            this.panel_body.TabIndex = 7;
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 2000;
            this.toolTip1.InitialDelay = 100;
            this.toolTip1.ReshowDelay = 100;
            // 
            // PersonalCenterFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(616, 520);
            this.Controls.Add(this.panel_header);
            this.Controls.Add(this.headerPanel);
            this.Controls.Add(this.panel_body);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Name = "PersonalCenterFrm";
            this.Text = "PersonalCenterFrm";
            this.Shown += new System.EventHandler(this.PersonalCenterFrm_Shown);
            this.Load += new System.EventHandler(this.PersonalCenterFrm_Load);
            this.headerPanel.ResumeLayout(false);
            this.headerPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.closeBtn)).EndInit();
            this.bodyPanel.ResumeLayout(false);
            this.personInfo.ResumeLayout(false);
            this.personInfoPage.ResumeLayout(false);
            this.personInfoPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.userAreaBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invitedCodeBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pwdBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.phoneNumBtn)).EndInit();
            this.myInfo.ResumeLayout(false);
            this.panel_header.ResumeLayout(false);
            this.panel_header.PerformLayout();
            this.panel_body.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel headerPanel;
        private System.Windows.Forms.PictureBox closeBtn;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel bodyPanel;
        private EVROVEL.Controls.MyControl.MyTabControl personInfo;
        private System.Windows.Forms.TabPage personInfoPage;
        private CCWin.SkinControl.SkinButton withdrawBtn;
        private System.Windows.Forms.Label invitedCodeLbl;
        private System.Windows.Forms.Label loginPwdLbl;
        private System.Windows.Forms.Label phoneNumLbl;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label loginPhoneNumTxt;
        private System.Windows.Forms.PictureBox invitedCodeBtn;
        private System.Windows.Forms.PictureBox pwdBtn;
        private System.Windows.Forms.PictureBox phoneNumBtn;
        private System.Windows.Forms.TabPage myInfo;
        private System.Windows.Forms.Panel panel_header;
        private System.Windows.Forms.Panel panel_body;
        private System.Windows.Forms.Label lbl_cus_name;
        private System.Windows.Forms.Label btn_looked_sign;
        private System.Windows.Forms.Label btn_history_current;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label userAreaLbl;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.PictureBox userAreaBtn;
    }
}
