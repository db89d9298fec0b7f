using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using EVROVEL.Application;
using EVROVEL.Application.DTO;
using EVROVEL.Application.Enties;
using EVROVEL.Framework.CommonHelper;
using EVROVEL.Main;
using EVROVEL.Main.LoginForm;
using EVROVEL.Platform;
using Server;
using Xunit;

namespace Tests
{
	/// <summary>
	/// 002's login, register and password reset against the stand-in server, through the windows' own
	/// handlers in the program started as a user starts it.
	/// </summary>
	public class LoginTests : IClassFixture<ServerFixture>
	{
		/// <summary>
		/// The invitation code the tests register with: 四川省 of the area seed (its areas: it and its cities).
		/// </summary>
		private const string InvitedCode = "510000000000";

		/// <summary>
		/// The handlers a test has run in the program (one that opens a dialog ends when the dialog closes).
		/// </summary>
		private static readonly List<IAsyncResult> clicks = new List<IAsyncResult>();

		private readonly ServerFixture fixture;

		private readonly StandInServer server;

		public LoginTests(ServerFixture fixture)
		{
			this.fixture = fixture;
			server = fixture.Server;
		}

		[Fact]
		public void Register_then_log_in_stores_the_user_and_opens_the_main_window()
		{
			string phone = NewPhone();
			// The windows are touched from their own threads only.
			Control.CheckForIllegalCrossThreadCalls = true;
			try
			{
				RunProgram(login =>
				{
					// Register from the login window's link: the code arrives and the button counts down.
					RegisterFrm register = OpenRegister(login);
					Set(register, "textBox1", phone);
					Click(register, "sendBtn_Click");
					string code = WaitFor(() => server.SentCode(phone, "register"));
					WaitFor(() => Get(register, "sendBtn").EndsWith("秒后重新发送") ? register : null);
					Set(register, "textBox2", "secret1");
					Set(register, "textBox3", InvitedCode);
					Set(register, "textBox4", code);
					Click(register, "confirmBtn_Click");
					Assert.Equal("注册成功!", CloseMessageBox());

					// The login window it shows; a first login types the phone into the user list.
					LoginFrm again = Shown<LoginFrm>(f => f != login);
					FieldInfo userChg = ProgramField("userChg");
					object before = userChg.GetValue(null);
					string[] changed = null;
					userChg.SetValue(null, (Action<string[]>)(users => changed = users));
					try
					{
						LogIn(again, phone, "secret1");
						Assert.Equal(new[] { phone }, WaitFor(() => changed));
					}
					finally
					{
						userChg.SetValue(null, before);
					}
				});
			}
			finally
			{
				Control.CheckForIllegalCrossThreadCalls = false;
			}

			// The local user, its company with the answer's end date, and the province are stored.
			User user = server.Users.Single(u => u.Phone == phone);
			Assert.Contains(People.GetInstance().GetUsers(), u => u.C_SHBH == phone && u.C_YHID == user.Id);
			COMPANY_INFO company = (COMPANY_INFO)ProgramField("gCompanyInfo").GetValue(null);
			Assert.Equal("QY" + user.Id + "01", company.TAXNO);
			Assert.Equal(user.EndDate, People.GetInstance().GetCompanyInfoByAccountNo(company.TAXNO).ReturnValue.Single().ENDDATE);
			DataTable provinces = DBUtils.GetInstance().ExcuteDataset("SELECT JC FROM PLATFORM_PROVINCE", CommandType.Text, null).Tables[0];
			Assert.Contains(provinces.Rows.Cast<DataRow>(), r => (string)r["JC"] == "四川");
			Assert.Equal(user.Token, client.CurrentUserInfo.ACCESS_TOKEN);
			Assert.Equal("QY" + user.Id, PartialSystemEnum.StandardizedGoods.QYBM());
		}

		[Fact]
		public void A_wrong_password_is_refused_and_cleared()
		{
			string phone = fixture.Register("secret1");
			RunProgram(login =>
			{
				Set(login, "userlistCombox", phone);
				Set(login, "skintb_pwd", "secret2");
				Click(login, "loginBtn_Click");
				Assert.Equal("操作失败,请检查您的用户名或密码是否输入有误!", CloseMessageBox());
				Assert.Equal("", WaitFor(() => Get(login, "skintb_pwd") == "" ? "" : null));
				Assert.Null(Open<MainFrm>());
			});
		}

