using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using EVROVEL.Application;
using EVROVEL.Application.Enties;
using EVROVEL.Common;
using EVROVEL.Infrastructure.IServices;
using EVROVEL.Main;
using Microsoft.Win32;
using Xunit;

namespace Tests
{
	/// <summary>
	/// 002_EVROVEL's backup and restore (BackUpManager, run by the main window's menu) over the local database.
	/// </summary>
	public class BackupTests : IClassFixture<ServerFixture>
	{
		private const string RegistryKey = "Software\\示例软件";
		private static readonly string[] Files = { "BackupUser.dat", "BackupArea.dat", "BackupCustom.dat" };

		private readonly ServerFixture fixture;

		public BackupTests(ServerFixture fixture)
		{
			this.fixture = fixture;
		}

		[Fact]
		public void Backup_after_a_login_and_chain_authentication_writes_the_three_files_then_a_second_one_says_the_data_is_already_upgraded()
		{
			string dir = UseRegistryDir();
			try
			{
				// A new local database, holding only what a login and 链上认证 put there: no licensed user.
				File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "evrovel.db"));
				fixture.SignIn();
				ClickMenu("chainAuthItem");

				Assert.Equal(new[] { "备份成功,请更新软件到最新版本。" }, Notices(() => ClickMenu("backupItem")));
				Assert.All(Files, name => Assert.True(File.Exists(Path.Combine(dir, name)), name));
				Assert.Equal(dir, new MethodConstant().GetConfig(Consts.PLATFORM_BACKUP_DIR));
				BackupArea area = new ConfigFile(Consts.PLATFORM_BACKUP_DIR, "BackupArea.dat").getValue<BackupArea>();
				Assert.Equal(" 0  0  0  ", $"{area.PROVINCE} {area.PROVINCEID} {area.CITY} {area.CITYID} {area.COUNTRY} {area.COUNTRYID} {area.AGENTID} {area.AGENTNAME}");
				List<BackupCustom> customs = new ConfigFile(Consts.PLATFORM_BACKUP_DIR, "BackupCustom.dat").getValue<List<BackupCustom>>();
				Assert.Equal(new[] { MESSAGES.DIS_AUTH_INFO + " " + client.CurrentTransferUrl }, customs.Select(c => c.NAME + " " + c.FAV.Value));
				Assert.Equal(1, Count("SELECT COUNT(*) FROM PLATFORM_LOG WHERE LOGTYPE = 'BACKUP'"));

