namespace EVROVEL.Main.LoginForm
{
    partial class PersonalCenterHistoryInfo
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
            this.customerInfoControl1 = new EVROVEL.Main.LoginForm.CustomerInfoControl();
            this.customerInfoControl2 = new EVROVEL.Main.LoginForm.CustomerInfoControl();
            this.customerInfoControl3 = new EVROVEL.Main.LoginForm.CustomerInfoControl();
            this.customerInfoControl4 = new EVROVEL.Main.LoginForm.CustomerInfoControl();
            this.customerInfoControl5 = new EVROVEL.Main.LoginForm.CustomerInfoControl();
            this.customerInfoControl6 = new EVROVEL.Main.LoginForm.CustomerInfoControl();
            this.pageControl1 = new EVROVEL.Main.LoginForm.PageControl();
            this.SuspendLayout();
            // 
            // customerInfoControl1
            // 
            this.customerInfoControl1.Location = new System.Drawing.Point(16, 40);
            this.customerInfoControl1.Name = "customerInfoControl1";
            this.customerInfoControl1.Size = new System.Drawing.Size(663, 101);
            this.customerInfoControl1.TabIndex = 1;
            this.customerInfoControl1.HandleCusInfo += new System.EventHandler<EVROVEL.Main.LoginForm.CustomerInfoEventArgs>(this.customerInfoControl1_HandleCusInfo);
            // 
            // customerInfoControl2
            // 
            this.customerInfoControl2.Location = new System.Drawing.Point(16, 142);
            this.customerInfoControl2.Name = "customerInfoControl2";
            this.customerInfoControl2.Size = new System.Drawing.Size(663, 101);
            this.customerInfoControl2.TabIndex = 2;
            this.customerInfoControl2.HandleCusInfo += new System.EventHandler<EVROVEL.Main.LoginForm.CustomerInfoEventArgs>(this.customerInfoControl1_HandleCusInfo);
            // 
            // customerInfoControl3
            // 
            this.customerInfoControl3.Location = new System.Drawing.Point(16, 245);
            this.customerInfoControl3.Name = "customerInfoControl3";
            this.customerInfoControl3.Size = new System.Drawing.Size(663, 101);
            this.customerInfoControl3.TabIndex = 3;
            this.customerInfoControl3.HandleCusInfo += new System.EventHandler<EVROVEL.Main.LoginForm.CustomerInfoEventArgs>(this.customerInfoControl1_HandleCusInfo);
            // 
            // customerInfoControl4
            // 
            this.customerInfoControl4.Location = new System.Drawing.Point(16, 348);
            this.customerInfoControl4.Name = "customerInfoControl4";
            this.customerInfoControl4.Size = new System.Drawing.Size(663, 101);
            this.customerInfoControl4.TabIndex = 4;
            this.customerInfoControl4.HandleCusInfo += new System.EventHandler<EVROVEL.Main.LoginForm.CustomerInfoEventArgs>(this.customerInfoControl1_HandleCusInfo);
            // 
            // customerInfoControl5
            // 
            this.customerInfoControl5.Location = new System.Drawing.Point(16, 451);
            this.customerInfoControl5.Name = "customerInfoControl5";
            this.customerInfoControl5.Size = new System.Drawing.Size(663, 101);
            this.customerInfoControl5.TabIndex = 5;
            this.customerInfoControl5.HandleCusInfo += new System.EventHandler<EVROVEL.Main.LoginForm.CustomerInfoEventArgs>(this.customerInfoControl1_HandleCusInfo);
            // 
            // customerInfoControl6
            // 
            this.customerInfoControl6.Location = new System.Drawing.Point(16, 554);
            this.customerInfoControl6.Name = "customerInfoControl6";
            this.customerInfoControl6.Size = new System.Drawing.Size(663, 101);
            this.customerInfoControl6.TabIndex = 6;
            this.customerInfoControl6.HandleCusInfo += new System.EventHandler<EVROVEL.Main.LoginForm.CustomerInfoEventArgs>(this.customerInfoControl1_HandleCusInfo);
            // 
            // pageControl1
            // 
            this.pageControl1.BackColor = System.Drawing.Color.Transparent;
            this.pageControl1.DataNum = 30;
            this.pageControl1.Location = new System.Drawing.Point(0, 662);
            this.pageControl1.Name = "pageControl1";
            this.pageControl1.PageBackColor = System.Drawing.Color.Transparent;
            this.pageControl1.PageCount = 1;
            this.pageControl1.PageIndex = 1;
            this.pageControl1.PageNumColor = System.Drawing.Color.Black;
            this.pageControl1.PageSelectedColor = System.Drawing.Color.Blue;
            this.pageControl1.Padding = new System.Windows.Forms.Padding(10, 4, 10, 4);
            this.pageControl1.Size = new System.Drawing.Size(696, 60);
            this.pageControl1.TabIndex = 7;
            this.pageControl1.BtnSelectedEvent += new EVROVEL.Main.LoginForm.PageControl.CurrentChangedHandler(this.pageControl1_BtnSelectedEvent);
            this.pageControl1.changeGroupEvent += new System.EventHandler<System.EventArgs>(this.pageControl1_changeGroupEvent);
            // 
            // PersonalCenterHistoryInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(696, 712);
            this.Controls.Add(this.pageControl1);
            this.Controls.Add(this.customerInfoControl6);
            this.Controls.Add(this.customerInfoControl5);
            this.Controls.Add(this.customerInfoControl4);
            this.Controls.Add(this.customerInfoControl3);
            this.Controls.Add(this.customerInfoControl2);
            this.Controls.Add(this.customerInfoControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Location = new System.Drawing.Point(0, 168);
            this.Name = "PersonalCenterHistoryInfo";
            this.Text = "历史通知";
            this.Load += new System.EventHandler(this.PersonalCenterHistoryInfo_Load);
            this.VisibleChanged += new System.EventHandler(this.PersonalCenterHistoryInfo_VisibleChanged);
            this.ResumeLayout(false);

        }

        #endregion

        private CustomerInfoControl customerInfoControl1;
        private CustomerInfoControl customerInfoControl2;
        private CustomerInfoControl customerInfoControl3;
        private CustomerInfoControl customerInfoControl4;
        private CustomerInfoControl customerInfoControl5;
        private CustomerInfoControl customerInfoControl6;
        private PageControl pageControl1;
    }
}
