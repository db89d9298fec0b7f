/*
 * Defines a borderless 1070 by 632 parameter-settings form with a white background, holding no
 * controls or logic beyond designer setup. It uses CenterParent, so it centers over its owner when
 * opened as a dialog. Its margin is 4 pixels left and right and 5 pixels top and bottom.
 */
using EVROVEL.Infrastructure;
using Newtonsoft.Json;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EVROVEL.Main.ptjf
{
    public class Jf_rightCompareFrm : System.Windows.Forms.Form
    {
        public Jf_rightCompareFrm()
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
        protected override void Dispose( bool disposing )
        {
            // Disposes the designer container only during managed disposal; base.Dispose must
            // still run to release the form's window handle.
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // Jf_rightCompareFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1070, 632);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "Jf_rightCompareFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "参数设置";
            this.ResumeLayout( false );

        }

        #endregion
    }
}
