/*
 * Defines a blank 60 by 707 pixel user control with an AliceBlue background; it adds no drawing or
 * input handling of its own, so it shows only that colored strip.
 */
using System.Drawing;
using System.Windows.Forms;

namespace EVROVEL.Main.ptjf
{
    public class Jf_index_left_ctl : UserControl
    {
        public Jf_index_left_ctl()
        {
            InitializeComponent();
        }

        #region 组件设计器生成的代码

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container only during managed disposal, then always calls the base
        /// class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // Jf_index_left_ctl
            // 
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.Name = "Jf_index_left_ctl";
            this.Size = new System.Drawing.Size(60, 707);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
