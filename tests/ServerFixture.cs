using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using EVROVEL.Application;
using EVROVEL.Application.DTO;
using EVROVEL.Framework.CommonHelper;
using EVROVEL.Main;
using Server;

namespace Tests
{
	/// <summary>
	/// The stand-in server (stubs/Server) running in the test process on a free loopback port, with
	/// 002's client pointed at it. A test class takes it as its class fixture.
	/// </summary>
	public class ServerFixture : IDisposable
	{
		public ServerFixture()
		{
			TcpListener free = new TcpListener(IPAddress.Loopback, 0);
			free.Start();
			int port = ((IPEndPoint)free.LocalEndpoint).Port;
			free.Stop();
			Server = new StandInServer(port);
			Server.Start();
			PlatformCommonValues.KG_APP_URL = Server.Url.TrimEnd('/');
			AppConfig.HeartbeatUrlAddress = Server.Url;
			AppConfig.PublicIpUrl = Server.Url + "ip";
		}

		public StandInServer Server { get; }

		/// <summary>
		/// Registers a new phone at the stand-in (invitation code 四川省 of the area seed) and signs it in as
		/// the login window does before it opens the main window: the login call, then its storing of the
		/// user and its company. Each sign-in stands for a new start of the program, so the plan info cached
		/// by an earlier one is dropped. Returns the stand-in's user.
		/// </summary>
		public User SignIn(string pwd = "secret1")
		{
			string phone = "137" + DateTime.Now.Ticks.ToString().Substring(10, 8);
			string md5 = CheckDataHelper.Md5Encrypt(pwd);
			bool sent = false;
			MessageHelper.SendYzmMessage(phone, "register", ref sent);
			IUserService users = NetServiceFactory.Create<IUserService>();
			users.UserRegister(phone, md5, "510000000000", Server.SentCode(phone, "register"));
			UserLoginRet login = users.UserLogin(phone, md5).ReturnValue.Single();
			using (LoginFrm window = new LoginFrm())
			{
				typeof(LoginFrm).GetMethod("updateUser", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(window, new object[] { phone, md5, login });
			}
			CommonHelper.PlatformPlanInfoCache = null;
			return Server.Users.Single(u => u.Phone == phone);
		}

		public void Dispose()
		{
			Server.Stop();
		}
	}
}
