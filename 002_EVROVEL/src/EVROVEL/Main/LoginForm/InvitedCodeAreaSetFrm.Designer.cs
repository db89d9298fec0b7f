namespace EVROVEL.Main.LoginForm
{
    partial class InvitedCodeAreaSetFrm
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
            this.allAreaCombox = new CCWin.SkinControl.SkinComboBox();
            this.BodyPanel = new System.Windows.Forms.Panel();
            this.confirmBtn = new CCWin.SkinControl.SkinButton();
            this.label2 = new System.Windows.Forms.Label();
            this.headerPanel = new System.Windows.Forms.Panel();
            this.closeBtn = new CCWin.SkinControl.SkinPictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.BodyPanel.SuspendLayout();
            this.headerPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // allAreaCombox
            // 
            this.allAreaCombox.DownBack = null;
            this.allAreaCombox.FormattingEnabled = true;
            this.allAreaCombox.Location = new System.Drawing.Point(27, 39);
            this.allAreaCombox.MouseBack = null;
            this.allAreaCombox.Name = "allAreaCombox";
            this.allAreaCombox.NormlBack = null;
            this.allAreaCombox.Size = new System.Drawing.Size(363, 25);
            this.allAreaCombox.TabIndex = 0;
            // 
            // BodyPanel
            // 
            this.BodyPanel.BackColor = System.Drawing.Color.White;
            this.BodyPanel.Controls.Add(this.confirmBtn);
            this.BodyPanel.Controls.Add(this.label2);
            this.BodyPanel.Controls.Add(this.allAreaCombox);
            this.BodyPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BodyPanel.Location = new System.Drawing.Point(0, 64);
            this.BodyPanel.Name = "BodyPanel";
            this.BodyPanel.Size = new System.Drawing.Size(413, 221);
            this.BodyPanel.TabIndex = 4;
            this.BodyPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.bodyPanel_Paint);
            // 
            // confirmBtn
            // 
            this.confirmBtn.BackColor = System.Drawing.Color.Transparent;
            this.confirmBtn.BaseColor = System.Drawing.Color.LightCoral;
            this.confirmBtn.BorderColor = System.Drawing.Color.LightCoral;
            this.confirmBtn.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.confirmBtn.DownBack = null;
            this.confirmBtn.Location = new System.Drawing.Point(161, 124);
            this.confirmBtn.MouseBack = null;
            this.confirmBtn.Name = "confirmBtn";
            this.confirmBtn.NormlBack = null;
            this.confirmBtn.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.confirmBtn.Size = new System.Drawing.Size(91, 30);
            this.confirmBtn.TabIndex = 0;
            this.confirmBtn.Text = "确认";
            this.confirmBtn.Click += new System.EventHandler(this.confirmBtn_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(25, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(217, 17);
            this.label2.TabIndex = 1;
            this.label2.Text = "请输入正确的地市和区县信息";
            // 
            // headerPanel
            // 
            this.headerPanel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.headerPanel.Controls.Add(this.closeBtn);
            this.headerPanel.Controls.Add(this.label1);
            this.headerPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerPanel.Location = new System.Drawing.Point(0, 0);
            this.headerPanel.Name = "headerPanel";
            this.headerPanel.Size = new System.Drawing.Size(413, 64);
            this.headerPanel.TabIndex = 3;
            // 
            // closeBtn
            // 
            this.closeBtn.BackColor = System.Drawing.Color.Transparent;
            this.closeBtn.Location = new System.Drawing.Point(383, 28);
            this.closeBtn.Name = "closeBtn";
            this.closeBtn.Size = new System.Drawing.Size(20, 20);
            this.closeBtn.TabIndex = 0;
            this.closeBtn.TabStop = false;
            this.closeBtn.Click += new System.EventHandler(this.closeBtn_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("华文行楷", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(20, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 33);
            this.label1.TabIndex = 0;
            this.label1.Text = "磁湖云";
            // 
            // InvitedCodeAreaSetFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.ClientSize = new System.Drawing.Size(413, 285);
            this.CloseBoxSize = new System.Drawing.Size(27, 30);
            this.CloseBoxSkin = CCWin.SkinClass.CloseBoxSkin.SkinAlphaIcoClose;
            this.CloseBoxSymbolSize = 25F;
            this.Controls.Add(this.BodyPanel);
            this.Controls.Add(this.headerPanel);
            this.MousePositionInfoVisible = false;
            this.Name = "InvitedCodeAreaSetFrm";
            this.ShowDrawIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.InvitedCodeAreaSetFrm_Load);
            this.BodyPanel.ResumeLayout(false);
            this.BodyPanel.PerformLayout();
            this.headerPanel.ResumeLayout(false);
            this.headerPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private CCWin.SkinControl.SkinComboBox allAreaCombox;
        private System.Windows.Forms.Panel BodyPanel;
        private CCWin.SkinControl.SkinButton confirmBtn;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel headerPanel;
        private CCWin.SkinControl.SkinPictureBox closeBtn;
        private System.Windows.Forms.Label label1;
    }
}
