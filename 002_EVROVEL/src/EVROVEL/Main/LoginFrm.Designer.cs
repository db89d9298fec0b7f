namespace EVROVEL.Main
{
    partial class LoginFrm
    {
        private void InitializeComponent()
        {
            this.HeaderPanel = new System.Windows.Forms.Panel();
            this.logo = new CCWin.SkinControl.SkinPictureBox();
            this.closeBtn = new CCWin.SkinControl.SkinPictureBox();
            this.BodyPanel = new System.Windows.Forms.Panel();
            this.userlistCombox = new CCWin.SkinControl.SkinComboBox();
            this.skintb_mobile = new CCWin.SkinControl.SkinTextBox();
            this.skintb_pwd = new CCWin.SkinControl.SkinTextBox();
            this.btnEye = new System.Windows.Forms.PictureBox();
            this.RemberePwdCheckBox = new System.Windows.Forms.CheckBox();
            this.autoLoginCheckBox = new System.Windows.Forms.CheckBox();
            this.loginBtn = new CCWin.SkinControl.SkinButton();
            this.registerBtn = new CCWin.SkinControl.SkinLabel();
            this.updatePwdBtn = new CCWin.SkinControl.SkinLabel();
            this.HeaderPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.logo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.closeBtn)).BeginInit();
            this.BodyPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnEye)).BeginInit();
            this.SuspendLayout();
            // 
            // HeaderPanel
            // 
            this.HeaderPanel.Controls.Add(this.logo);
            this.HeaderPanel.Controls.Add(this.closeBtn);
            this.HeaderPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.HeaderPanel.Location = new System.Drawing.Point(0, 0);
            this.HeaderPanel.Name = "HeaderPanel";
            this.HeaderPanel.Size = new System.Drawing.Size(400, 60);
            this.HeaderPanel.TabIndex = 0;
            // 
            // logo
            // 
            this.logo.BackColor = System.Drawing.Color.Transparent;
            this.logo.Location = new System.Drawing.Point(12, 12);
            this.logo.Name = "logo";
            this.logo.Size = new System.Drawing.Size(36, 36);
            this.logo.TabIndex = 0;
            this.logo.TabStop = false;
            // 
            // closeBtn
            // 
            this.closeBtn.BackColor = System.Drawing.Color.Transparent;
            this.closeBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.closeBtn.Image = global::EVROVEL.Main.Properties.Resources.close;
            this.closeBtn.Location = new System.Drawing.Point(368, 12);
            this.closeBtn.Name = "closeBtn";
            this.closeBtn.Size = new System.Drawing.Size(20, 20);
            this.closeBtn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.closeBtn.TabIndex = 1;
            this.closeBtn.TabStop = false;
            this.closeBtn.Click += new System.EventHandler(this.closeBtn_Click);
            // 
            // BodyPanel
            // 
            this.BodyPanel.BackColor = System.Drawing.Color.White;
            this.BodyPanel.Controls.Add(this.userlistCombox);
            this.BodyPanel.Controls.Add(this.skintb_mobile);
            this.BodyPanel.Controls.Add(this.skintb_pwd);
            this.BodyPanel.Controls.Add(this.btnEye);
            this.BodyPanel.Controls.Add(this.RemberePwdCheckBox);
            this.BodyPanel.Controls.Add(this.autoLoginCheckBox);
            this.BodyPanel.Controls.Add(this.loginBtn);
            this.BodyPanel.Controls.Add(this.registerBtn);
            this.BodyPanel.Controls.Add(this.updatePwdBtn);
            this.BodyPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BodyPanel.Location = new System.Drawing.Point(0, 60);
            this.BodyPanel.Name = "BodyPanel";
            this.BodyPanel.Size = new System.Drawing.Size(400, 260);
            this.BodyPanel.TabIndex = 1;
            // 
            // userlistCombox
            // 
            this.userlistCombox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.userlistCombox.Location = new System.Drawing.Point(60, 20);
            this.userlistCombox.Name = "userlistCombox";
            this.userlistCombox.Size = new System.Drawing.Size(280, 24);
            this.userlistCombox.TabIndex = 0;
            this.userlistCombox.SelectedValueChanged += new System.EventHandler(this.userlistCombox_SelectedValueChanged);
            // 
            // skintb_mobile
            // 
            this.skintb_mobile.Location = new System.Drawing.Point(60, 55);
            this.skintb_mobile.Name = "skintb_mobile";
            this.skintb_mobile.Size = new System.Drawing.Size(280, 24);
            this.skintb_mobile.TabIndex = 1;
            this.skintb_mobile.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.MainTxtBox_PreviewKeyDown);
            // 
            // skintb_pwd
            // 
            this.skintb_pwd.Location = new System.Drawing.Point(60, 90);
            this.skintb_pwd.Name = "skintb_pwd";
            this.skintb_pwd.PasswordChar = '*';
            this.skintb_pwd.Size = new System.Drawing.Size(250, 24);
            this.skintb_pwd.TabIndex = 2;
            this.skintb_pwd.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.MainTxtBox_PreviewKeyDown);
            // 
            // btnEye
            // 
            this.btnEye.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEye.Image = global::EVROVEL.Application.Images.眼_阖;
            this.btnEye.Location = new System.Drawing.Point(316, 92);
            this.btnEye.Name = "btnEye";
            this.btnEye.Size = new System.Drawing.Size(20, 20);
            this.btnEye.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnEye.TabIndex = 3;
            this.btnEye.TabStop = false;
            this.btnEye.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnEye_MouseDown);
            this.btnEye.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnEye_MouseUp);
            // 
            // RemberePwdCheckBox
            // 
            this.RemberePwdCheckBox.AutoSize = true;
            this.RemberePwdCheckBox.Location = new System.Drawing.Point(60, 125);
            this.RemberePwdCheckBox.Name = "RemberePwdCheckBox";
            this.RemberePwdCheckBox.TabIndex = 4;
            this.RemberePwdCheckBox.Text = "记住密码";
            // 
            // autoLoginCheckBox
            // 
            this.autoLoginCheckBox.AutoSize = true;
            this.autoLoginCheckBox.Location = new System.Drawing.Point(250, 125);
            this.autoLoginCheckBox.Name = "autoLoginCheckBox";
            this.autoLoginCheckBox.TabIndex = 5;
            this.autoLoginCheckBox.Text = "自动登录";
            // 
            // loginBtn
            // 
            this.loginBtn.ForeColor = System.Drawing.Color.White;
            this.loginBtn.Location = new System.Drawing.Point(60, 160);
            this.loginBtn.Name = "loginBtn";
            this.loginBtn.Size = new System.Drawing.Size(280, 36);
            this.loginBtn.TabIndex = 6;
            this.loginBtn.Text = "登录";
            this.loginBtn.Click += new System.EventHandler(this.loginBtn_Click);
            // 
            // registerBtn
            // 
            this.registerBtn.AutoSize = true;
            this.registerBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.registerBtn.Location = new System.Drawing.Point(60, 215);
            this.registerBtn.Name = "registerBtn";
            this.registerBtn.TabIndex = 7;
            this.registerBtn.Text = "注册账号";
            this.registerBtn.Click += new System.EventHandler(this.registerBtn_Click);
            // 
            // updatePwdBtn
            // 
            this.updatePwdBtn.AutoSize = true;
            this.updatePwdBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.updatePwdBtn.Location = new System.Drawing.Point(280, 215);
            this.updatePwdBtn.Name = "updatePwdBtn";
            this.updatePwdBtn.TabIndex = 8;
            this.updatePwdBtn.Text = "忘记密码";
            this.updatePwdBtn.Click += new System.EventHandler(this.updatePwdBtn_Click);
            // 
            // LoginFrm
            // 
            this.AcceptButton = this.loginBtn;
            this.ClientSize = new System.Drawing.Size(400, 320);
            this.Controls.Add(this.BodyPanel);
            this.Controls.Add(this.HeaderPanel);
            this.Name = "LoginFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "登录";
            this.Load += new System.EventHandler(this.LoginFrm_Load);
            this.HeaderPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.logo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.closeBtn)).EndInit();
            this.BodyPanel.ResumeLayout(false);
            this.BodyPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnEye)).EndInit();
            this.ResumeLayout(false);
        }

        private CCWin.SkinControl.SkinTextBox skintb_mobile;
        private CCWin.SkinControl.SkinTextBox skintb_pwd;
    }
}
