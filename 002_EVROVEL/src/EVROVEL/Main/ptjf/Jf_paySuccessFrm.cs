/*
 * Defines a borderless 1335 by 659 payment-succeeded form, the same size as the payment-failed
 * form, that opens centered on the screen with a white background. It holds no controls or logic
 * beyond designer setup, and font-based auto scaling resizes its layout for other fonts.
 */
using EVROVEL.Controls;
using EVROVEL.Infrastructure;
using Newtonsoft.Json;
using System.Windows.Forms;

namespace EVROVEL.Main.ptjf
{
    public class Jf_paySuccessFrm : System.Windows.Forms.Form
    {
        public Jf_paySuccessFrm()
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
            // Jf_paySuccessFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1335, 659);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Jf_paySuccessFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "缴费成功";
            this.ResumeLayout(false);

        }
        #endregion
    }
}
