/*
 * Runs two repeating timers for the logged-in user. One posts a heartbeat with a hashed user id
 * and the public IP response to a configured service; the other logs the login details and starts
 * the processes listed in configuration. Both fire every AppConfig.HeartbeatTime minutes.
 * startHeart creates the timers once, and closeHeart tears them down so the next start recreates
 * them.
 */
using EVROVEL.Application;
using EVROVEL.Application.Enties;
using EVROVEL.Application.Repository;
using EVROVEL.Framework.LogHelper;
using System;
using CCWin;
using System.Threading;
using System.Windows.Forms;

namespace EVROVEL.Main.LoginForm
{
    public class UserHeartbeat
    {
        private static UserHeartbeat heartbeat;
        public static UserHeartbeat Instance
        {
            // Created lazily on first access; every caller shares this one instance and its
            // timers.
            get { return (heartbeat == null ? heartbeat = new UserHeartbeat() : heartbeat); }
        }
        System.Timers.Timer timer;
        System.Timers.Timer TimerLoginLog;

        /// <summary>
        /// 开始心跳
        /// </summary>
        public void startHeart(PLATFORM_USER user)
        {
            CLogHelper.WriteLog("开始启动心跳...", 4);
            this.user = user;
            if (timer == null)
            {
                // HeartbeatTime is in minutes; 5 gives 5 × 1000 × 60 = 300000 ms.
                timer = new System.Timers.Timer(AppConfig.HeartbeatTime * 1000 * 60);
                timer.Elapsed += Timer_Elapsed;

                // Built from the user given to the first start; a later start with another user
                // keeps this message until closeHeart.
                var loginMsg = string.Format("登录机器名：{0}，操作系统版本：{1}，登录用户名：{2}", user.UserInfo.SYS_WORKSTATION_NAME, user.UserInfo.SYS_MACHINE_VERSION, user.UserInfo.USER_NAME);
                TimerLoginLog = new System.Timers.Timer(AppConfig.HeartbeatTime * 1000 * 60);
                TimerLoginLog.Elapsed += (sender, value) =>
                {
                    CLogHelper.WriteLog("***" + loginMsg, 4);
                    activeHeart();
                };
                TimerLoginLog.Interval = AppConfig.HeartbeatTime * 1000 * 60;
                TimerLoginLog.AutoReset = true;
                // The login-log timer starts at once, while the heartbeat timer is enabled at the
                // end of every call.
                TimerLoginLog.Enabled = true;

            }
            dateId = DateTime.Now.ToString("yyyy-MM-dd");
            // A repeated start while the timers exist only replaces the user and date and
            // re-enables the heartbeat.
            timer.Enabled = true;
            CLogHelper.WriteLog("启动心跳完成", 4);
        }
        string dateId;
        PLATFORM_USER user;
        bool flag = true;

        /// <summary>
        /// 关闭心跳
        /// </summary>
        public void closeHeart()
        {
            if (timer != null)
            {
                timer.Close();
                timer.Dispose();
                // The next startHeart starts both timers anew.
                timer = null;
                TimerLoginLog.Close();
                TimerLoginLog.Dispose();
            }
        }

        /// <summary>
        /// 激活心跳
        /// </summary>
        void activeHeart()
        {
            var rs = AppConfig.HeartbeatAport;
            try
            {
                if (!string.IsNullOrWhiteSpace(rs))
                {
                    // Entries are separated by semicolons and blank ones are skipped, so "a;;b"
                    // opens a and b; an exception from one entry stops the remaining ones and is
                    // only logged.
                    foreach (var it in rs.Split(';'))
                    {
                        if (!string.IsNullOrWhiteSpace(it))
                            DownHelper.openProcess(it);
                    }
                }
            }
            catch (Exception e)
            {
                CLogHelper.WriteLog(e);
            }
        }

        /// <summary>
        /// System.Timers raises Elapsed on a thread-pool thread, and this handler reuses the shared
        /// HttpHelper.Post object, clearing its parameters before each request.
        /// </summary>
        private void Timer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            HttpHelper.Post.Url = AppConfig.HeartbeatUrlAddress + "WF/API/heartbeat";
            HttpHelper.Post.Parameters.Clear();
            // The user id is sent hashed with Md5Helper, not in plain form.
            HttpHelper.Post.Parameters.Add("user_id", Md5Helper.GetMd5(user.UserId, 64));
            // datas carries whatever the public IP address URL returns, fetched fresh on each
            // beat.
            HttpHelper.Post.Parameters.Add("datas", HttpHelper.Get.GetURL(AppConfig.PublicIpUrl));
            HttpHelper.Post.Request();
            CLogHelper.WriteLog(HttpHelper.Post.ResultsHtml, 4);
        }
    }
}
