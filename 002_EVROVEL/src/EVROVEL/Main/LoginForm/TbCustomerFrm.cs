/*
 * A skinned prompt offers two buttons, each of which passes a fixed pair of codes to
 * CommonPowerCheck.GetPowerInPage. A checkbox writes the inverse of its state to
 * Global.bShouldTbCus. Disposing the prompt also minimizes the open form named FrmSystemMain and
 * removes it from the taskbar.
 */
using CCWin;
using EVROVEL.Application;
using EVROVEL.Application.DTO;
using EVROVEL.Application.Enties;
using System;
using System.Windows.Forms;
using static EVROVEL.Application.KgAppApi;

namespace EVROVEL.Main.LoginForm
{
    public partial class TbCustomerFrm : CCSkinMain
    {
        public TbCustomerFrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 企业自身找票
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbBtn_Click(object sender, EventArgs e)
        {
            // Invoke called from the UI thread runs the delegate synchronously, so this blocks the
            // UI for 200 ms before GetPowerInPage runs.
            this.Invoke(new System.Windows.Forms.MethodInvoker(delegate
            {
                System.Threading.Thread.Sleep(200);
            }));
            CommonPowerCheck.GetPowerInPage("skcs", null, "wbkzpcs");//无备开开票量查看
        }
        /// <summary>
        /// 挂靠纳税人辅导
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btbBtn_Click(object sender, EventArgs e)
        {
            // Same 200 ms synchronous pause as the other button, followed by a different code for
            // GetPowerInPage.
            this.Invoke(new System.Windows.Forms.MethodInvoker(delegate
            {
                System.Threading.Thread.Sleep(200);
            }));
            CommonPowerCheck.GetPowerInPage("skcs", null, "tqnsrxx");//挂靠
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Checked means the prompt should not come back, so Global.bShouldTbCus gets the
            // opposite of the checkbox state.
            if(checkBox1.Checked)
            {
                Global.bShouldTbCus = false;
            }
            else
            {
                Global.bShouldTbCus = true;
            }
        }

        //关闭时记得最小化
        protected override void Dispose(bool disposing)
        {
            // The main-window handling runs only on an explicit dispose; the finalizer path with
            // disposing false skips it.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
                // Stops at the first open form named FrmSystemMain; if none is open, nothing is
                // changed.
                foreach (Form f in System.Windows.Forms.Application.OpenForms)
                {
                    if (f.Name == "FrmSystemMain")
                    {
                        f.WindowState = FormWindowState.Minimized;
                        f.ShowInTaskbar = false;
                        break;
                    }
                }
            }
            base.Dispose(disposing);
        }
    }
}
