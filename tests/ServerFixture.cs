using System;
using System.Net;
using System.Net.Sockets;
using EVROVEL.Application;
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

		public void Dispose()
		{
			Server.Stop();
		}
	}
}
