using System.ComponentModel;
using System.Windows.Forms;

namespace EVROVEL.Main.LoginForm
{
    partial class UpdateUserAreaFrm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        IContainer components = null;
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
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(UpdateUserAreaFrm));
            this.headerPanel = new System.Windows.Forms.Panel();
            this.closeBtn = new CCWin.SkinControl.SkinPictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.BodyPanel = new System.Windows.Forms.Panel();
            this.txtPwd = new BriveLinComponents.BGControls.BGTextBox();
            this.confirmBtn = new CCWin.SkinControl.SkinButton();
            this.AreaSelection = new EVROVEL.Main.LoginForm.Controls.BGAreaSelection();
            this.headerPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.closeBtn)).BeginInit();
            this.BodyPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // headerPanel
            // 
            this.headerPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(150)))), ((int)(((byte)(254)))));
            this.headerPanel.Controls.Add(this.closeBtn);
            this.headerPanel.Controls.Add(this.label1);
            this.headerPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerPanel.Location = new System.Drawing.Point(1, 35);
            this.headerPanel.Name = "headerPanel";
            this.headerPanel.Size = new System.Drawing.Size(602, 35);
            this.headerPanel.TabIndex = 1;
            // 
            // closeBtn
            // 
            this.closeBtn.BackColor = System.Drawing.Color.Transparent;
            this.closeBtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("closeBtn.BackgroundImage")));
            this.closeBtn.InitialImage = ((System.Drawing.Image)(resources.GetObject("closeBtn.InitialImage")));
            this.closeBtn.Location = new System.Drawing.Point(571, 5);
            this.closeBtn.Name = "closeBtn";
            this.closeBtn.Size = new System.Drawing.Size(25, 25);
            this.closeBtn.TabIndex = 3;
            this.closeBtn.TabStop = false;
            this.closeBtn.Click += new System.EventHandler(this.closeBtn_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("黑体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(23, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(126, 28);
            this.label1.TabIndex = 0;
            this.label1.Text = "修改辖区";
            // 
            // BodyPanel
            // 
            this.BodyPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(27)))), ((int)(((byte)(63)))));
            this.BodyPanel.Controls.Add(this.txtPwd);
            this.BodyPanel.Controls.Add(this.confirmBtn);
            this.BodyPanel.Controls.Add(this.AreaSelection);
            this.BodyPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BodyPanel.Location = new System.Drawing.Point(1, 70);
            this.BodyPanel.Name = "BodyPanel";
            this.BodyPanel.Size = new System.Drawing.Size(602, 264);
            this.BodyPanel.TabIndex = 2;
            this.BodyPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.bodyPanel_Paint);
            // 
            // txtPwd
            // 
            this.txtPwd.Icon = ((System.Drawing.Image)(resources.GetObject("txtPwd.Icon")));
            this.txtPwd.IconIsButton = false;
            this.txtPwd.IconPosition = BriveLinComponents.BGControls.BGTextBox.IconAlign.Left;
            this.txtPwd.IsPasswordChat = '●';
            this.txtPwd.IsPwdIcon = true;
            this.txtPwd.IsSyntonicAreaVisible = false;
            this.txtPwd.IsSyntonicAreaVisibleColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(200)))), ((int)(((byte)(245)))), ((int)(((byte)(255)))));
            this.txtPwd.Location = new System.Drawing.Point(89, 176);
            this.txtPwd.MaxLength = 32767;
            this.txtPwd.Multiline = false;
            this.txtPwd.Name = "txtPwd";
            this.txtPwd.NumberAndLetter = false;
            this.txtPwd.Padding = new System.Windows.Forms.Padding(5);
            this.txtPwd.ReadOnly = false;
            this.txtPwd.showClearButton = false;
            this.txtPwd.Size = new System.Drawing.Size(405, 40);
            this.txtPwd.SyntonicAreaVisibleColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(200)))), ((int)(((byte)(245)))), ((int)(((byte)(255)))));
            this.txtPwd.TabIndex = 4;
            this.txtPwd.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtPwd.UseSystemPasswordChar = true;
            // 
            // confirmBtn
            // 
            this.confirmBtn.BackColor = System.Drawing.Color.Transparent;
            this.confirmBtn.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(150)))), ((int)(((byte)(254)))));
            this.confirmBtn.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(150)))), ((int)(((byte)(254)))));
            this.confirmBtn.ControlState = CCWin.SkinClass.ControlState.Hover;
            this.confirmBtn.DownBack = null;
            this.confirmBtn.DownColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(150)))), ((int)(((byte)(254)))));
            this.confirmBtn.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.confirmBtn.Location = new System.Drawing.Point(251, 220);
            this.confirmBtn.Name = "confirmBtn";
            this.confirmBtn.Palace = true;
            this.confirmBtn.Size = new System.Drawing.Size(99, 35);
            this.confirmBtn.TabIndex = 1;
            this.confirmBtn.Text = "确认";
            this.confirmBtn.UseVisualStyleBackColor = false;
            this.confirmBtn.Click += new System.EventHandler(this.confirmBtn_Click);
            // 
            // AreaSelection
            // 
            this.AreaSelection.BackColor = System.Drawing.Color.Transparent;
            this.AreaSelection.Location = new System.Drawing.Point(79, 7);
            this.AreaSelection.Name = "AreaSelection";
            this.AreaSelection.Radius = 5;
            this.AreaSelection.SearchBox = false;
            this.AreaSelection.Size = new System.Drawing.Size(425, 162);
            this.AreaSelection.TabIndex = 0;
            // 
            // UpdateUserAreaFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BorderColor = System.Drawing.Color.Transparent;
            this.ClientSize = new System.Drawing.Size(604, 335);
            this.Controls.Add(this.BodyPanel);
            this.Controls.Add(this.headerPanel);
            this.ExtraDwConPadding = 0;
            this.Name = "UpdateUserAreaFrm";
            this.ShadowWidth = 0;
            this.SkinFlag = CCWin.SkinClass.SkinForm.SkinFlags.CCWin;
            this.SmartBounds = true;
            this.Text = "辖区设置";
            this.Load += new System.EventHandler(this.UpdateUserAreaFrm_Load);
            this.headerPanel.ResumeLayout(false);
            this.headerPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.closeBtn)).EndInit();
            this.BodyPanel.ResumeLayout(false);
            this.BodyPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Panel headerPanel;
        private Panel BodyPanel;
        private CCWin.SkinControl.SkinButton confirmBtn;
        private CCWin.SkinControl.SkinPictureBox closeBtn;
        private Label label1;
        private Controls.BGAreaSelection AreaSelection;
        private BriveLinComponents.BGControls.BGTextBox txtPwd;
    }
}
