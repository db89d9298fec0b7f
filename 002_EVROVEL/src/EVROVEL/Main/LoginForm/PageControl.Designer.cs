namespace EVROVEL.Main.LoginForm
{
    partial class PageControl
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btn_back = new CCWin.SkinControl.SkinButton();
            this.btn_forward = new CCWin.SkinControl.SkinButton();
            this.SuspendLayout();
            // 
            // btn_back
            // 
            this.btn_back.BackColor = System.Drawing.Color.Transparent;
            this.btn_back.BaseColor = System.Drawing.Color.White;
            this.btn_back.BorderColor = System.Drawing.Color.Gainsboro;
            this.btn_back.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btn_back.DownBack = global::EVROVEL.Main.Properties.Resources.chat_left_unclick;
            this.btn_back.Dock = System.Windows.Forms.DockStyle.Left;
            this.btn_back.DrawType = CCWin.SkinClass.DrawStyle.Img;
            this.btn_back.ForeColor = System.Drawing.Color.DimGray;
            this.btn_back.IsPalaceColor = true;
            this.btn_back.ItemSize = 26;
            this.btn_back.Location = new System.Drawing.Point(0, 0);
            this.btn_back.MouseBack = global::EVROVEL.Main.Properties.Resources.chat_left_hover;
            this.btn_back.Name = "btn_back";
            this.btn_back.NormlBack = global::EVROVEL.Main.Properties.Resources.chat_left_unclick;
            this.btn_back.Size = new System.Drawing.Size(30, 30);
            this.btn_back.TabIndex = 1;
            this.btn_back.Click += new System.EventHandler(this.btn_back_Click);
            // 
            // btn_forward
            // 
            this.btn_forward.BackColor = System.Drawing.Color.Transparent;
            this.btn_forward.BaseColor = System.Drawing.Color.White;
            this.btn_forward.BorderColor = System.Drawing.Color.Gainsboro;
            this.btn_forward.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btn_forward.DownBack = global::EVROVEL.Main.Properties.Resources.chat_right_unclick;
            this.btn_forward.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_forward.DrawType = CCWin.SkinClass.DrawStyle.Img;
            this.btn_forward.ForeColor = System.Drawing.Color.DimGray;
            this.btn_forward.IsPalaceColor = true;
            this.btn_forward.ItemSize = 26;
            this.btn_forward.Location = new System.Drawing.Point(204, 0);
            this.btn_forward.MouseBack = global::EVROVEL.Main.Properties.Resources.chat_right_hover;
            this.btn_forward.Name = "btn_forward";
            this.btn_forward.NormlBack = global::EVROVEL.Main.Properties.Resources.chat_right_unclick;
            this.btn_forward.Size = new System.Drawing.Size(30, 30);
            this.btn_forward.TabIndex = 2;
            this.btn_forward.Click += new System.EventHandler(this.btn_forward_Click);
            // 
            // PageControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btn_forward);
            this.Controls.Add(this.btn_back);
            this.Name = "PageControl";
            this.Size = new System.Drawing.Size(234, 30);
            this.ResumeLayout(false);

        }

        #endregion
        private CCWin.SkinControl.SkinButton btn_back;
        private CCWin.SkinControl.SkinButton btn_forward;
    }
}
