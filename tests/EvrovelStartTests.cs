using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using EVROVEL.Application;
using EVROVEL.Application.Enties;
using EVROVEL.Main;
using Xunit;

namespace Tests
{
	/// <summary>
	/// 002_EVROVEL's start: Program.Main on a new local database opens the login window.
	/// </summary>
	public class EvrovelStartTests
	{
		[Fact]
		public void Start_opens_the_login_window_listing_the_stored_users()
		{
			// No database yet: the program's own code creates it from data/*.sql and stores the user.
			string dir = AppDomain.CurrentDomain.BaseDirectory;
			string db = Path.Combine(dir, "data", "evrovel.db");
			string ini = Path.Combine(dir, "EVROVEL.ini");
			File.Delete(db);
			File.WriteAllText(ini, "[Login]\nCurrentUser=13900000001\n");
			People.GetInstance().InsertUser(new PLATFORM_USER { C_SHBH = "13900000001", C_MC = "测试用户" });
			Assert.True(File.Exists(db));

			// Start as the runtime does, on a thread of its own, until the login window closes.
			Exception error = null;
			Thread ui = new Thread(() =>
			{
				try { typeof(LoginFrm).Assembly.EntryPoint.Invoke(null, null); }
				catch (Exception e) { error = e; }
			});
			ui.SetApartmentState(ApartmentState.STA);
			ui.Start();
			try
			{
				LoginFrm login = WaitForLoginWindow(ui);
				Assert.Null(error);
				Assert.NotNull(login);
				// Read in the window's thread until its Load has filled it (or 20 s have passed).
				string[] expected = { "13900000001", "13900000001", "登录" };
				string[] shown = null;
				DateTime end = DateTime.Now.AddSeconds(20);
				do
				{
					Thread.Sleep(100);
					shown = (string[])login.Invoke((Func<string[]>)(() =>
					{
						ComboBox users = (ComboBox)login.Controls.Find("userlistCombox", true).Single();
						TextBox mobile = (TextBox)login.Controls.Find("skintb_mobile", true).Single();
						return users.Items.Cast<object>().Select(users.GetItemText).Concat(new[] { mobile.Text, login.Text }).ToArray();
					}));
				}
				while (!shown.SequenceEqual(expected) && DateTime.Now < end);
				login.Invoke((Action)login.Close);
				Assert.True(ui.Join(20000), "the program did not end when its login window closed");
				Assert.Null(error);
				// The stored user is listed, the ini file's current user is in the phone box.
				Assert.Equal(expected, shown);
			}
			finally
			{
				File.Delete(ini);
			}
		}

		/// <summary>
		/// The login window once its handle exists; null when the program ended or 30 s passed first.
		/// </summary>
		private static LoginFrm WaitForLoginWindow(Thread ui)
		{
			DateTime end = DateTime.Now.AddSeconds(30);
			while (DateTime.Now < end && ui.IsAlive)
			{
				LoginFrm login = System.Windows.Forms.Application.OpenForms.OfType<LoginFrm>().FirstOrDefault();
				if (login != null && login.IsHandleCreated)
				{
					return login;
				}
				Thread.Sleep(100);
			}
			return null;
		}
	}
}