				Assert.Equal(new[] { "数据文件已经升级，无需备份。" }, Notices(() => ClickMenu("backupItem")));
				Assert.Equal(1, Count("SELECT COUNT(*) FROM PLATFORM_LOG WHERE LOGTYPE = 'BACKUP'"));
			}
			finally
			{
				Directory.Delete(dir, true);
				Registry.CurrentUser.DeleteSubKeyTree(RegistryKey, false);
			}
		}

		[Fact]
		public void Restore_puts_users_area_and_customs_back_and_deletes_the_files()
		{
			string dir = UseRegistryDir();
			try
			{
				Seed();
				Notices(BackUpManager.Instance.StartBackup);
				// After the backup: one scheme row gone, one changed, another area without agent, no customs.
				Execute("DELETE FROM PLATFORM_USER WHERE COMBINATIONLABEL = 'label1'");
				Execute("UPDATE PLATFORM_USER SET NAME = '改' WHERE COMBINATIONLABEL = 'label2'");
				Execute("UPDATE APP_USER SET PROVINCE = '四川省', PROVINCEID = 510000000000, AGENTID = NULL, AGENTNAME = NULL");
				Execute("DELETE FROM PLATFORM_CUSTOM");

				Restore();

				List<PLATFORM_USER> users = UserSchemeSettingsService.AllUserSchemeByUser("label1", "打印").Concat(UserSchemeSettingsService.AllUserSchemeByUser("label2", "打印")).ToList();
				Assert.Equal(new[] { "甲 v1 2024-05-06", "乙  " }, users.Select(u => $"{u.NAME} {u.VALUE} {u.BROADTIME:yyyy-MM-dd}"));
				BA_APP_USER licensed = (BA_APP_USER)SendSchemeDefaultService.GetMyServe<ILicenceService>().LicenceUser;
				Assert.Equal("辽宁省 210000000000 A1 代理一", $"{licensed.PROVINCE} {licensed.PROVINCEID} {licensed.AGENTID} {licensed.AGENTNAME}");
				Assert.Equal("收件 http://127.0.0.1:5080/a", string.Join(";", CustomService.AllUserCustomByType(CustomType.ITENS).Select(c => c.NAME + " " + c.FAV.Value)));
				Assert.Empty(CustomService.AllUserCustomByType(CustomType.ITENS_ANWEI));
				Assert.All(Files, name => Assert.False(File.Exists(Path.Combine(dir, name)), name));
				Assert.False(new MethodConstant().IsOldLoadMode());
			}
			finally
			{
				Directory.Delete(dir, true);
				Registry.CurrentUser.DeleteSubKeyTree(RegistryKey, false);
			}
		}

		[Fact]
		public void Without_a_backup_directory_the_files_are_kept_in_the_program_folder_and_a_restore_without_files_changes_nothing()
		{
			Registry.CurrentUser.DeleteSubKeyTree(RegistryKey, false);
			string txt = AppDomain.CurrentDomain.BaseDirectory + KFilePath.Txt;
			Seed();

			Notices(BackUpManager.Instance.StartBackup);
			Assert.All(Files, name => Assert.True(File.Exists(Path.Combine(txt, name)), name));
			Restore();
			Assert.All(Files, name => Assert.False(File.Exists(Path.Combine(txt, name)), name));

			// No files left: the users, the area and the customs stay as they are.
			Restore();
			Assert.Equal(2, Count("SELECT COUNT(*) FROM PLATFORM_USER WHERE COMBINATIONLABEL IS NOT NULL"));
			Assert.Equal("辽宁省", SendSchemeDefaultService.GetMyServe<ILicenceService>().LicenceUser.PROVINCE);
			Assert.Equal(2, CustomService.AllUserCustomByType(CustomType.ITENS).Count);
		}

		[Fact]
		public void A_restore_that_fails_tells_so_and_not_of_success()
		{
			Registry.CurrentUser.DeleteSubKeyTree(RegistryKey, false);
			Seed();
			string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory + KFilePath.Txt, "BackupCustom.dat");
			Directory.CreateDirectory(Path.GetDirectoryName(file));
			File.WriteAllText(file, "not a backup");
			try
			{
				Assert.StartsWith("还原失败：", Assert.Single(Notices(BackUpManager.Instance.RestoreBackup)));
			}
			finally
			{
				File.Delete(file);
			}
		}

		/// <summary>
		/// A new folder named as the backup folder by the registry value the backup reads.
		/// </summary>
		private static string UseRegistryDir()
		{
			string dir = Path.Combine(Path.GetTempPath(), "evrovel-backup-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			using (RegistryKey key = Registry.CurrentUser.CreateSubKey(RegistryKey))
			{
				key.SetValue("ProgramData", dir);
			}
			return dir;
		}

		/// <summary>
		/// Data in the old loading mode: the licensed user with its area and agent, two scheme rows of the
		/// scheme 打印, an ITENS custom with its url fav and an ITENS_ANWEI custom.
		/// </summary>
		private static void Seed()
		{
			Execute("DELETE FROM PLATFORM_USER WHERE COMBINATIONLABEL IS NOT NULL");
			Execute("DELETE FROM PLATFORM_CUSTOM");
			Execute("DELETE FROM PLATFORM_FAVCUSTOM");
			Execute("DELETE FROM APP_USER");
			Execute("DELETE FROM PLATFORM_LOG");
			Execute("DELETE FROM PLATFORM_CONFIG WHERE KEYS IN ('DATA_LOAD_MODE', 'PLATFORM_BACKUP_DIR')");
			Execute("INSERT INTO APP_USER (ID, PROVINCE, PROVINCEID, CITY, CITYID, COUNTRY, COUNTRYID, AGENTID, AGENTNAME) VALUES ('1', '辽宁省', 210000000000, '沈阳市', 210100000000, '和平区', 210102000000, 'A1', '代理一')");
			DBUtils.GetInstance().ExcuteNonQuery("INSERT INTO PLATFORM_USER (ID, INCLUDE, SCHEMECLASS, COMBINATIONLABEL, NAME, VALUE, BROADTIME) VALUES ('s1', '打印', '打印', 'label1', '甲', 'v1', @BROADTIME)",
				new Dictionary<string, object> { { "@BROADTIME", new DateTime(2024, 5, 6) } });
			Execute("INSERT INTO PLATFORM_USER (ID, INCLUDE, SCHEMECLASS, COMBINATIONLABEL, NAME) VALUES ('s2', '打印', '打印', 'label2', '乙')");
			CustomService.AddUserCustomWithfav(new PLATFORM_CUSTOM { NAME = "收件", TYPE = (int)CustomType.ITENS, FAVS = new FavCustom { KEYS = "url", VALUE = "http://127.0.0.1:5080/a" } });
			CustomService.AddUserCustomWithfav(new PLATFORM_CUSTOM { NAME = "链上", TYPE = (int)CustomType.ITENS_ANWEI });
		}

		/// <summary>
		/// The main window's menu entry (一键备份: backupItem, 链上认证: chainAuthItem).
		/// </summary>
		internal static void ClickMenu(string item)
		{
			using (MainFrm main = new MainFrm())
			{
				((ToolStripMenuItem)typeof(MainFrm).GetField(item, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main)).PerformClick();
			}
		}

		/// <summary>
		/// RestoreBackup's steps in its order, without its notice and its restart of the process.
		/// </summary>
		private static void Restore()
		{
			foreach (string step in new[] { "onRestoreUser", "onRestoreArea", "onRestoreCustom" })
			{
				typeof(BackUpManager).GetMethod(step, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(BackUpManager.Instance, null);
			}
			new MethodConstant().SetNewLoadMode();
		}

		/// <summary>
		/// Runs the action on a window thread of its own and returns the texts of the notices it showed;
		/// fails unless it ends (each notice closing by itself) within 20 s.
		/// </summary>
		private static List<string> Notices(Action action)
		{
			List<string> shown = new List<string>();
			HashSet<Form> seen = new HashSet<Form>();
			Exception error = null;
			Thread ui = new Thread(() =>
			{
				try { action(); }
				catch (Exception e) { error = e; }
			});
			ui.SetApartmentState(ApartmentState.STA);
			ui.Start();
			DateTime end = DateTime.Now.AddSeconds(20);
			while (ui.IsAlive && DateTime.Now < end)
			{
				try
				{
					foreach (Success_BackUp notice in System.Windows.Forms.Application.OpenForms.OfType<Success_BackUp>().ToList())
					{
						if (notice.IsHandleCreated && seen.Add(notice))
						{
							shown.Add(notice.Controls.Find("messageLbl", true).Single().Text);
						}
					}
				}
				catch (InvalidOperationException)
				{
					// The list of open windows changed while it was read: read it again.
				}
				Thread.Sleep(50);
			}
			Assert.True(ui.Join(1000), "a notice did not close by itself");
			Assert.Null(error);
			return shown;
		}

		private static void Execute(string sql)
		{
			DBUtils.GetInstance().ExcuteNonQuery(sql, null);
		}

		private static long Count(string sql)
		{
			return (long)DBUtils.GetInstance().ExcuteDataset(sql, System.Data.CommandType.Text, null).Tables[0].Rows[0][0];
		}
	}
}
