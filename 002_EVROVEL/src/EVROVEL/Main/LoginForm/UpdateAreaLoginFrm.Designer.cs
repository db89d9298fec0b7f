using System.ComponentModel;

namespace EVROVEL.Main.LoginForm
{
    partial class UpdateAreaLoginFrm
    {
        private IContainer components = null;

        private CCWin.SkinControl.SkinPictureBox closeBtn;
        private System.Windows.Forms.Integration.ElementHost elementHost1;
        private System.Windows.Forms.Label label1;
        private Controls.BGAreaSelection bgAreaSelection1;
        private BriveLinComponents.BGControls.Buttons.BGButtonThird btnOkClick;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.closeBtn = new CCWin.SkinControl.SkinPictureBox();
            this.elementHost1 = new System.Windows.Forms.Integration.ElementHost();
            this.label1 = new System.Windows.Forms.Label();
            this.bgAreaSelection1 = new EVROVEL.Main.LoginForm.Controls.BGAreaSelection();
            this.btnOkClick = new BriveLinComponents.BGControls.Buttons.BGButtonThird();
            ((System.ComponentModel.ISupportInitialize)(this.closeBtn)).BeginInit();
            this.SuspendLayout();
            // 
            // closeBtn
            // 
            this.closeBtn.BackColor = System.Drawing.Color.Transparent;
            this.closeBtn.Location = new System.Drawing.Point(571, 5);
            this.closeBtn.Name = "closeBtn";
            this.closeBtn.Size = new System.Drawing.Size(25, 25);
            this.closeBtn.TabIndex = 3;
            this.closeBtn.TabStop = false;
            this.closeBtn.Click += new System.EventHandler(this.closeBtn_Click);
            // 
            // elementHost1
            // 
            this.elementHost1.Location = new System.Drawing.Point(12, 300);
            this.elementHost1.Name = "elementHost1";
            this.elementHost1.Size = new System.Drawing.Size(200, 20);
            this.elementHost1.TabIndex = 4;
            this.elementHost1.Text = "elementHost1";
            this.elementHost1.Child = null;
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
            // bgAreaSelection1
            // 
            this.bgAreaSelection1.BackColor = System.Drawing.Color.Transparent;
            this.bgAreaSelection1.Location = new System.Drawing.Point(89, 50);
            this.bgAreaSelection1.Name = "bgAreaSelection1";
            this.bgAreaSelection1.Radius = 5;
            this.bgAreaSelection1.SearchBox = false;
            this.bgAreaSelection1.Size = new System.Drawing.Size(425, 162);
            this.bgAreaSelection1.TabIndex = 1;
            // 
            // btnOkClick
            // 
            this.btnOkClick.Location = new System.Drawing.Point(251, 230);
            this.btnOkClick.Name = "btnOkClick";
            this.btnOkClick.Size = new System.Drawing.Size(99, 35);
            this.btnOkClick.TabIndex = 2;
            this.btnOkClick.Text = "确认";
            this.btnOkClick.Click += new System.EventHandler(this.btnOkClick_Click);
            // 
            // UpdateAreaLoginFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(27)))), ((int)(((byte)(63)))));
            this.ClientSize = new System.Drawing.Size(604, 335);
            this.Controls.Add(this.elementHost1);
            this.Controls.Add(this.btnOkClick);
            this.Controls.Add(this.bgAreaSelection1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.closeBtn);
            this.Name = "UpdateAreaLoginFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "修改辖区";
            ((System.ComponentModel.ISupportInitialize)(this.closeBtn)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
