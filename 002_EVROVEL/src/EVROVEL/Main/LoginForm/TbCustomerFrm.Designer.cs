namespace EVROVEL.Main.LoginForm
{
    partial class TbCustomerFrm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.headerPanel = new System.Windows.Forms.Panel();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tbBtn = new CCWin.SkinControl.SkinButton();
            this.label1 = new System.Windows.Forms.Label();
            this.btbBtn = new CCWin.SkinControl.SkinButton();
            this.label2 = new System.Windows.Forms.Label();
            this.headerPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // headerPanel
            // 
            this.headerPanel.BackColor = System.Drawing.Color.Transparent;
            this.headerPanel.Controls.Add(this.label2);
            this.headerPanel.Controls.Add(this.checkBox1);
            this.headerPanel.Controls.Add(this.label3);
            this.headerPanel.Controls.Add(this.tbBtn);
            this.headerPanel.Controls.Add(this.label1);
            this.headerPanel.Controls.Add(this.btbBtn);
            this.headerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.headerPanel.Location = new System.Drawing.Point(0, 0);
            this.headerPanel.Name = "headerPanel";
            this.headerPanel.Size = new System.Drawing.Size(534, 247);
            this.headerPanel.TabIndex = 165;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(32, 114);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(87, 16);
            this.checkBox1.TabIndex = 438;
            this.checkBox1.Text = "不再提示我";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(27, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(222, 44);
            this.label3.TabIndex = 178;
            this.label3.Text = "新规上线后，必须完成企业找票操作，\r\n方可获得企业的正式证书。\r\n完成企业自身找票操作后，可以获得1000份/月\r\n（1万元/月）开票量\r\n";
            // 
            // tbBtn
            // 
            this.tbBtn.BackColor = System.Drawing.Color.Transparent;
            this.tbBtn.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.tbBtn.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.tbBtn.DownBack = null;
            this.tbBtn.ForeColor = System.Drawing.Color.White;
            this.tbBtn.ForeDisableColor = System.Drawing.Color.White;
            this.tbBtn.ForeDownColor = System.Drawing.Color.White;
            this.tbBtn.ForeHoverColor = System.Drawing.Color.White;
            this.tbBtn.ForeNormalColor = System.Drawing.Color.White;
            this.tbBtn.Location = new System.Drawing.Point(32, 150);
            this.tbBtn.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.tbBtn.MouseBack = null;
            this.tbBtn.Name = "tbBtn";
            this.tbBtn.NormlBack = null;
            this.tbBtn.Size = new System.Drawing.Size(107, 28);
            this.tbBtn.TabIndex = 436;
            this.tbBtn.Text = "企业自身找票";
            this.tbBtn.UseVisualStyleBackColor = false;
            this.tbBtn.Click += new System.EventHandler(this.tbBtn_Click);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("宋体", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(75, 198);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(250, 35);
            this.label1.TabIndex = 177;
            this.label1.Text = "操作前沟通政策和留存逻辑，以免影响企业！";
            // 
            // btbBtn
            // 
            this.btbBtn.BackColor = System.Drawing.Color.Transparent;
            this.btbBtn.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.btbBtn.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btbBtn.DownBack = null;
            this.btbBtn.ForeColor = System.Drawing.Color.White;
            this.btbBtn.ForeDisableColor = System.Drawing.Color.White;
            this.btbBtn.ForeDownColor = System.Drawing.Color.White;
            this.btbBtn.ForeHoverColor = System.Drawing.Color.White;
            this.btbBtn.ForeNormalColor = System.Drawing.Color.White;
            this.btbBtn.Location = new System.Drawing.Point(32, 190);
            this.btbBtn.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.btbBtn.MouseBack = null;
            this.btbBtn.Name = "btbBtn";
            this.btbBtn.NormlBack = null;
            this.btbBtn.Size = new System.Drawing.Size(97, 28);
            this.btbBtn.TabIndex = 437;
            this.btbBtn.Text = "挂靠纳税人辅导";
            this.btbBtn.UseVisualStyleBackColor = false;
            this.btbBtn.Click += new System.EventHandler(this.btbBtn_Click);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("宋体", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(76, 157);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(203, 17);
            this.label2.TabIndex = 178;
            this.label2.Text = "获取企业个性化开票限额和开票行业";
            // 
            // TbCustomerFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CBorder = false;
            this.CCSkinMenuExtraStripItemSpaceLeft = 25;
            this.CControlBoxLocation = new System.Drawing.Point(1, 1);
            this.CNoneButtonEvent = false;
            this.CShowIcon = true;
            this.CSkinBackIamge = global::EVROVEL.Main.Properties.Resources.bg;
            this.CSkinBackIamgeState = CCWin.CCSkinMain.CSkinBackIamgeStates.Tile;
            this.CSkinText = "提示";
            this.CSkinWindowColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(207)))), ((int)(((byte)(239)))));
            this.ClientSize = new System.Drawing.Size(534, 247);
            this.Controls.Add(this.headerPanel);
            this.Name = "TbCustomerFrm";
            this.headerPanel.ResumeLayout(false);
            this.headerPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel headerPanel;
        private System.Windows.Forms.Label label1;
        private CCWin.SkinControl.SkinButton tbBtn;
        private CCWin.SkinControl.SkinButton btbBtn;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
    }
}
