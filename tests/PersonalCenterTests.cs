using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BriveLinComponents.BGControls.DropDown;
using CCWin.SkinControl;
using EVROVEL.Application;
using EVROVEL.Application.DTO;
using EVROVEL.Framework.CommonHelper;
using EVROVEL.Main;
using EVROVEL.Main.LoginForm;
using EVROVEL.Main.LoginForm.Controls;
using Server;
using Xunit;
using static Tests.ScreensTests;

namespace Tests
{
	/// <summary>
	/// 002's personal centre, opened from the main window's menu for a user signed in at the stand-in server:
	/// the account and its change dialogs, the area, and the messages (messages.json of stubs/Server).
	/// The window is shown, but nothing activates it here, so its licence check (on Activated) is passed by;
	/// the first test raises Activated itself.
	/// </summary>
	public class PersonalCenterTests : IClassFixture<ServerFixture>
	{
		/// <summary>
		/// The invitation code users register with: 四川省 of the area seed.
		/// </summary>
		private const string InvitedCode = "510000000000";

		/// <summary>
		/// The message views' controls, in the order of their categories (CurrentInfo: 01, 03, 02, 05, 06, 07).
		/// </summary>
		private static readonly string[] CurrentControls = { "customerInfoControl1", "customerInfoControl2", "customerInfoControl3", "customerInfoControl4", "customerInfoControl5", "customerInfoControl7" };

		private static readonly string[] HistoryControls = { "customerInfoControl1", "customerInfoControl2", "customerInfoControl3", "customerInfoControl4", "customerInfoControl5", "customerInfoControl6" };

		private readonly ServerFixture fixture;

		private readonly StandInServer server;

		public PersonalCenterTests(ServerFixture fixture)
		{
			this.fixture = fixture;
			server = fixture.Server;
		}

		[Fact]
		public void The_licence_server_refusing_closes_the_centre_when_it_is_activated()
		{
			fixture.SignIn();
			MainFrm main = OpenCentre(out Thread ui);
			PersonalCenterFrm centre = Shown<PersonalCenterFrm>(main);
			centre.Invoke((Action)(() => Raise(centre, "OnActivated", EventArgs.Empty)));
			Assert.True(ui.Join(20000), "the centre did not close");
		}

		[Fact]
		public void The_account_is_loaded_from_the_platform()
		{
			string phone = fixture.SignIn().Phone;
			WithCentre((main, centre) =>
			{
				Assert.Equal(new[] { phone, phone, InvitedCode }, Texts(centre, "phoneNumLbl", "loginPhoneNumTxt", "invitedCodeLbl"));
				// The account page is on screen: 提现 lies whole inside the window and each control that holds it.
				Rectangle[] withdraw = (Rectangle[])centre.Invoke((Func<Rectangle[]>)(() =>
				{
					Control button = Field<Control>(centre, "withdrawBtn");
					Rectangle bounds = button.RectangleToScreen(button.ClientRectangle), shown = bounds;
					for (Control holder = button.Parent; holder != null; holder = holder.Parent)
					{
						shown.Intersect(holder.RectangleToScreen(holder.ClientRectangle));
					}
					return new[] { bounds, shown };
				}));
				Assert.False(withdraw[1].IsEmpty);
				Assert.Equal(withdraw[0], withdraw[1]);
			});
		}

		[Fact]
		public void The_invitation_code_dialog_changes_the_code_shown_and_keeps_open_on_a_wrong_password()
		{
			string phone = fixture.SignIn().Phone;
			WithCentre((main, centre) =>
			{
				Click(centre, "invitedCode_Click");
				UpdateInvitedCodeFrm dialog = Shown<UpdateInvitedCodeFrm>(main);
				Enter(dialog, "codeTxt", "440000000000");
				Enter(dialog, "pwdTxt", "secret2");
				dialog.BeginInvoke((Action)Field<SkinButton>(dialog, "confirmBtn").PerformClick);
				Assert.Equal("校验密码失败", Told(main));
				Assert.True((bool)dialog.Invoke((Func<bool>)(() => dialog.Visible)));

				Enter(dialog, "pwdTxt", "secret1");
				dialog.BeginInvoke((Action)Field<SkinButton>(dialog, "confirmBtn").PerformClick);
				Poll(() => Texts(centre, "invitedCodeLbl")[0] == "440000000000" ? "" : null);
			});
			Assert.Equal("440000000000", server.Users.Single(u => u.Phone == phone).InvitedCode);
		}

