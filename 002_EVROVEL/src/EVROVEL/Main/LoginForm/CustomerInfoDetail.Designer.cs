namespace EVROVEL.Main.LoginForm
{
    partial class CustomerInfoDetail
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.titleLbl = new System.Windows.Forms.Label();
            this.infoLbl = new System.Windows.Forms.Label();
            this.contentTxt = new System.Windows.Forms.TextBox();
            this.BodyPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // BodyPanel
            // 
            this.BodyPanel.Controls.Add(this.titleLbl);
            this.BodyPanel.Controls.Add(this.infoLbl);
            this.BodyPanel.Controls.Add(this.contentTxt);
            // 
            // titleLbl
            // 
            this.titleLbl.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold);
            this.titleLbl.Location = new System.Drawing.Point(20, 14);
            this.titleLbl.Name = "titleLbl";
            this.titleLbl.Size = new System.Drawing.Size(460, 22);
            this.titleLbl.TabIndex = 0;
            // 
            // infoLbl
            // 
            this.infoLbl.ForeColor = System.Drawing.Color.Gray;
            this.infoLbl.Location = new System.Drawing.Point(20, 40);
            this.infoLbl.Name = "infoLbl";
            this.infoLbl.Size = new System.Drawing.Size(460, 20);
            this.infoLbl.TabIndex = 1;
            // 
            // contentTxt
            // 
            this.contentTxt.BackColor = System.Drawing.Color.White;
            this.contentTxt.Location = new System.Drawing.Point(20, 68);
            this.contentTxt.Multiline = true;
            this.contentTxt.Name = "contentTxt";
            this.contentTxt.ReadOnly = true;
            this.contentTxt.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.contentTxt.Size = new System.Drawing.Size(460, 226);
            this.contentTxt.TabIndex = 2;
            // 
            // CustomerInfoDetail
            // 
            this.ClientSize = new System.Drawing.Size(500, 360);
            this.BodyPanel.ResumeLayout(false);
            this.BodyPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label titleLbl;
        private System.Windows.Forms.Label infoLbl;
        private System.Windows.Forms.TextBox contentTxt;
    }
}
