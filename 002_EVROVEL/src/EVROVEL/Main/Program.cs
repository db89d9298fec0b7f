using System;
using System.Configuration;
using System.IO;
using System.Windows.Forms;
using EVROVEL.Application;
using EVROVEL.Application.Enties;
using EVROVEL.Main.LoginForm;

namespace EVROVEL.Main
{
    /// <summary>
    /// The program's start and the state its windows share.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// The ini file named by App.config's IniFile (CurrentUser: the phone number shown at login).
        /// </summary>
        public static IniManager gIniManager;

        /// <summary>
        /// The login options: item 0 remembers the password, item 1 logs in automatically.
        /// </summary>
        public static CheckedListBox li_status;

        /// <summary>
        /// The company of the user logged in.
        /// </summary>
        public static COMPANY_INFO gCompanyInfo;

        /// <summary>
        /// Called with the user's phone number when a user has logged in: starts the heartbeat of the current user.
        /// </summary>
        public static Action<string[]> userChg = users => UserHeartbeat.Instance.startHeart(new PLATFORM_USER
        {
            UserId = client.CurrentUserInfo.USER_ID,
            UserInfo = new PlatformUserInfo { SYS_WORKSTATION_NAME = Environment.MachineName, SYS_MACHINE_VERSION = Environment.OSVersion.VersionString, USER_NAME = Environment.UserName }
        });

        /// <summary>
        /// Called when an asynchronous message action has finished.
        /// </summary>
        public static EventCallBack cb;

        /// <summary>
        /// Shows the login window; stops the heartbeat when the program is left.
        /// </summary>
        [STAThread]
        static void Main()
        {
            System.Windows.Forms.Application.EnableVisualStyles();
            gIniManager = new IniManager(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["IniFile"]));
            li_status = new CheckedListBox();
            li_status.Items.Add("记住密码");
            li_status.Items.Add("自动登录");
            System.Windows.Forms.Application.Run(new LoginFrm());
            UserHeartbeat.Instance.closeHeart();
        }
    }
}