		[Fact]
		public void The_area_dialog_lists_a_provinces_cities_saves_the_district_and_the_main_window_follows()
		{
			fixture.SignIn();
			WithCentre((main, centre) =>
			{
				// The main window's controls that need a district start disabled.
				main.Invoke((Action)(() => main.skinButton2.Enabled = main.skinComboBox1.Enabled = false));
				Click(centre, "userAreaBtn_Click");
				UpdateUserAreaFrm dialog = Shown<UpdateUserAreaFrm>(main);
				BGAreaSelection selection = Field<BGAreaSelection>(dialog, "AreaSelection");
				string[][] lists = (string[][])dialog.Invoke((Func<string[][]>)(() =>
				{
					string[] provinces = Items(selection.ProvinceCtl);
					selection.ProvinceCtl.SetSelect("510000000000");
					string[] cities = Items(selection.CityCtl);
					selection.CityCtl.SetSelect("510100000000");
					selection.TownCtl.SetSelect("510104000000");
					return new[] { provinces, cities };
				}));
				Assert.Equal(new[] { "辽宁省", "广东省", "四川省" }, lists[0]);
				Assert.Equal(new[] { "成都市", "绵阳市" }, lists[1]);

				Click(dialog, "confirmBtn_Click");
				Assert.Equal("辖区修改完成！", Told(main));
				Poll(() => Texts(centre, "userAreaLbl")[0] == "锦江区" ? "" : null);
				Assert.Equal(new[] { client.CurrentUserInfo.ORG_CAPTION, client.CurrentUserInfo.ORG_ID }, new[] { main.Organ, main.OrganId });
				// (The main window is disabled under the centre: its controls are read with it enabled for a moment.)
				Assert.True((bool)main.Invoke((Func<bool>)(() =>
				{
					main.Enabled = true;
					bool enabled = main.skinButton2.Enabled && main.skinComboBox1.Enabled;
					main.Enabled = false;
					return enabled;
				})));
			});
			Assert.Equal("锦江区", People.GetInstance().GetCurrentUserInfo().M_SpAreaName);
		}

		[Fact]
		public void The_area_dialog_tells_of_a_district_not_saved_and_stays_open()
		{
			fixture.SignIn();
			WithCentre((main, centre) =>
			{
				Click(centre, "userAreaBtn_Click");
				UpdateUserAreaFrm dialog = Shown<UpdateUserAreaFrm>(main);
				BGAreaSelection selection = Field<BGAreaSelection>(dialog, "AreaSelection");
				dialog.Invoke((Action)(() =>
				{
					selection.ProvinceCtl.SetSelect("510000000000");
					selection.CityCtl.SetSelect("510100000000");
					selection.TownCtl.SetSelect("510104000000");
				}));
				// No local user to keep the district.
				DBUtils.GetInstance().ExcuteNonQuery("DELETE FROM PLATFORM_USER WHERE C_SHBH IS NOT NULL", null);
				Func<LoadingFrm[]> loading = () => System.Windows.Forms.Application.OpenForms.OfType<LoadingFrm>().Where(f => f.Visible).ToArray();
				LoadingFrm[] before = (LoadingFrm[])dialog.Invoke(loading);
				Click(dialog, "confirmBtn_Click");
				Assert.Equal("没有找到该用户", Told(main));
				Assert.Equal(before, (LoadingFrm[])dialog.Invoke(loading));
				Assert.True((bool)dialog.Invoke((Func<bool>)(() => dialog.Visible)));
			});
		}

