/*
 * Warns, in red on the lbTaxno label, when the company end date held in Program.gCompanyInfo is
 * close or already past. loadEnddate measures that date against the database server's clock, not
 * the local one. It then writes the notice through SetLabelText and SetLabelFontColor, which hop
 * onto the UI thread when called from another thread. The form opens maximized in a blue-and-white
 * scheme. Both buttons only close it, and clicking lbPath opens the log folder with the platform's
 * file opener.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EVROVEL.Application.Enties;
using EVROVEL.Application.DTO;
using EVROVEL.Application;
using Shadow;

namespace EVROVEL.Main
{
    public partial class EndDateFrm : ShadowMain
    {
        public EndDateFrm()
        {
            InitializeComponent();
            this.WindowState = FormWindowState.Maximized;
            this.TitlePanel.Visible = true;
            this.TitlePanel.BackColor = Color.FromArgb(54, 175, 251);
            this.TextColor = Color.White;
            this.ButtonColor = Color.FromArgb(54, 175, 251);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// The OK button does exactly what the close picture does; neither saves anything.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Nothing happens when no company is loaded, when the query fails or when it returns no
        /// rows. In those cases the label keeps its designer text.
        /// </summary>
        private void loadEnddate()
        {
            if (Program.gCompanyInfo != null)
            {
                var endDate = Program.gCompanyInfo.ENDDATE;
                DateTime year_s;

                // The server's date is used, so a wrong clock on this machine does not change the
                // day count.
                string sql = "select SYSDATE_C from D_SYS_SERVER";
                var ret = DBUtils.GetInstance().ExcuteDataset(sql, CommandType.Text, null);
                if (ret.ReturnValue.ToBoolean())
                {
                    if (ret.Tables[0].Rows.Count > 0)
                    {
                        // DateTime.Parse throws when SYSDATE_C is not a date text the current
                        // culture can read, and the exception leaves this method.
                        year_s = DateTime.Parse(ret.Tables[0].Rows[0]["SYSDATE_C"].ToString());

                        var day = StringHelper.GetDiffDateDays(endDate, year_s);
                        // The result is chosen by the day difference. At 12 the first red notice
                        // is shown; at 45 nothing changes; at 0 or -3 the second, expiry notice is
                        // shown. Only 1 to 30 gives the first message.
                        if (day > 0)
                        {
                            if (day <= 30)
                            {
                                SetLabelText(this.lbTaxno, "系统计费方式已变更,请在系统中选择“申请正式授权”进行线上办理,法律法规监管要求行业必须合规经营,感谢您的理解与支持!");
                                SetLabelFontColor(this.lbTaxno, Color.Red);
                            }

                        }
                        else
                        {
                            SetLabelText(this.lbTaxno, "您的防伪系统已到期，为了保财票打印服务，请尽快办理正式授权！");
                            SetLabelFontColor(this.lbTaxno, Color.Red);
                        }
                    }

                }
            }
        }

        private void lbPath_Click(object sender, EventArgs e)
        {
            var path = GlobalConstant.LogPath;
            // Explorer.exe is Windows' own; elsewhere the desktop's opener, which a machine without
            // a desktop lacks: then there is nothing to open the folder with.
            try
            {
                System.Diagnostics.Process.Start(Environment.OSVersion.Platform == PlatformID.Unix ? "xdg-open" : "Explorer.exe", path);
            }
            catch (System.ComponentModel.Win32Exception)
            {
            }
        }

        public delegate void SetLabelTextDelegate(Label label, string text);

        /// <summary>
        /// The two delegates match the setters' own signatures, so each setter can pass itself to
        /// Invoke.
        /// </summary>
        public delegate void SetLabelFontColorDelegate(Label label, Color color);

        /// <summary>
        /// 更新标签内容
        /// </summary>
        /// <param name="label"></param>
        /// <param name="text"></param>
        private void SetLabelText(Label label, string text)
        {
            // Off the UI thread, the call is queued back onto it through the label. On the UI
            // thread InvokeRequired is then false, and the recursive call reaches the plain
            // assignment.
            if (InvokeRequired)
            {
                SetLabelTextDelegate d = new SetLabelTextDelegate(SetLabelText);
                label.Invoke(d, label, text);
            }
            else label.Text = text;
        }

        /// <summary>
        /// 更新标签字体颜色
        /// </summary>
        /// <param name="label"></param>
        /// <param name="color"></param>
        private void SetLabelFontColor(Label label, Color color)
        {
            // Uses the same marshalling as SetLabelText, this time for the fore colour.
            if (InvokeRequired)
            {
                SetLabelFontColorDelegate d = new SetLabelFontColorDelegate(SetLabelFontColor);
                label.Invoke(d, label, color);
            }
            else label.ForeColor = color;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;
        private CCWin.SkinControl.SkinPanel skinPanel1;
        private CCWin.SkinControl.SkinLabel skinLabel1;
        private CCWin.SkinControl.SkinLabel lbEnddate;
        private CCWin.SkinControl.SkinButton btnOK;
        private CCWin.SkinControl.SkinLabel lbTaxno;
        private CCWin.SkinControl.SkinLabel skinLabel4;
        private CCWin.SkinControl.SkinLabel skinLabel2;
        private CCWin.SkinControl.SkinPictureBox btnClose;
        private CCWin.SkinControl.SkinLabel lbPath;
        private CCWin.SkinControl.SkinLabel skinLabel5;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
