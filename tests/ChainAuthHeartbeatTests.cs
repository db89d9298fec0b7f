using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using EVROVEL.Application;
using EVROVEL.Application.Enties;
using EVROVEL.Framework.CommonHelper;
using EVROVEL.Main;
using EVROVEL.Main.LoginForm;
using Server;
using Xunit;

namespace Tests
{
	/// <summary>
	/// 002's chain authentication (cusChainauth, run by the main window's menu) and the heartbeat a login
	/// starts (UserHeartbeat), against the stand-in server.
	/// </summary>
	public class ChainAuthHeartbeatTests : IClassFixture<ServerFixture>
	{
		private readonly ServerFixture fixture;

		private readonly StandInServer server;

		public ChainAuthHeartbeatTests(ServerFixture fixture)
		{
			this.fixture = fixture;
			server = fixture.Server;
		}

		[Fact]
		public void Chain_authentication_adds_the_signed_in_user_with_the_transfer_url_then_updates_it()
		{
			DeleteCustoms("NAME", MESSAGES.DIS_AUTH_INFO);
			User first = fixture.SignIn();
			BackupTests.ClickMenu("chainAuthItem");
			PLATFORM_CUSTOM added = CustomService.AllUserCustomByType(CustomType.ITENS).Single(c => c.NAME == MESSAGES.DIS_AUTH_INFO);
			Assert.StartsWith("USERNAME=" + first.Phone + "&ID=" + first.Id + "&", added.VALUE);
			Assert.EndsWith("&ACCESS_TOKEN=" + first.Token, added.VALUE);
			Assert.Equal(UserStatus.Suc, added.STATUS);
			Assert.Equal(client.CurrentTransferUrl, added.FAV.Value);

			// Another user signs in: the same record takes the new user, its url stays.
			User second = fixture.SignIn();
			BackupTests.ClickMenu("chainAuthItem");
			PLATFORM_CUSTOM updated = CustomService.AllUserCustomByType(CustomType.ITENS).Single(c => c.NAME == MESSAGES.DIS_AUTH_INFO);
			Assert.Equal(added.ID, updated.ID);
			Assert.StartsWith("USERNAME=" + second.Phone + "&ID=" + second.Id + "&", updated.VALUE);
			Assert.EndsWith("&ACCESS_TOKEN=" + second.Token, updated.VALUE);
			Assert.Equal(client.CurrentTransferUrl, updated.FAV.Value);
		}

		[Fact]
		public void Upload_marks_an_answered_url_uploaded_and_a_silent_one_failed_and_skips_one_without_url()
		{
			DeleteCustoms("TYPE", (int)CustomType.ITENS_ANWEI);
			fixture.SignIn();
			AddUpload("答", server.Url + "auth/upload");
			AddUpload("默", server.Url + "auth/silent?a=1");
			AddUpload("无", null);

			cusChainauth.UploadServiceWeb("1");

			Assert.Equal(new[] { "答 1", "默 2", "无 " }, Statuses());
		}

		[Fact]
		public void An_unreachable_url_ends_the_upload_and_the_later_entries_keep_their_status()
		{
			DeleteCustoms("TYPE", (int)CustomType.ITENS_ANWEI);
			fixture.SignIn();
			AddUpload("缺", server.Url + "auth/missing");
			AddUpload("答", server.Url + "auth/upload");

			Assert.Throws<WebException>(() => cusChainauth.UploadServiceWeb("1"));

			Assert.Equal(new[] { "缺 ", "答 " }, Statuses());
		}

		[Fact]
		public void A_login_starts_the_heartbeat_which_posts_the_users_id_and_address_to_the_server()
		{
			User user = fixture.SignIn();
			double time = AppConfig.HeartbeatTime;
			// The heartbeat of a newly started program, beating every 1.2 s.
			FieldInfo instance = typeof(UserHeartbeat).GetField("heartbeat", BindingFlags.Static | BindingFlags.NonPublic);
			instance.SetValue(null, null);
			AppConfig.HeartbeatTime = 0.02;
			try
			{
				Action<string[]> userChg = (Action<string[]>)typeof(LoginFrm).Assembly.GetType("EVROVEL.Main.Program").GetField("userChg").GetValue(null);
				userChg(new[] { user.Phone });

				DateTime end = DateTime.Now.AddSeconds(20);
				NameValueCollection beat;
				while ((beat = server.Heartbeats.FirstOrDefault(b => b["user_id"] == CheckDataHelper.Md5Encrypt(user.Id))) == null && DateTime.Now < end)
				{
					Thread.Sleep(50);
				}
				Assert.NotNull(beat);
				Assert.Equal("127.0.0.1", beat["datas"]);

				// Stopped as the program ends it and started by a login again, it beats again.
				UserHeartbeat.Instance.closeHeart();
				Thread.Sleep(500);
				int beats = server.Heartbeats.Count;
				userChg(new[] { user.Phone });
				end = DateTime.Now.AddSeconds(20);
				while (server.Heartbeats.Count == beats && DateTime.Now < end)
				{
					Thread.Sleep(50);
				}
				Assert.True(server.Heartbeats.Count > beats);
			}
			finally
			{
				UserHeartbeat.Instance.closeHeart();
				instance.SetValue(null, null);
				AppConfig.HeartbeatTime = time;
			}
		}

		/// <summary>
		/// An ITENS_ANWEI custom with its url as fav (none when url is null).
		/// </summary>
		private static void AddUpload(string name, string url)
		{
			CustomService.AddUserCustomWithfav(new PLATFORM_CUSTOM { NAME = name, TYPE = (int)CustomType.ITENS_ANWEI, FAVS = url == null ? null : new FavCustom { KEYS = "url", VALUE = url } });
		}

		/// <summary>
		/// "name status" of each ITENS_ANWEI custom.
		/// </summary>
		private static IEnumerable<string> Statuses()
		{
			return CustomService.AllUserCustomByType(CustomType.ITENS_ANWEI).Select(c => c.NAME + " " + c.STATUS);
		}

		/// <summary>
		/// Deletes the customs whose column has the value.
		/// </summary>
		private static void DeleteCustoms(string column, object value)
		{
			DBUtils.GetInstance().ExcuteNonQuery("DELETE FROM PLATFORM_CUSTOM WHERE " + column + " = @VALUE", new Dictionary<string, object> { { "@VALUE", value } });
		}
	}
}