		[Fact]
		public void The_current_view_shows_the_latest_message_of_each_category()
		{
			fixture.SignIn();
			WithCentre((main, centre) =>
			{
				Click(centre, "btn_history_current_Click");
				Poll(() => View<PersonalCenterHistoryInfo>(centre));
				Click(centre, "btn_history_current_Click");
				PersonalCenterCurrentInfo current = Poll(() => View<PersonalCenterCurrentInfo>(centre));
				Assert.Equal(new[] { "关于个税汇算的通知", "关于留抵退税的答复", "进项发票异常", "预约已确认", "新功能上线", "证书即将到期" }, Titles(current, CurrentControls));
			});
		}

		[Fact]
		public void The_history_shows_page_one_a_page_button_loads_its_page_and_a_message_opens_in_its_dialog()
		{
			fixture.SignIn();
			WithCentre((main, centre) =>
			{
				Click(centre, "btn_history_current_Click");
				PersonalCenterHistoryInfo history = Poll(() => View<PersonalCenterHistoryInfo>(centre));
				Poll(() => Titles(history, HistoryControls)[0] != "" ? "" : null);
				Assert.Equal(new[] { "关于个税汇算的通知", "证书即将到期", "关于留抵退税的答复", "新功能上线", "预约已确认", "进项发票异常" }, Titles(history, HistoryControls));

				// The pager has a button for each page of six (its 30 messages); the second holds the next six.
				PageControl pager = Field<PageControl>(history, "pageControl1");
				SkinButton[] buttons = (SkinButton[])history.Invoke((Func<SkinButton[]>)(() => pager.Controls.OfType<SkinButton>().Where(b => b.Tag != null).ToArray()));
				Assert.Equal(new[] { "1", "2", "3", "4", "5" }, buttons.Select(b => b.Text));
				history.BeginInvoke((Action)buttons[1].PerformClick);
				Poll(() => Titles(history, HistoryControls)[0] == "申报数据校验失败" ? "" : null);
				Assert.Equal(new[] { "申报数据校验失败", "关于发票开具的通知", "系统维护通知", "资料已收到", "关于跨区迁移的答复", "发票重复报销风险" }, Titles(history, HistoryControls));

				// A difficult-business answer (03) opens in ProblemMsgInfo, any other message in CustomerInfoDetail.
				Assert.Equal("ProblemMsgInfo 疑难业务答复 跨区迁移须先在迁出地办结清税手续,再到迁入地办理登记。", Open(main, history, "customerInfoControl5"));
				Assert.Equal("CustomerInfoDetail 消息详情 发现两张发票号码相同的报销记录,请核实。", Open(main, history, "customerInfoControl6"));
			});
		}

		[Fact]
		public void The_pager_numbers_its_last_page_up_to_the_count_and_takes_no_buttons()
		{
			using (PageControl pager = new PageControl())
			{
				pager.InitControl(23, 10);
				MethodInfo forward = typeof(PageControl).GetMethod("btn_forward_Click", BindingFlags.Instance | BindingFlags.NonPublic);
				forward.Invoke(pager, new object[] { null, EventArgs.Empty });
				forward.Invoke(pager, new object[] { null, EventArgs.Empty });
				Assert.Equal(new[] { "21", "22", "23" }, pager.Controls.OfType<SkinButton>().Where(b => b.Tag != null).Select(b => b.Text));
			}
			using (PageControl pager = new PageControl())
			{
				pager.InitControl(0, 0);
				Assert.DoesNotContain(pager.Controls.OfType<SkinButton>(), b => b.Tag != null);
			}
		}

		[Fact]
		public void Withdraw_asks_again_and_shows_the_current_messages()
		{
			string phone = fixture.SignIn().Phone;
			WithCentre((main, centre) =>
			{
				Click(centre, "withdrawBtn_Click");
				PersonalCenterCurrentInfo current = Poll(() => View<PersonalCenterCurrentInfo>(centre));
				Assert.Equal("关于个税汇算的通知", Titles(current, CurrentControls)[0]);

				// Once the latest tax-office notice is read, withdraw shows the one before it.
				Assert.True(LoginInterfaceHelper.uploadInfoClick(phone, PlatformCommonValues.PlatUserTaxNo, "M003", "1", "01", "all").rettypesuccess);
				Click(centre, "withdrawBtn_Click");
				current = Poll(() => View<PersonalCenterCurrentInfo>(centre, c => c != current));
				Assert.Equal("关于发票开具的通知", Titles(current, CurrentControls)[0]);
			});
		}

