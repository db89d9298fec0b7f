namespace EVROVEL.Main
{
    partial class EndDateFrm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.skinPanel1 = new CCWin.SkinControl.SkinPanel();
            this.skinLabel1 = new CCWin.SkinControl.SkinLabel();
            this.lbTaxno = new CCWin.SkinControl.SkinLabel();
            this.skinLabel2 = new CCWin.SkinControl.SkinLabel();
            this.lbEnddate = new CCWin.SkinControl.SkinLabel();
            this.skinLabel4 = new CCWin.SkinControl.SkinLabel();
            this.lbPath = new CCWin.SkinControl.SkinLabel();
            this.skinLabel5 = new CCWin.SkinControl.SkinLabel();
            this.btnOK = new CCWin.SkinControl.SkinButton();
            this.btnClose = new CCWin.SkinControl.SkinPictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.skinPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).BeginInit();
            this.SuspendLayout();
            // 
            // skinPanel1
            // 
            this.skinPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.skinPanel1.BackColor = System.Drawing.Color.White;
            this.skinPanel1.Controls.Add(this.skinLabel1);
            this.skinPanel1.Controls.Add(this.lbTaxno);
            this.skinPanel1.Controls.Add(this.skinLabel2);
            this.skinPanel1.Controls.Add(this.lbEnddate);
            this.skinPanel1.Controls.Add(this.skinLabel4);
            this.skinPanel1.Controls.Add(this.lbPath);
            this.skinPanel1.Controls.Add(this.skinLabel5);
            this.skinPanel1.Controls.Add(this.btnOK);
            this.skinPanel1.Controls.Add(this.btnClose);
            this.skinPanel1.Location = new System.Drawing.Point(0, 32);
            this.skinPanel1.Name = "skinPanel1";
            this.skinPanel1.Size = new System.Drawing.Size(600, 268);
            this.skinPanel1.TabIndex = 0;
            // 
            // skinLabel1
            // 
            this.skinLabel1.AutoSize = true;
            this.skinLabel1.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Bold);
            this.skinLabel1.Location = new System.Drawing.Point(30, 20);
            this.skinLabel1.Name = "skinLabel1";
            this.skinLabel1.TabIndex = 0;
            this.skinLabel1.Text = "系统到期提醒";
            // 
            // lbTaxno
            // 
            this.lbTaxno.Location = new System.Drawing.Point(30, 55);
            this.lbTaxno.Name = "lbTaxno";
            this.lbTaxno.Size = new System.Drawing.Size(540, 60);
            this.lbTaxno.TabIndex = 1;
            // 
            // skinLabel2
            // 
            this.skinLabel2.AutoSize = true;
            this.skinLabel2.Location = new System.Drawing.Point(30, 125);
            this.skinLabel2.Name = "skinLabel2";
            this.skinLabel2.TabIndex = 2;
            this.skinLabel2.Text = "到期日期:";
            // 
            // lbEnddate
            // 
            this.lbEnddate.AutoSize = true;
            this.lbEnddate.Location = new System.Drawing.Point(130, 125);
            this.lbEnddate.Name = "lbEnddate";
            this.lbEnddate.TabIndex = 3;
            // 
            // skinLabel4
            // 
            this.skinLabel4.AutoSize = true;
            this.skinLabel4.Location = new System.Drawing.Point(30, 155);
            this.skinLabel4.Name = "skinLabel4";
            this.skinLabel4.TabIndex = 4;
            this.skinLabel4.Text = "日志路径:";
            // 
            // lbPath
            // 
            this.lbPath.AutoSize = true;
            this.lbPath.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbPath.ForeColor = System.Drawing.Color.FromArgb(54, 175, 251);
            this.lbPath.Location = new System.Drawing.Point(130, 155);
            this.lbPath.Name = "lbPath";
            this.lbPath.TabIndex = 5;
            this.lbPath.Text = "打开日志目录";
            this.toolTip1.SetToolTip(this.lbPath, "打开日志目录");
            this.lbPath.Click += new System.EventHandler(this.lbPath_Click);
            // 
            // skinLabel5
            // 
            this.skinLabel5.AutoSize = true;
            this.skinLabel5.Location = new System.Drawing.Point(30, 185);
            this.skinLabel5.Name = "skinLabel5";
            this.skinLabel5.TabIndex = 6;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(480, 220);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 30);
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.Image = global::EVROVEL.Main.Properties.Resources.close;
            this.btnClose.Location = new System.Drawing.Point(560, 10);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(20, 20);
            this.btnClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnClose.TabIndex = 8;
            this.btnClose.TabStop = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // EndDateFrm
            // 
            this.ClientSize = new System.Drawing.Size(600, 300);
            this.Controls.Add(this.skinPanel1);
            this.Name = "EndDateFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "到期提醒";
            this.Load += new System.EventHandler((sender, e) => this.loadEnddate());
            this.skinPanel1.ResumeLayout(false);
            this.skinPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
