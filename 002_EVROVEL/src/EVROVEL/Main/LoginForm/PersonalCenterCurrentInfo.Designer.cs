namespace EVROVEL.Main.LoginForm
{
    partial class PersonalCenterCurrentInfo
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.customerInfoControl6 = new EVROVEL.Main.LoginForm.CustomerInfoControl();
            this.customerInfoControl5 = new EVROVEL.Main.LoginForm.CustomerInfoControl();
            this.customerInfoControl4 = new EVROVEL.Main.LoginForm.CustomerInfoControl();
            this.customerInfoControl3 = new EVROVEL.Main.LoginForm.CustomerInfoControl();
            this.customerInfoControl2 = new EVROVEL.Main.LoginForm.CustomerInfoControl();
            this.customerInfoControl1 = new EVROVEL.Main.LoginForm.CustomerInfoControl();
            this.customerInfoControl7 = new EVROVEL.Main.LoginForm.CustomerInfoControl();
            this.SuspendLayout();
            // 
            // customerInfoControl6
            // 
            this.customerInfoControl6.BackColor = System.Drawing.Color.Transparent;
            this.customerInfoControl6.setCustomerInfo(null);
            this.customerInfoControl6.HeaderBarBackColor = System.Drawing.Color.DarkSeaGreen;
            this.customerInfoControl6.HeaderText = "告警信息";
            this.customerInfoControl6.HeaderTextBackColor = System.Drawing.SystemColors.Control;
            this.customerInfoControl6.Location = new System.Drawing.Point(0, 726);
            this.customerInfoControl6.Name = "customerInfoControl6";
            this.customerInfoControl6.Size = new System.Drawing.Size(666, 33);
            this.customerInfoControl6.TabIndex = 5;
            this.customerInfoControl6.HandleCusInfo += new System.EventHandler<EVROVEL.Main.LoginForm.CustomerInfoEventArgs>(this.customerInfoControl1_HandleCusInfo);
            // 
            // customerInfoControl5
            // 
            this.customerInfoControl5.BackColor = System.Drawing.Color.Transparent;
            this.customerInfoControl5.setCustomerInfo(null);
            this.customerInfoControl5.HeaderBarBackColor = System.Drawing.Color.DarkSeaGreen;
            this.customerInfoControl5.HeaderText = "平台消息";
            this.customerInfoControl5.HeaderTextBackColor = System.Drawing.SystemColors.Control;
            this.customerInfoControl5.Location = new System.Drawing.Point(0, 560);
            this.customerInfoControl5.Name = "customerInfoControl5";
            this.customerInfoControl5.Size = new System.Drawing.Size(666, 166);
            this.customerInfoControl5.TabIndex = 4;
            this.customerInfoControl5.HandleCusInfo += new System.EventHandler<EVROVEL.Main.LoginForm.CustomerInfoEventArgs>(this.customerInfoControl1_HandleCusInfo);
            // 
            // customerInfoControl4
            // 
            this.customerInfoControl4.BackColor = System.Drawing.Color.Transparent;
            this.customerInfoControl4.setCustomerInfo(null);
            this.customerInfoControl4.HeaderText = "收到消息";
            this.customerInfoControl4.HeaderTextBackColor = System.Drawing.SystemColors.Control;
            this.customerInfoControl4.Location = new System.Drawing.Point(0, 406);
            this.customerInfoControl4.Name = "customerInfoControl4";
            this.customerInfoControl4.Size = new System.Drawing.Size(666, 154);
            this.customerInfoControl4.TabIndex = 3;
            this.customerInfoControl4.HandleCusInfo += new System.EventHandler<EVROVEL.Main.LoginForm.CustomerInfoEventArgs>(this.customerInfoControl1_HandleCusInfo);
            // 
            // customerInfoControl3
            // 
            this.customerInfoControl3.BackColor = System.Drawing.Color.Transparent;
            this.customerInfoControl3.setCustomerInfo(null);
            this.customerInfoControl3.HeaderBarBackColor = System.Drawing.Color.DarkSeaGreen;
            this.customerInfoControl3.HeaderText = "发票风险";
            this.customerInfoControl3.HeaderTextBackColor = System.Drawing.SystemColors.Control;
            this.customerInfoControl3.Location = new System.Drawing.Point(0, 215);
            this.customerInfoControl3.Name = "customerInfoControl3";
            this.customerInfoControl3.Size = new System.Drawing.Size(666, 154);
            this.customerInfoControl3.TabIndex = 2;
            this.customerInfoControl3.HandleCusInfo += new System.EventHandler<EVROVEL.Main.LoginForm.CustomerInfoEventArgs>(this.customerInfoControl1_HandleCusInfo);
            // 
            // customerInfoControl2
            // 
            this.customerInfoControl2.BackColor = System.Drawing.Color.Transparent;
            this.customerInfoControl2.setCustomerInfo(null);
            this.customerInfoControl2.HeaderBarBackColor = System.Drawing.Color.DarkSeaGreen;
            this.customerInfoControl2.HeaderText = "疑难业务";
            this.customerInfoControl2.HeaderTextBackColor = System.Drawing.SystemColors.Control;
            this.customerInfoControl2.Location = new System.Drawing.Point(0, 95);
            this.customerInfoControl2.Name = "customerInfoControl2";
            this.customerInfoControl2.Size = new System.Drawing.Size(666, 120);
            this.customerInfoControl2.TabIndex = 1;
            this.customerInfoControl2.HandleCusInfo += new System.EventHandler<EVROVEL.Main.LoginForm.CustomerInfoEventArgs>(this.customerInfoControl1_HandleCusInfo);
            // 
            // customerInfoControl1
            // 
            this.customerInfoControl1.BackColor = System.Drawing.Color.Transparent;
            this.customerInfoControl1.setCustomerInfo(null);
            this.customerInfoControl1.HeaderBarBackColor = System.Drawing.Color.DarkSeaGreen;
            this.customerInfoControl1.HeaderText = "税局通知";
            this.customerInfoControl1.HeaderTextBackColor = System.Drawing.SystemColors.Control;
            this.customerInfoControl1.Location = new System.Drawing.Point(0, 0);
            this.customerInfoControl1.Name = "customerInfoControl1";
            this.customerInfoControl1.Size = new System.Drawing.Size(666, 103);
            this.customerInfoControl1.TabIndex = 0;
            this.customerInfoControl1.HandleCusInfo += new System.EventHandler<EVROVEL.Main.LoginForm.CustomerInfoEventArgs>(this.customerInfoControl1_HandleCusInfo);
            // 
            // customerInfoControl7
            // 
            this.customerInfoControl7.BackColor = System.Drawing.Color.Transparent;
            this.customerInfoControl7.setCustomerInfo(null);
            this.customerInfoControl7.HeaderBarBackColor = System.Drawing.Color.DarkSeaGreen;
            this.customerInfoControl7.HeaderText = "错误提示告警";
            this.customerInfoControl7.HeaderTextBackColor = System.Drawing.SystemColors.Control;
            this.customerInfoControl7.Location = new System.Drawing.Point(0, 759);
            this.customerInfoControl7.Name = "customerInfoControl7";
            this.customerInfoControl7.Size = new System.Drawing.Size(666, 154);
            this.customerInfoControl7.TabIndex = 6;
            this.customerInfoControl7.HandleCusInfo += new System.EventHandler<EVROVEL.Main.LoginForm.CustomerInfoEventArgs>(this.customerInfoControl1_HandleCusInfo);
            // 
            // PersonalCenterCurrentInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackgroundImage = global::EVROVEL.Main.Properties.Resources.bg;
            this.ClientSize = new System.Drawing.Size(666, 940);
            this.Controls.Add(this.customerInfoControl6);
            this.Controls.Add(this.customerInfoControl5);
            this.Controls.Add(this.customerInfoControl4);
            this.Controls.Add(this.customerInfoControl3);
            this.Controls.Add(this.customerInfoControl2);
            this.Controls.Add(this.customerInfoControl1);
            this.Controls.Add(this.customerInfoControl7);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "PersonalCenterCurrentInfo";
            this.Text = "新登录窗体";
            this.Load += new System.EventHandler(this.PersonalCenterCurrentInfo_Load);
            this.Shown += new System.EventHandler(this.PersonalCenterCurrentInfo_Shown);
            this.VisibleChanged += new System.EventHandler(this.PersonalCenterCurrentInfo_VisibleChanged);
            this.ResumeLayout(false);

        }

        #endregion

        private CustomerInfoControl customerInfoControl6;
        private CustomerInfoControl customerInfoControl5;
        private CustomerInfoControl customerInfoControl4;
        private CustomerInfoControl customerInfoControl3;
        private CustomerInfoControl customerInfoControl2; 
        private CustomerInfoControl customerInfoControl1;
        private CustomerInfoControl customerInfoControl7;
    }
}