		[Fact]
		public void Messages_marked_read_leave_the_current_messages_and_an_unknown_one_marks_none()
		{
			string phone = fixture.SignIn().Phone;
			// The main window the login opens fetches the user's plan info, which marking all read sends.
			new MainFrm().Dispose();
			Func<string[]> current = () => LoginInterfaceHelper.getCusNewInfo(phone, PlatformCommonValues.PlatUserTaxNo).retp.Select(m => m.aid).ToArray();
			Assert.Equal(13, current().Length);

			Assert.True(LoginInterfaceHelper.uploadInfoClick(phone, PlatformCommonValues.PlatUserTaxNo, "M003", "1", "01", "all").rettypesuccess);
			Assert.DoesNotContain("M003", current());

			List<CusInfoItem> notices = LoginInterfaceHelper.getCusNewInfo(phone, PlatformCommonValues.PlatUserTaxNo).retp.Where(m => m.msg_pt_type == "01").ToList();
			Assert.Equal(new[] { "M002", "M001" }, notices.Select(m => m.aid));
			Assert.False(LoginInterfaceHelper.uploadAllInfoClick(notices.Concat(new[] { new CusInfoItem { aid = "M999" } }).ToList()).rettypesuccess);
			Assert.Equal(12, current().Length);
			Assert.True(LoginInterfaceHelper.uploadAllInfoClick(notices).rettypesuccess);
			Assert.Equal(10, current().Length);
			Assert.DoesNotContain(LoginInterfaceHelper.getCusNewInfo(phone, PlatformCommonValues.PlatUserTaxNo).retp, m => m.msg_pt_type == "01");
		}

		[Fact]
		public void The_public_updates_send_the_area_and_the_shown_phone_password_and_invitation_code()
		{
			fixture.SignIn();
			string newPhone = LoginTests.NewPhone();
			User user = server.Users.Single(u => u.Id == client.CurrentUserInfo.USER_ID);
			user.Area = null;
			string area = null;
			WithCentre((main, centre) =>
			{
				centre.Invoke((Action)(() =>
				{
					centre.updateArea();
					area = user.Area;
					Field<Label>(centre, "invitedCodeLbl").Text = "440000000000";
					centre.updateChargeCode();
					Field<Label>(centre, "loginPhoneNumTxt").Text = newPhone;
					centre.updatePhone();
					centre.updateUI(new UpdateInfo(newPhone, true));
				}));
				// The password goes with the phone the platform now gives.
				Poll(() => Texts(centre, "phoneNumLbl")[0] == newPhone ? "" : null);
				centre.Invoke((Action)(() =>
				{
					Field<Label>(centre, "loginPwdLbl").Text = "secret2";
					centre.updatePwd();
				}));
			});
			Assert.Equal(new[] { client.CurrentUserInfo.QYSZDJ, newPhone, "440000000000", CheckDataHelper.Md5Encrypt("secret2") }, new[] { area, user.Phone, user.InvitedCode, user.Pwd });
		}

		/// <summary>
		/// Opens the personal centre from the main window's menu, waits for its account to come from the
		/// platform, acts on it and closes it.
		/// </summary>
		private static void WithCentre(Action<MainFrm, PersonalCenterFrm> act)
		{
			MainFrm main = OpenCentre(out Thread ui);
			PersonalCenterFrm centre = Shown<PersonalCenterFrm>(main);
			try
			{
				Poll(() => Texts(centre, "invitedCodeLbl")[0] == PersonSingleton.GetInstance().UserInfo?.invitedCode
					&& PersonSingleton.GetInstance().UserInfo?.userId == client.CurrentUserInfo.USER_ID ? "" : null);
				act(main, centre);
			}
			finally
			{
				centre.Invoke((Action)(() => Array.ForEach(System.Windows.Forms.Application.OpenForms.Cast<Form>().Where(f => f.Modal).Reverse().ToArray(), f => f.Close())));
				Assert.True(ui.Join(20000), "the centre did not close");
			}
		}

