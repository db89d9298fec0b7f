namespace EVROVEL.Main
{
    partial class UpdateInvitedCodeFrm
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.headerPanel = new System.Windows.Forms.Panel();
            this.closeBtn = new CCWin.SkinControl.SkinPictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.BodyPanel = new System.Windows.Forms.Panel();
            this.codeLbl = new System.Windows.Forms.Label();
            this.codeTxt = new System.Windows.Forms.TextBox();
            this.pwdLbl = new System.Windows.Forms.Label();
            this.pwdTxt = new System.Windows.Forms.TextBox();
            this.confirmBtn = new CCWin.SkinControl.SkinButton();
            this.headerPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.closeBtn)).BeginInit();
            this.BodyPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // headerPanel
            // 
            this.headerPanel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.headerPanel.Controls.Add(this.closeBtn);
            this.headerPanel.Controls.Add(this.label1);
            this.headerPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerPanel.Location = new System.Drawing.Point(0, 0);
            this.headerPanel.Name = "headerPanel";
            this.headerPanel.Size = new System.Drawing.Size(413, 46);
            this.headerPanel.TabIndex = 0;
            // 
            // closeBtn
            // 
            this.closeBtn.BackColor = System.Drawing.Color.Transparent;
            this.closeBtn.Image = global::EVROVEL.Main.Properties.Resources.close;
            this.closeBtn.Location = new System.Drawing.Point(383, 13);
            this.closeBtn.Name = "closeBtn";
            this.closeBtn.Size = new System.Drawing.Size(20, 20);
            this.closeBtn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.closeBtn.TabIndex = 1;
            this.closeBtn.TabStop = false;
            this.closeBtn.Click += new System.EventHandler(this.closeBtn_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "修改邀请码";
            // 
            // BodyPanel
            // 
            this.BodyPanel.BackColor = System.Drawing.Color.White;
            this.BodyPanel.Controls.Add(this.codeLbl);
            this.BodyPanel.Controls.Add(this.codeTxt);
            this.BodyPanel.Controls.Add(this.pwdLbl);
            this.BodyPanel.Controls.Add(this.pwdTxt);
            this.BodyPanel.Controls.Add(this.confirmBtn);
            this.BodyPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BodyPanel.Location = new System.Drawing.Point(0, 46);
            this.BodyPanel.Name = "BodyPanel";
            this.BodyPanel.Size = new System.Drawing.Size(413, 174);
            this.BodyPanel.TabIndex = 1;
            // 
            // codeLbl
            // 
            this.codeLbl.AutoSize = true;
            this.codeLbl.Location = new System.Drawing.Point(30, 27);
            this.codeLbl.Name = "codeLbl";
            this.codeLbl.Size = new System.Drawing.Size(68, 17);
            this.codeLbl.TabIndex = 0;
            this.codeLbl.Text = "新邀请码:";
            // 
            // codeTxt
            // 
            this.codeTxt.Location = new System.Drawing.Point(110, 24);
            this.codeTxt.Name = "codeTxt";
            this.codeTxt.Size = new System.Drawing.Size(250, 23);
            this.codeTxt.TabIndex = 1;
            // 
            // pwdLbl
            // 
            this.pwdLbl.AutoSize = true;
            this.pwdLbl.Location = new System.Drawing.Point(30, 67);
            this.pwdLbl.Name = "pwdLbl";
            this.pwdLbl.Size = new System.Drawing.Size(68, 17);
            this.pwdLbl.TabIndex = 2;
            this.pwdLbl.Text = "登录密码:";
            // 
            // pwdTxt
            // 
            this.pwdTxt.Location = new System.Drawing.Point(110, 64);
            this.pwdTxt.Name = "pwdTxt";
            this.pwdTxt.PasswordChar = '*';
            this.pwdTxt.Size = new System.Drawing.Size(250, 23);
            this.pwdTxt.TabIndex = 3;
            // 
            // confirmBtn
            // 
            this.confirmBtn.BackColor = System.Drawing.Color.Transparent;
            this.confirmBtn.BaseColor = System.Drawing.Color.LightCoral;
            this.confirmBtn.BorderColor = System.Drawing.Color.LightCoral;
            this.confirmBtn.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.confirmBtn.DownBack = null;
            this.confirmBtn.Location = new System.Drawing.Point(161, 115);
            this.confirmBtn.MouseBack = null;
            this.confirmBtn.Name = "confirmBtn";
            this.confirmBtn.NormlBack = null;
            this.confirmBtn.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.confirmBtn.Size = new System.Drawing.Size(91, 30);
            this.confirmBtn.TabIndex = 4;
            this.confirmBtn.Text = "确认";
            this.confirmBtn.Click += new System.EventHandler(this.confirmBtn_Click);
            // 
            // UpdateInvitedCodeFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(413, 220);
            this.Controls.Add(this.BodyPanel);
            this.Controls.Add(this.headerPanel);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.MousePositionInfoVisible = false;
            this.Name = "UpdateInvitedCodeFrm";
            this.ShowDrawIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "修改邀请码";
            this.headerPanel.ResumeLayout(false);
            this.headerPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.closeBtn)).EndInit();
            this.BodyPanel.ResumeLayout(false);
            this.BodyPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel headerPanel;
        private CCWin.SkinControl.SkinPictureBox closeBtn;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel BodyPanel;
        private System.Windows.Forms.Label codeLbl;
        private System.Windows.Forms.TextBox codeTxt;
        private System.Windows.Forms.Label pwdLbl;
        private System.Windows.Forms.TextBox pwdTxt;
        private CCWin.SkinControl.SkinButton confirmBtn;
    }
}
