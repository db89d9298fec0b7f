/*
 * Defines a borderless 1067 by 734 payment form that opens centered on the screen with a white
 * background; it holds no controls or logic beyond designer setup. Font-based auto scaling resizes
 * the layout when the runtime font differs from the design font.
 */
using EVROVEL.Controls;
using EVROVEL.Infrastructure;
using System.Windows.Forms;

namespace EVROVEL.Main.ptjf
{
    public class Jf_payFrm : System.Windows.Forms.Form
    {
        public Jf_payFrm()
        {
            InitializeComponent();
        }
        #region 组件设计器生成的代码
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
            // Disposes the designer container only during managed disposal; base.Dispose must
            // still run to release the form's window handle.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer 支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // Jf_payFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1067, 734);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Jf_payFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "缴费";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
