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
		/// Registers a new phone with the password and the invitation code 四川省 of the area seed through the
		/// client's own calls. Returns the phone.
		/// </summary>
		public string Register(string pwd)
		{
			string phone = LoginTests.NewPhone();
			bool sent = false;
			MessageHelper.SendYzmMessage(phone, "register", ref sent);
			NetServiceFactory.Create<IUserService>().UserRegister(phone, CheckDataHelper.Md5Encrypt(pwd), "510000000000", Server.SentCode(phone, "register"));
			return phone;
		}

		/// <summary>
		/// Registers a new phone and signs it in as the login window does before it opens the main window:
		/// the login call, then its storing of the user and its company. Each sign-in stands for a new start
		/// of the program, so the plan info cached by an earlier one is dropped. Returns the stand-in's user.
		/// </summary>
		public User SignIn(string pwd = "secret1")
		{
			string phone = Register(pwd);
			string md5 = CheckDataHelper.Md5Encrypt(pwd);
			UserLoginRet login = NetServiceFactory.Create<IUserService>().UserLogin(phone, md5).ReturnValue.Single();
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
