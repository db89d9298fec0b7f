namespace EVROVEL.Main
{
    partial class Area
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

        #region Windows Form Designer generated code

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.btnAreaOk = new System.Windows.Forms.Button();
            this.pictureBoxClose = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.AreaSelection = new EVROVEL.Main.LoginForm.Controls.BGAreaSelection();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxClose)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.btnAreaOk);
            this.panel1.Controls.Add(this.pictureBoxClose);        
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.AreaSelection);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(469, 234);
            this.panel1.TabIndex = 4;          
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(57, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "服务区域";
            // 
            // btnAreaOk
            // 
            this.btnAreaOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAreaOk.Location = new System.Drawing.Point(400, 182);
            this.btnAreaOk.Name = "btnAreaOk";
            this.btnAreaOk.Size = new System.Drawing.Size(47, 29);
            this.btnAreaOk.TabIndex = 5;
            this.btnAreaOk.Text = "确定";
            this.btnAreaOk.UseVisualStyleBackColor = true;
            this.btnAreaOk.Click += new System.EventHandler(this.btnAreaOk_Click);
            // 
            // pictureBoxClose
            // 
            this.pictureBoxClose.BackgroundImage = global::EVROVEL.Main.Properties.Resources.close;
            this.pictureBoxClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBoxClose.Location = new System.Drawing.Point(439, 2);
            this.pictureBoxClose.Name = "pictureBoxClose";
            this.pictureBoxClose.Size = new System.Drawing.Size(28, 25);
            this.pictureBoxClose.TabIndex = 4;
            this.pictureBoxClose.TabStop = false;
            this.pictureBoxClose.Click += new System.EventHandler(this.pictureBoxClose_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.SteelBlue;
            this.label2.Location = new System.Drawing.Point(57, 36);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(143, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "请选择您的服务所在省份";
            // 
            // AreaSelection
            // 
            this.AreaSelection.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.AreaSelection.isBind = false;
            this.AreaSelection.isload = false;
            this.AreaSelection.Location = new System.Drawing.Point(58, 57);
            this.AreaSelection.Name = "AreaSelection";
            this.AreaSelection.Size = new System.Drawing.Size(344, 122);
            this.AreaSelection.TabIndex = 0;          
            // 
            // Area
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = EVROVEL.Main.Properties.Resources.bgphoto;
            this.ClientSize = new System.Drawing.Size(472, 237);
            this.Controls.Add(this.panel1);
          
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Area";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "服务区域";
            this.Load += new System.EventHandler(this.Area_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxClose)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private EVROVEL.Main.LoginForm.Controls.BGAreaSelection AreaSelection;
        private System.Windows.Forms.Button btnAreaOk;
        private System.Windows.Forms.PictureBox pictureBoxClose;
        private System.Windows.Forms.Label label2;
    }
}