		[Fact]
		public void With_the_default_password_set_a_phone_logs_in_with_the_default_password()
		{
			string phone = fixture.Register("000000");
			SetDefaultPwd("True");
			try
			{
				RunProgram(login => LogIn(login, phone, ""));
			}
			finally
			{
				SetDefaultPwd("False");
			}
		}

		[Fact]
		public void Sending_a_code_needs_a_well_formed_phone()
		{
			RunProgram(login =>
			{
				RegisterFrm register = OpenRegister(login);
				Click(register, "sendBtn_Click");
				Assert.Equal("请输入11位有效手机号!", CloseMessageBox());
				Set(register, "textBox1", "1380013");
				Click(register, "sendBtn_Click");
				Assert.Equal("手机号格式输入有误,请重新输入!", CloseMessageBox());
				Assert.Equal("", WaitFor(() => Get(register, "textBox1") == "" ? "" : null));
				Assert.Null(server.SentCode("1380013", "register"));
			});
		}

		[Fact]
		public void Registering_needs_the_six_digit_code_sent_to_the_phone()
		{
			string phone = NewPhone();
			RunProgram(login =>
			{
				RegisterFrm register = OpenRegister(login);
				Set(register, "textBox1", phone);
				Set(register, "textBox2", "secret1");
				Click(register, "confirmBtn_Click");
				Assert.Equal("请输入验证码!", CloseMessageBox());
				Set(register, "textBox4", "123");
				Click(register, "confirmBtn_Click");
				Assert.Equal("验证码长度应为6位,请重新输入!", CloseMessageBox());
				Click(register, "sendBtn_Click");
				string code = WaitFor(() => server.SentCode(phone, "register"));
				Set(register, "textBox4", code == "000000" ? "000001" : "000000");
				Click(register, "confirmBtn_Click");
				Assert.Equal("验证码错误", CloseMessageBox());
			});
			Assert.DoesNotContain(server.Users, u => u.Phone == phone);
		}

		[Fact]
		public void A_reset_password_logs_in_and_the_old_one_no_longer_does()
		{
			string phone = fixture.Register("secret1");
			RunProgram(login =>
			{
				Click(login, "updatePwdBtn_Click");
				UpdatePwdFrm reset = Shown<UpdatePwdFrm>();
				Set(reset, "phoneTxt", phone);
				Click(reset, "sendBtn_Click");
				Set(reset, "codeTxt", WaitFor(() => server.SentCode(phone, "03")));
				Set(reset, "pwdTxt", "secret2");
				Click(reset, "confirmBtn_Click");
				WaitFor(() => reset.Visible ? null : reset);
				Assert.Equal(DialogResult.OK, reset.DialogResult);
			});
			IUserService users = NetServiceFactory.Create<IUserService>();
			Assert.Single(users.UserLogin(phone, CheckDataHelper.Md5Encrypt("secret2")).ReturnValue);
			Assert.Empty(users.UserLogin(phone, CheckDataHelper.Md5Encrypt("secret1")).ReturnValue);
		}

