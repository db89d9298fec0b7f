using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using BriveLinComponents.BGControls.DropDown;
using EVROVEL.Application;
using EVROVEL.Application.Enties;
using EVROVEL.Common;
using EVROVEL.Main;
using EVROVEL.Main.LoginForm;
using EVROVEL.Main.LoginForm.Controls;
using EVROVEL.Platform;
using Xunit;

namespace Tests
{
	/// <summary>
	/// 002_EVROVEL's area choice (AreaSetFrm, Area, BGAreaSelection, BGChooseAddiaion) on the local
	/// database's area seed, and the expiry notice (EndDateFrm) against the database's date.
	/// </summary>
	public class AreaTests : IClassFixture<ServerFixture>
	{
		/// <summary>
		/// The area file a backup writes when no backup folder is set.
		/// </summary>
		private static readonly string BackupAreaFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory + KFilePath.Txt, "BackupArea.dat");

		/// <summary>
		/// Each test starts on a new local database (the program's own code creates it from data/*.sql:
		/// the schema and the area seed) and without a backup, with a user signed in at the stand-in (the
		/// main window is opened by a login).
		/// </summary>
		public AreaTests(ServerFixture fixture)
		{
			File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "evrovel.db"));
			File.Delete(BackupAreaFile);
			fixture.SignIn();
		}

		[Fact]
		public void AreaSetFrm_opens_on_Heping_of_Shenyang_refills_on_a_new_province_and_confirm_caches_the_choice()
		{
			// A city with no districts.
			DBUtils.GetInstance().ExcuteNonQuery("INSERT INTO PlATFORM_ALLAREA (AREA_CODE, AREA_NAME, AREA_PID) VALUES ('440500000000', '汕头市', '440000000000')", null);
			using (MainFrm main = new MainFrm())
			{
				string[] opened = null, refilled = null;
				DialogResult result = DialogResult.None;
				WithDialog<AreaSetFrm>(() => Field<ToolStripMenuItem>(main, "areaSetItem").PerformClick(), frm =>
				{
					ComboBox sf = Field<ComboBox>(frm, "comboxSF"), cs = Field<ComboBox>(frm, "comboxCS"), qx = Field<ComboBox>(frm, "comboxQX");
					opened = new[] { sf.Text, cs.Text, qx.Text };
					sf.SelectedIndex = sf.FindStringExact("四川省");
					refilled = new[] { sf.Text, cs.Text, qx.Text }.Concat(cs.Items.Cast<PlATFORM_ALLAREA>().Select(a => a.AREA_NAME)).ToArray();
					Field<Button>(frm, "confirmBtn").PerformClick();
					result = frm.DialogResult;
				});
				Assert.Equal(new[] { "辽宁省", "沈阳市", "和平区" }, opened);
				Assert.Equal(new[] { "四川省", "成都市", "锦江区", "成都市", "绵阳市" }, refilled);
				Assert.Equal(DialogResult.OK, result);
				Assert.Equal(new[] { "510000000000", "510100000000", "510104000000" },
					new[] { CacheData.AreaInfo.SF, CacheData.AreaInfo.CS, CacheData.AreaInfo.QX }.Select(a => a.AREA_CODE));

				// A city with no districts leaves the district list empty; closing leaves the choice as it was.
				int districts = -1;
				WithDialog<AreaSetFrm>(() => Field<ToolStripMenuItem>(main, "areaSetItem").PerformClick(), frm =>
				{
					ComboBox sf = Field<ComboBox>(frm, "comboxSF"), cs = Field<ComboBox>(frm, "comboxCS");
					sf.SelectedIndex = sf.FindStringExact("广东省");
					cs.SelectedIndex = cs.FindStringExact("汕头市");
					districts = Field<ComboBox>(frm, "comboxQX").Items.Count;
					Invoke(frm, "closeBtn_Click");
					result = frm.DialogResult;
				});
				Assert.Equal(0, districts);
				Assert.Equal(DialogResult.Cancel, result);
				Assert.Equal("四川省", CacheData.AreaInfo.SF.AREA_NAME);
			}
		}

		[Fact]
		public void Area_saves_the_company_and_the_personal_area_first_inserted_then_updated_and_opens_the_main_window()
		{
			WithCompany(new COMPANY_INFO { INTERNALID = Guid.NewGuid().ToString("N") }, () =>
			{
				ChooseArea("companyAreaItem", "510104000000");
				ChooseArea("personalAreaItem", "510105000000");
				Assert.Equal(new[] { "四川省 成都市 锦江区 510104000000" }, SoftCommon.Cer_area.Select(Describe));
				Assert.Equal(new[] { "四川省 成都市 青羊区 510105000000" }, SoftCommon.Per_area.Select(Describe));

				// Chosen again, each area is updated in place.
				ChooseArea("companyAreaItem", "510105000000");
				ChooseArea("personalAreaItem", "510104000000");
				Assert.Equal(new[] { "四川省 成都市 青羊区 510105000000" }, SoftCommon.Cer_area.Select(Describe));
				Assert.Equal(new[] { "四川省 成都市 锦江区 510104000000" }, SoftCommon.Per_area.Select(Describe));
			});
		}

		[Fact]
		public void Area_without_a_district_shows_the_alert_and_stays_open()
		{
			WithCompany(new COMPANY_INFO { INTERNALID = Guid.NewGuid().ToString("N") }, () =>
			{
				using (MainFrm main = new MainFrm())
				{
					main.Show();
					Field<ToolStripMenuItem>(main, "companyAreaItem").PerformClick();
					Area area = System.Windows.Forms.Application.OpenForms.OfType<Area>().Single();
					try
					{
						// It opens on Sichuan and its first city, with no district chosen yet.
						BGAreaSelection selection = Field<BGAreaSelection>(area, "AreaSelection");
						Assert.Equal(new[] { "四川省", "成都市", "" }, new[] { selection.ProvinceCtl.Text, selection.CityCtl.Text, selection.azqy });
						string alert = null;
						WithDialog<AlertForm>(() => Field<Button>(area, "btnAreaOk").PerformClick(), frm =>
						{
							alert = frm.Text + " " + Field<Label>(frm, "messageLbl").Text;
							Field<Button>(frm, "okBtn").PerformClick();
						});
						Assert.Equal("企业所在地选择 请您选择该省份城市！", alert);
						Assert.True(area.Visible);
						Assert.True(main.Visible);
						Assert.Empty(SoftCommon.Cer_area);
					}
					finally
					{
						area.Dispose();
					}
				}
			});
		}

		[Fact]
		public void Area_opens_on_the_backed_up_area_while_a_backup_is_kept()
		{
			new ConfigFile(Consts.PLATFORM_BACKUP_DIR, "BackupArea.dat").setValue(new BackupArea { PROVINCEID = 210000000000, CITYID = 210100000000, COUNTRYID = 210102000000 });
			try
			{
				using (MainFrm main = new MainFrm())
				{
					main.Show();
					Field<ToolStripMenuItem>(main, "personalAreaItem").PerformClick();
					using (Area area = System.Windows.Forms.Application.OpenForms.OfType<Area>().Single())
					{
						BGAreaSelection selection = Field<BGAreaSelection>(area, "AreaSelection");
						Assert.Equal(new[] { "辽宁省", "沈阳市", "和平区" }, new[] { selection.ProvinceCtl.Text, selection.CityCtl.Text, selection.TownCtl.Text });
					}
				}
			}
			finally
			{
				File.Delete(BackupAreaFile);
			}
		}

		[Fact]
		public void BGAreaSelection_fills_the_cities_of_the_province_picked_and_the_districts_of_the_city()
		{
			using (BGAreaSelection selection = new BGAreaSelection())
			{
				selection.InitProvinceCityArea(null, null, null);
				Assert.Equal(new[] { "辽宁省", "广东省", "四川省" }, Texts(selection.ProvinceCtl));

				selection.ProvinceCtl.SetSelect("440000000000");
				Assert.Equal(new[] { "广州市", "深圳市" }, Texts(selection.CityCtl));
				Assert.Empty(Texts(selection.TownCtl));
				selection.CityCtl.SetSelect("440300000000");
				Assert.Equal(new[] { "罗湖区", "福田区" }, Texts(selection.TownCtl));
				Assert.Equal(Tuple.Create("210000000000", "210100000000", "210102000000"), selection.GetDefaultProvinceCityTown());
			}
		}

		[Fact]
		public void BGChooseAddiaion_fills_cities_and_counties_and_raises_the_county_chosen()
		{
			using (Form host = new Form())
			using (BGChooseAddiaion choose = new BGChooseAddiaion())
			{
				List<string> raised = new List<string>();
				choose.AreaNameChangeEvent += (value, type) => raised.Add("name " + value + " " + type);
				choose.AreaIDChangeEvent += (value, type) => raised.Add("id " + value + " " + type);
				host.Controls.Add(choose);
				host.Show();
				BGDropDownList province = choose.ddlProvince, city = choose.ddlCity, county = choose.ddlCounty;
				Assert.Equal(new[] { "辽宁省", "广东省", "四川省" }, Texts(province));

				province.SetSelect("210000000000");
				Assert.Equal(new[] { "沈阳市", "大连市" }, Texts(city));
				city.SetSelect("210100000000");
				Assert.Equal(new[] { "和平区", "沈河区" }, Texts(county));
				Assert.Empty(raised);
				county.SetSelect("210102000000");
				Assert.Equal(new[] { "name 和平区 3", "id 210102000000 3" }, raised);
				Assert.Equal("辽宁省 沈阳市 和平区 210000000000 210100000000 210102000000", $"{choose.Province} {choose.City} {choose.County} {choose.ProvinceID} {choose.CityID} {choose.CountyID}");

				// Another province drops the old city's counties and the city and county chosen.
				province.SetSelect("510000000000");
				Assert.Empty(Texts(county));
				Assert.Equal("四川省   510000000000  ", $"{choose.Province} {choose.City} {choose.County} {choose.ProvinceID} {choose.CityID} {choose.CountyID}");
			}
		}

		[Fact]
		public void EndDateFrm_tells_of_the_change_within_30_days_and_of_the_expiry_once_past()
		{
			const string change = "系统计费方式已变更,请在系统中选择“申请正式授权”进行线上办理,法律法规监管要求行业必须合规经营,感谢您的理解与支持!";
			const string expired = "您的防伪系统已到期，为了保财票打印服务，请尽快办理正式授权！";
			Assert.Equal(change, Notice(DateTime.Today.AddDays(30)));
			Assert.Equal(change, Notice(DateTime.Today.AddDays(1)));
			Assert.Equal(expired, Notice(DateTime.Today));
			Assert.Equal(expired, Notice(DateTime.Today.AddDays(-3)));
			Assert.Equal("", Notice(DateTime.Today.AddDays(31)));
		}

		/// <summary>
		/// Opens Area from the main window's menu entry, picks the district (Sichuan and its first city
		/// are chosen already) and confirms; the main window hides and a new one opens.
		/// </summary>
		private static void ChooseArea(string menuItem, string district)
		{
			using (MainFrm main = new MainFrm())
			{
				main.Show();
				Field<ToolStripMenuItem>(main, menuItem).PerformClick();
				Area area = System.Windows.Forms.Application.OpenForms.OfType<Area>().Single();
				MainFrm opened = null;
				try
				{
					Field<BGAreaSelection>(area, "AreaSelection").TownCtl.SetSelect(district);
					Field<Button>(area, "btnAreaOk").PerformClick();
					opened = System.Windows.Forms.Application.OpenForms.OfType<MainFrm>().Single(f => f != main);
					Assert.False(main.Visible);
					Assert.False(area.Visible);
					Assert.True(opened.Visible);
				}
				finally
				{
					area.Dispose();
					opened?.Dispose();
				}
			}
		}

		private static string Describe(APP_AREA area)
		{
			return area.PROVINCE + " " + area.CITY + " " + area.COUNTRY + " " + area.COUNTRYID;
		}

		/// <summary>
		/// Opens EndDateFrm from the main window's menu for a company whose licence ends on the day and
		/// returns the notice it shows (in red when there is one); its log-folder link does no harm here.
		/// </summary>
		private static string Notice(DateTime endDate)
		{
			string notice = null;
			WithCompany(new COMPANY_INFO { INTERNALID = "end", ENDDATE = endDate }, () =>
			{
				using (MainFrm main = new MainFrm())
				{
					WithDialog<EndDateFrm>(() => Field<ToolStripMenuItem>(main, "endDateItem").PerformClick(), frm =>
					{
						Label label = Field<Label>(frm, "lbTaxno");
						notice = label.Text;
						Assert.True(notice == "" || label.ForeColor == Color.Red);
						Invoke(frm, "lbPath_Click");
						Field<Button>(frm, "btnOK").PerformClick();
					});
				}
			});
			return notice;
		}

		/// <summary>
		/// Runs the action with the company as the one logged in (Program.gCompanyInfo).
		/// </summary>
		private static void WithCompany(COMPANY_INFO company, Action action)
		{
			FieldInfo field = typeof(MainFrm).Assembly.GetType("EVROVEL.Main.Program").GetField("gCompanyInfo");
			object before = field.GetValue(null);
			field.SetValue(null, company);
			try
			{
				action();
			}
			finally
			{
				field.SetValue(null, before);
			}
		}

		/// <summary>
		/// Runs open, which shows a modal window of type T, and acts on that window once it is shown
		/// (from within its loop); act must close it. A failure of act closes the window and is rethrown.
		/// </summary>
		private static void WithDialog<T>(Action open, Action<T> act) where T : Form
		{
			ExceptionDispatchInfo error = null;
			using (Timer timer = new Timer { Interval = 50 })
			{
				timer.Tick += (sender, e) =>
				{
					T form = System.Windows.Forms.Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
					if (form == null)
					{
						return;
					}
					timer.Stop();
					try
					{
						act(form);
					}
					catch (Exception ex)
					{
						error = ExceptionDispatchInfo.Capture(ex);
						form.Close();
					}
				};
				timer.Start();
				open();
			}
			error?.Throw();
		}

		private static string[] Texts(BGDropDownList list)
		{
			return list.Items.Cast<object>().Select(list.GetItemText).ToArray();
		}

		private static T Field<T>(object owner, string name)
		{
			return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
		}

		/// <summary>
		/// Calls the window's own handler of a click on a control that has no PerformClick.
		/// </summary>
		private static void Invoke(Form form, string handler)
		{
			form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
		}
	}
}
