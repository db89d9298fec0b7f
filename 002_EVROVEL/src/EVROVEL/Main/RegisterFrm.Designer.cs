namespace EVROVEL.Main
{
    partial class RegisterFrm
    {
        private void InitializeComponent()
        {
            this.HeaderPanel = new System.Windows.Forms.Panel();
            this.logo = new CCWin.SkinControl.SkinPictureBox();
            this.closeBtn = new CCWin.SkinControl.SkinPictureBox();
            this.BodyPanel = new System.Windows.Forms.Panel();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.sendBtn = new CCWin.SkinControl.SkinButton();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.confirmBtn = new CCWin.SkinControl.SkinButton();
            this.toLoginBtn = new CCWin.SkinControl.SkinLabel();
            this.HeaderPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.logo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.closeBtn)).BeginInit();
            this.BodyPanel.SuspendLayout();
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
            this.BodyPanel.Controls.Add(this.textBox1);
            this.BodyPanel.Controls.Add(this.textBox4);
            this.BodyPanel.Controls.Add(this.sendBtn);
            this.BodyPanel.Controls.Add(this.textBox2);
            this.BodyPanel.Controls.Add(this.textBox3);
            this.BodyPanel.Controls.Add(this.confirmBtn);
            this.BodyPanel.Controls.Add(this.toLoginBtn);
            this.BodyPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BodyPanel.Location = new System.Drawing.Point(0, 60);
            this.BodyPanel.Name = "BodyPanel";
            this.BodyPanel.Size = new System.Drawing.Size(400, 300);
            this.BodyPanel.TabIndex = 1;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(60, 20);
            this.textBox1.MaxLength = 11;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(280, 24);
            this.textBox1.TabIndex = 0;
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(60, 60);
            this.textBox4.MaxLength = 6;
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(160, 24);
            this.textBox4.TabIndex = 1;
            // 
            // sendBtn
            // 
            this.sendBtn.Location = new System.Drawing.Point(230, 58);
            this.sendBtn.Name = "sendBtn";
            this.sendBtn.Size = new System.Drawing.Size(110, 28);
            this.sendBtn.TabIndex = 2;
            this.sendBtn.Text = "获取验证码";
            this.sendBtn.Click += new System.EventHandler(this.sendBtn_Click);
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(60, 100);
            this.textBox2.Name = "textBox2";
            this.textBox2.PasswordChar = '*';
            this.textBox2.Size = new System.Drawing.Size(280, 24);
            this.textBox2.TabIndex = 3;
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(60, 140);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(280, 24);
            this.textBox3.TabIndex = 4;
            // 
            // confirmBtn
            // 
            this.confirmBtn.Location = new System.Drawing.Point(60, 185);
            this.confirmBtn.Name = "confirmBtn";
            this.confirmBtn.Size = new System.Drawing.Size(280, 36);
            this.confirmBtn.TabIndex = 5;
            this.confirmBtn.Text = "注册";
            this.confirmBtn.Click += new System.EventHandler(this.confirmBtn_Click);
            // 
            // toLoginBtn
            // 
            this.toLoginBtn.AutoSize = true;
            this.toLoginBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.toLoginBtn.Location = new System.Drawing.Point(60, 240);
            this.toLoginBtn.Name = "toLoginBtn";
            this.toLoginBtn.TabIndex = 6;
            this.toLoginBtn.Text = "已有账号,去登录";
            this.toLoginBtn.Click += new System.EventHandler(this.toLoginBtn_Click);
            // 
            // RegisterFrm
            // 
            this.ClientSize = new System.Drawing.Size(400, 360);
            this.Controls.Add(this.BodyPanel);
            this.Controls.Add(this.HeaderPanel);
            this.Name = "RegisterFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "注册";
            this.Load += new System.EventHandler(this.RegisterFrm_Load);
            this.HeaderPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.logo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.closeBtn)).EndInit();
            this.BodyPanel.ResumeLayout(false);
            this.BodyPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.TextBox textBox4;
    }
}