		/// <summary>
		/// Shows the main window on a new STA thread and opens the personal centre from its menu there; the
		/// thread disposes of the main window and ends once the centre has closed. Mono's
		/// WindowsFormsSynchronizationContext posts (a BackgroundWorker's end, here the account's) through one
		/// control of the process, made on the first thread that used WinForms; while the centre is open that
		/// control is one of this thread's, as it is the program's own in the program.
		/// </summary>
		private static MainFrm OpenCentre(out Thread ui)
		{
			FieldInfo posting = typeof(WindowsFormsSynchronizationContext).GetField("invoke_control", BindingFlags.Static | BindingFlags.NonPublic);
			MainFrm main = null;
			ui = new Thread(() =>
			{
				MainFrm window = new MainFrm();
				window.Show();
				object before = posting.GetValue(null);
				Control own = new Control();
				own.CreateControl();
				posting.SetValue(null, own);
				main = window;
				try
				{
					Field<ToolStripMenuItem>(window, "personalCenterItem").PerformClick();
				}
				finally
				{
					posting.SetValue(null, before);
					own.Dispose();
					window.Dispose();
				}
			});
			ui.SetApartmentState(ApartmentState.STA);
			ui.Start();
			return Poll(() => main);
		}

		/// <summary>
		/// Runs a window's private event handler in its thread, without waiting (it may open a dialog).
		/// </summary>
		private static void Click(Form form, string handler)
		{
			MethodInfo method = form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic);
			form.BeginInvoke((Action)(() => method.Invoke(form, new object[] { null, EventArgs.Empty })));
		}

		private static void Enter(Form form, string box, string text)
		{
			form.Invoke((Action)(() => form.Controls.Find(box, true).Single().Text = text));
		}

		private static string[] Texts(Form form, params string[] labels)
		{
			return (string[])form.Invoke((Func<string[]>)(() => labels.Select(l => Field<Label>(form, l).Text).ToArray()));
		}

		private static string[] Items(BGDropDownList list)
		{
			return list.Items.Cast<object>().Select(list.GetItemText).ToArray();
		}

		/// <summary>
		/// The message view of that type (and condition) the centre shows, once it has loaded; null while there is none.
		/// </summary>
		private static T View<T>(PersonalCenterFrm centre, Func<T, bool> condition = null) where T : Form
		{
			return (T)centre.Invoke((Func<T>)(() => Field<Panel>(centre, "panel_body").Controls.OfType<T>()
				.FirstOrDefault(v => v.Visible && (condition == null || condition(v)))));
		}

		private static string[] Titles(Form view, string[] controls)
		{
			return (string[])view.Invoke((Func<string[]>)(() => controls.Select(c => Field<CustomerInfoControl>(view, c).InfoTitle).ToArray()));
		}

		/// <summary>
		/// Clicks the title of the view's message control; returns the dialog it opens (type, title and
		/// text) and closes it.
		/// </summary>
		private static string Open(MainFrm main, Form view, string control)
		{
			CustomerInfoControl item = Field<CustomerInfoControl>(view, control);
			view.BeginInvoke((Action)(() => typeof(CustomerInfoControl).GetMethod("btn_info_title_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(item, new object[] { null, EventArgs.Empty })));
			CustomerInfoDetail detail = Shown<CustomerInfoDetail>(main);
			string shown = (string)detail.Invoke((Func<string>)(() => detail.GetType().Name + " " + detail.Text + " " + detail.Controls.Find("contentTxt", true).Single().Text));
			detail.Invoke((Action)detail.Close);
			Poll(() => detail.IsDisposed || !detail.Visible ? "" : null);
			return shown;
		}

		/// <summary>
		/// The text of the message box shown (waited for); closes it.
		/// </summary>
		private static string Told(MainFrm main)
		{
			Form box = Shown<Form>(main, f => f.GetType().Name == "MessageBoxForm");
			string text = Field<string>(box, "msgbox_text");
			box.Invoke((Action)box.Close);
			return text;
		}
	}
}
