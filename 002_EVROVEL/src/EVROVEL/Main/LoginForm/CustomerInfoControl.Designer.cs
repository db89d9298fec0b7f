namespace EVROVEL.Main.LoginForm
{
    partial class CustomerInfoControl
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
            try
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
            }
            catch(System.Exception e)
            {
                this.Text = e.ToString();
            }
           
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lbl_info_time = new System.Windows.Forms.Label();
            this.btn_info_title = new System.Windows.Forms.Label();
            this.lbl_info_sign = new System.Windows.Forms.Label();
            this.btn_info_del = new System.Windows.Forms.Label();
            this.lbl_line = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbl_info_time
            // 
            this.lbl_info_time.AutoSize = true;
            this.lbl_info_time.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_info_time.ForeColor = System.Drawing.Color.Silver;
            this.lbl_info_time.Location = new System.Drawing.Point(272, 9);
            this.lbl_info_time.Name = "lbl_info_time";
            this.lbl_info_time.Size = new System.Drawing.Size(41, 17);
            this.lbl_info_time.TabIndex = 10;
            this.lbl_info_time.Text = "2月12";
            this.lbl_info_time.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_info_title
            // 
            this.btn_info_title.AutoEllipsis = true;
            this.btn_info_title.AutoSize = true;
            this.btn_info_title.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(29)))), ((int)(((byte)(29)))));
            this.btn_info_title.Location = new System.Drawing.Point(23, 9);
            this.btn_info_title.Name = "btn_info_title";
            this.btn_info_title.Size = new System.Drawing.Size(0, 17);
            this.btn_info_title.TabIndex = 12;
            this.btn_info_title.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btn_info_title_Click);
            // 
            // lbl_info_sign
            // 
            this.lbl_info_sign.AutoSize = true;
            this.lbl_info_sign.ForeColor = System.Drawing.Color.Silver;
            this.lbl_info_sign.Location = new System.Drawing.Point(172, 9);
            this.lbl_info_sign.Name = "lbl_info_sign";
            this.lbl_info_sign.Size = new System.Drawing.Size(0, 17);
            this.lbl_info_sign.TabIndex = 13;
            // 
            // btn_info_del
            // 
            this.btn_info_del.AutoEllipsis = true;
            this.btn_info_del.AutoSize = true;
            this.btn_info_del.ForeColor = System.Drawing.Color.Silver;
            this.btn_info_del.Location = new System.Drawing.Point(338, 9);
            this.btn_info_del.Name = "btn_info_del";
            this.btn_info_del.Size = new System.Drawing.Size(23, 17);
            this.btn_info_del.TabIndex = 18;
            this.btn_info_del.Text = "删除";
            this.btn_info_del.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btn_info_del_Click);
            // 
            // lbl_line
            // 
            this.lbl_line.BackColor = System.Drawing.Color.Transparent;
            this.lbl_line.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_line.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbl_line.Location = new System.Drawing.Point(0, 34);
            this.lbl_line.Name = "lbl_line";
            this.lbl_line.Size = new System.Drawing.Size(380, 1);
            this.lbl_line.TabIndex = 20;
            // 
            // CustomerInfoControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Controls.Add(this.lbl_line);
            this.Controls.Add(this.btn_info_del);
            this.Controls.Add(this.lbl_info_sign);
            this.Controls.Add(this.btn_info_title);
            this.Controls.Add(this.lbl_info_time);
            this.DoubleBuffered = true;
            this.Name = "CustomerInfoControl";
            this.Size = new System.Drawing.Size(380, 35);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl_info_sign;
        private System.Windows.Forms.Label btn_info_title;
        private System.Windows.Forms.Label lbl_info_time;
        private System.Windows.Forms.Label btn_info_del;
        private System.Windows.Forms.Label lbl_line;
    }
}
