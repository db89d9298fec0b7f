/*
 * Runs the registration window. sendBtn validates the phone number, disables itself and requests
 * an SMS code on a pool task, then starts a one-second countdown that re-enables it after about a
 * minute. confirmBtn checks the code and password, hashes the password and registers through
 * IUserService on another task, with the registering flag blocking repeat clicks. After a
 * successful registration, an area lookup by invited code decides whether a fresh LoginFrm is
 * shown; this window then closes either way.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using EVROVEL.Infrastructure;
using EVROVEL.Application;
using EVROVEL.Application.Enties;
using EVROVEL.Application.DTO;
using System.Threading;
using System.Threading.Tasks;
using System.IO;
using System.Drawing.Imaging;
using Newtonsoft.Json;
using EVROVEL.Framework.CommonHelper;

namespace EVROVEL.Main
{
    public partial class RegisterFrm : CCWin.CCSkinMain
    {
        public RegisterFrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Set just before the registration task starts and cleared inside that task, so a second
        /// click while it is running returns at once.
        /// </summary>
        private bool registering = false;

        /// <summary>
        /// Sent with the SMS request as its business code.
        /// </summary>
        private const string ywdm = "register";

        private void RegisterFrm_Load(object sender, EventArgs e)
        {
        }

        private void closeBtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void toLoginBtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void sendBtn_Click(object sender, EventArgs e)
        {
            //手机号为空校验
            if (string.IsNullOrEmpty(this.textBox1.Text))
            {
                MessageDxMini.Show("请输入11位有效手机号!", "失败", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.textBox1.Focus();
            }
            else
            {
                //手机号格式校验
                if (!CheckDataHelper.IsValidatePhone(this.textBox1.Text))
                {
                    MessageDxMini.Show("手机号格式输入有误,请重新输入!", "失败", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.textBox1.Clear();
                    this.textBox1.Focus();
                }
                else
                {

                    // The button stays disabled until the send fails or the countdown ends.
                    this.sendBtn.Enabled = false;
                    var isOk = false;
                    int count = 60;

                    System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
                    timer.Interval = 1000;
                    timer.Tick += new EventHandler((sneder1, e1) =>
                    {
                        // Trace: count starts at 60. Ticks 1 to 60 show 59 down to 0, and tick 61
                        // sees 0, restores the resend text, disposes the timer and re-enables the
                        // button. That is about 61 seconds.
                        if (count == 0)
                        {
                            sendBtn.Text = "重新发送";
                            timer.Dispose();
                            this.sendBtn.Enabled = true;
                        }
                        else
                        {
                            count = count - 1;
                            this.sendBtn.Text = count + "秒后重新发送";
                        }
                    });

                    // The number is read on the UI thread, so the task never touches textBox1.
                    string phoneNum = this.textBox1.Text;
                    UIManager.GetInstance().LoadForm(new LoadingFrm(), (loading) =>
                    {
                        var task = Task.Factory.StartNew(() =>
                        {
                            loading.Tell("正在获取验证码...");
                            // isOk is set through ref on the pool thread, and the continuation
                            // reads it.
                            var result = MessageHelper.SendYzmMessage(phoneNum, ywdm, ref isOk);
                            loading.Tell("验证码获取完成,请留意手机短信");
                        });

                        task.ContinueWith((t) =>
                        {
                            this.Invoke((Action)(() =>
                            {
                                // The countdown starts only when the task did not fault and the
                                // sender reported success. Any failure re-enables the button at
                                // once.
                                if (t.Exception == null && isOk)
                                {
                                    timer.Start();
                                    updateYzmcodeStyle();
                                }
                                else
                                {
                                    this.sendBtn.Enabled = true;
                                }
                            }));
                        });

                        return true;
                    });
                }
            }
        }

        private void confirmBtn_Click(object sender, EventArgs e)
        {
            if (this.registering)
            {
                return;
            }

            //验证码为空校验
            if (string.IsNullOrEmpty(this.textBox4.Text))
            {
                MessageDxMini.Show("请输入验证码!", "失败", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.textBox4.Focus();
                this.registering = false;
                return;
            }
            //验证码长度校验
            if (this.textBox4.Text.Length != 6)
            {
                MessageDxMini.Show("验证码长度应为6位,请重新输入!", "失败", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.textBox4.Focus();
                this.registering = false;
                return;
            }


            //密码为空校验
            if (string.IsNullOrEmpty(this.textBox2.Text))
            {
                MessageDxMini.Show("请输入密码!", "失败", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.textBox2.Focus();
                this.registering = false;
                return;
            }
            else
            {
                // All inputs are copied on the UI thread before the task starts. Only the MD5 hash
                // of the password is sent.
                string phoneNum = this.textBox1.Text;
                string pwd = CheckDataHelper.Md5Encrypt(this.textBox2.Text);
                string invitedCode = this.textBox3.Text;
                string verfication = this.textBox4.Text;

                this.registering = true;
                UIManager.GetInstance().LoadForm(new LoadingFrm(), (loading) =>
                {
                    var task = Task.Factory.StartNew(() =>
                    {
                        loading.Tell("正在进行注册...");
                        // The service call runs inside MessageInvoker.Run under the USER_REGISTER
                        // log category, and the task returns its result unchanged.
                        var result = MessageInvoker.Run<string>(LogCategories.USER_REGISTER, () =>
                        {
                            return NetServiceFactory.Create<IUserService>().UserRegister(phoneNum, pwd, invitedCode, verfication);
                        });

                        loading.Tell("注册结果已反馈");
                        this.registering = false;
                        return result;
                    });

                    task.ContinueWith((t) =>
                    {
                        var result = t.Result;
                        // IsSuccess alone decides the branch; on failure the service's message
                        // text is shown.
                        if (result.IsSuccess)
                        {
                            //注册成功后直接登陆
                            this.Invoke((Action)(() =>
                            {
                                LoginFrm frm = new LoginFrm();
                                var area = GetAreaByInvitedCode(invitedCode);

                                // A new LoginFrm is shown only when the invited code maps to at
                                // least one area. A null list (failed lookup) or an empty list
                                // skips it, and this window closes in every case.
                                if (area != null && area.Count != 0)
                                {
                                    frm.Show();
                                    Thread.Sleep(50);
                                    Hide();
                                }
                                this.Close();
                                
                                MessageDxMini.Show("注册成功!", "成功", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }));
                        }
                        else
                        {
                            MessageBox.Show(result.Message);
                        }
                    });

                    return true;
                });
            }
        }

        /// <summary>
        /// The keys are sent in order: the formatted JMF query type, the invited code, the
        /// enterprise code and the user id. A successful query gives a list, possibly empty. A
        /// failed one gives null, so callers must check both.
        /// </summary>
        private List<QhDataRet> GetAreaByInvitedCode(string invitedCode)
        {
            dynamic[] keyValues = new dynamic[]{CXType.JMF.Format(),
                                   invitedCode,
                                   PartialSystemEnum.StandardizedGoods.QYBM(),
                                   PartialSystemEnum.StandardizedGoods.YHID()};
            var data = MessageHelper.UspCxJbxx(keyValues);
            if (data.ReturnValue.ToBoolean())
            {
                var ret = data.ToModel<QhDataRet>().ToList();

                return ret;
            }
            return null;
        }

        private void updateYzmcodeStyle()
        {
            BackgroundWorker bw = new BackgroundWorker();

            bw.DoWork += new DoWorkEventHandler(
                delegate(object o, DoWorkEventArgs args)
                {
                    int count = 60;
                    while (true)
                    {
                        count--;
                        bw.ReportProgress(count);
                        if (count == 0)
                        {
                            break;
                        }
                        System.Threading.Thread.Sleep(1000);
                    }
                });

            bw.ProgressChanged += new ProgressChangedEventHandler(
                delegate(object o, ProgressChangedEventArgs args)
                {
                    this.sendBtn.Text = "重新发送";
                });

            bw.RunWorkerAsync();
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
        private System.Windows.Forms.Panel HeaderPanel;
        private CCWin.SkinControl.SkinPictureBox closeBtn;
        private CCWin.SkinControl.SkinPictureBox logo;
        private System.Windows.Forms.Panel BodyPanel;
        private CCWin.SkinControl.SkinLabel toLoginBtn;
        private CCWin.SkinControl.SkinButton confirmBtn;
        private CCWin.SkinControl.SkinButton sendBtn;
    }
}