		[Fact]
		public void The_menu_offers_the_areas_of_the_users_invitation_code_and_keeps_the_choice()
		{
			string phone = fixture.Register("secret1");
			RunProgram(login =>
			{
				MainFrm main = LogIn(login, phone, "secret1");
				ToolStripMenuItem item = (ToolStripMenuItem)typeof(MainFrm).GetField("invitedCodeAreaItem", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(main);
				clicks.Add(main.BeginInvoke((Action)item.PerformClick));
				InvitedCodeAreaSetFrm choice = Shown<InvitedCodeAreaSetFrm>();
				ComboBox areas = (ComboBox)choice.Controls.Find("allAreaCombox", true).Single();
				string[] codes = (string[])choice.Invoke((Func<string[]>)(() => areas.Items.Cast<QhDataRet>().Select(a => a.qh_code).ToArray()));
				Assert.Equal(InvitedCode, codes[0]);
				Assert.True(codes.Length > 1);
				choice.Invoke((Action)(() => areas.SelectedIndex = 1));
				Click(choice, "confirmBtn_Click");
				WaitFor(() => choice.Visible ? null : choice);
				Assert.Equal(codes[1], CacheData.AreaInfo.InvitedQhData.qh_code);
			});
		}

		/// <summary>
		/// A phone number no test has used yet.
		/// </summary>
		internal static string NewPhone()
		{
			return "139" + DateTime.Now.Ticks.ToString().Substring(10, 8);
		}

		/// <summary>
		/// Starts the program on a thread of its own, runs the steps on its login window, then ends it.
		/// </summary>
		private static void RunProgram(Action<LoginFrm> steps)
		{
			Thread ui = new Thread(() => typeof(LoginFrm).Assembly.EntryPoint.Invoke(null, null));
			ui.SetApartmentState(ApartmentState.STA);
			ui.Start();
			LoginFrm login = Shown<LoginFrm>();
			try
			{
				steps(login);
			}
			finally
			{
				// The dialogs left open first, and the handlers that opened them over, so that the
				// program's own loop gets the end.
				login.Invoke((Action)(() => Array.ForEach(System.Windows.Forms.Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray(), f => f.Close())));
				clicks.ForEach(c => c.AsyncWaitHandle.WaitOne(20000));
				clicks.Clear();
				login.Invoke((Action)System.Windows.Forms.Application.Exit);
				Assert.True(ui.Join(20000), "the program did not end");
			}
		}

		private static RegisterFrm OpenRegister(LoginFrm login)
		{
			Click(login, "registerBtn_Click");
			return Shown<RegisterFrm>();
		}

		/// <summary>
		/// Logs in on the login window with the phone typed into its user list; returns the main window it opens.
		/// </summary>
		private static MainFrm LogIn(LoginFrm login, string phone, string pwd)
		{
			Set(login, "userlistCombox", phone);
			Set(login, "skintb_pwd", pwd);
			Click(login, "loginBtn_Click");
			return Shown<MainFrm>();
		}

		/// <summary>
		/// Sets the DefaultPwd setting in the configuration the process has read (App.config's copy; Mono's
		/// configuration system keeps it in its field cfg).
		/// </summary>
		private static void SetDefaultPwd(string value)
		{
			object system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
			Configuration config = (Configuration)system.GetType().GetField("cfg", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(system);
			config.AppSettings.Settings["DefaultPwd"].Value = value;
		}

		private static FieldInfo ProgramField(string name)
		{
			return typeof(LoginFrm).Assembly.GetType("EVROVEL.Main.Program").GetField(name);
		}

		/// <summary>
		/// Runs a window's private event handler in its thread, without waiting (it may open a modal window).
		/// </summary>
		private static void Click(Form form, string handler)
		{
			MethodInfo method = form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic);
			clicks.Add(form.BeginInvoke((Action)(() => method.Invoke(form, new object[] { null, EventArgs.Empty }))));
		}

		private static void Set(Form form, string control, string text)
		{
			form.Invoke((Action)(() => form.Controls.Find(control, true).Single().Text = text));
		}

		private static string Get(Form form, string control)
		{
			return (string)form.Invoke((Func<string>)(() => form.Controls.Find(control, true).Single().Text));
		}

		/// <summary>
		/// The shown window of that type (and condition); null when there is none.
		/// </summary>
		private static T Open<T>(Func<T, bool> condition = null) where T : Form
		{
			return System.Windows.Forms.Application.OpenForms.OfType<T>().ToArray()
				.FirstOrDefault(f => f.IsHandleCreated && f.Visible && (condition == null || condition(f)));
		}

		/// <summary>
		/// The window of that type (and condition) once it is shown and its Load is over (waited for;
		/// Mono's Form notes the end of Load in is_loaded).
		/// </summary>
		private static T Shown<T>(Func<T, bool> condition = null) where T : Form
		{
			FieldInfo loaded = typeof(Form).GetField("is_loaded", BindingFlags.Instance | BindingFlags.NonPublic);
			return WaitFor(() => Open<T>(f => (bool)loaded.GetValue(f) && (condition == null || condition(f))));
		}

		/// <summary>
		/// The text of the message box shown (waited for); closes it.
		/// </summary>
		private static string CloseMessageBox()
		{
			Form box = WaitFor(() => Open<Form>(f => f.GetType().Name == "MessageBoxForm"));
			string text = (string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box);
			box.Invoke((Action)box.Close);
			WaitFor(() => box.Visible ? null : box);
			return text;
		}

		/// <summary>
		/// The probe's first value other than null, tried every 50 ms for at most 20 s; fails after that.
		/// </summary>
		private static T WaitFor<T>(Func<T> probe) where T : class
		{
			DateTime end = DateTime.Now.AddSeconds(20);
			while (DateTime.Now < end)
			{
				T value;
				try
				{
					value = probe();
				}
				catch (InvalidOperationException)
				{
					// The open windows changed while they were read.
					value = null;
				}
				if (value != null)
				{
					return value;
				}
				Thread.Sleep(50);
			}
			throw new TimeoutException("waited 20 s in vain");
		}
	}
}
