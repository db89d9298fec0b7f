using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using EVROVEL;
using EVROVEL.Application;
using EVROVEL.Main;
using EVROVEL.Main.LoginForm;
using EVROVEL.Main.ptjf;
using Xunit;

namespace Tests
{
	/// <summary>
	/// 002_EVROVEL's remaining screens: the customer notice (against the stand-in server), the guide, the
	/// customer prompt list and the payment page's tiles.
	/// </summary>
	public class ScreensTests : IClassFixture<ServerFixture>
	{
		private readonly ServerFixture fixture;

		public ScreensTests(ServerFixture fixture)
		{
			this.fixture = fixture;
		}

		[Fact]
		public void The_customer_notice_tells_the_user_the_page_power_is_refused_and_its_closing_minimizes_the_main_window()
		{
			fixture.SignIn();
			MainFrm main = FromMenu("tbCustomerItem", out Thread ui);
			TbCustomerFrm notice = Shown<TbCustomerFrm>(main);
			// Both buttons ask the server for their page's power; it refuses (nothing is bought) and says so.
			var told = new List<string>();
			foreach (string button in new[] { "tbBtn", "btbBtn" })
			{
				notice.BeginInvoke((Action)Field<Button>(notice, button).PerformClick);
				Form box = Shown<Form>(main, f => f.GetType().Name == "MessageBoxForm");
				told.Add(box.Text + " " + Field<string>(box, "msgbox_text"));
				box.Invoke((Action)box.Close);
			}
			Assert.Equal(new[] { "提示 您没有该页面的权限!", "提示 您没有该页面的权限!" }, told);

			// "Don't remind me" turns the reminder off, and on again when cleared.
			CheckBox dontRemind = Field<CheckBox>(notice, "checkBox1");
			bool[] remind = (bool[])notice.Invoke((Func<bool[]>)(() =>
			{
				dontRemind.Checked = true;
				bool off = Global.bShouldTbCus;
				dontRemind.Checked = false;
				return new[] { off, Global.bShouldTbCus };
			}));
			Assert.Equal(new[] { false, true }, remind);

			// Closing it minimizes the main window and takes it off the taskbar.
			notice.Invoke((Action)notice.Close);
			Assert.True(ui.Join(20000), "the notice did not close");
			Assert.False(main.ShowInTaskbar);
		}

		[Fact]
		public void The_guide_opened_from_the_menu_shows_the_next_picture_on_each_click_and_closes_after_the_last()
		{
			fixture.SignIn();
			MainFrm main = FromMenu("guideMapItem", out Thread ui);
			GuideMapFrm guide = Shown<GuideMapFrm>(main);
			PictureBox picture = Field<PictureBox>(guide, "pictureBox1");
			// The cover, once the guide has loaded.
			var shown = new List<Image> { Poll(() => (Image)guide.Invoke((Func<Image>)(() => picture.Image))) };
			for (int click = 1; click <= 5; click++)
			{
				shown.Add((Image)guide.Invoke((Func<Image>)(() => { Raise(picture, "OnClick", EventArgs.Empty); return picture.Image; })));
			}
			// The cover, then five different pictures, and the window is still open.
			Assert.Equal(6, shown.Distinct().Count());
			Assert.True(ui.IsAlive);

			guide.Invoke((Action)(() => Raise(picture, "OnClick", EventArgs.Empty)));
			Assert.True(ui.Join(20000), "the guide did not close after its last picture");
			Assert.True(guide.IsDisposed || !guide.Visible);
		}

		[Fact]
		public void Clicking_a_row_of_the_customer_list_raises_ClickEvent_with_its_name_and_tax_number()
		{
			var list = new TaxNamePromptControl(new Point(10, 20), new Size(300, 200));
			DataGridView grid = Field<DataGridView>(list, "dgvCustomTax");
			grid.Rows.Add("甲公司", "91210100000000001X");
			grid.Rows.Add("乙公司", "91210100000000002X");
			var chosen = new List<SelectCusEventArgs>();
			list.ClickEvent += (sender, e) => chosen.Add(e);

			Raise(grid, "OnCellClick", new DataGridViewCellEventArgs(0, 1));

			Assert.Equal(new[] { "乙公司 91210100000000002X" }, chosen.Select(e => e.CusName + " " + e.TaxNo));
		}

		[Fact]
		public void A_tile_click_sets_the_command_from_a_string_or_from_a_dictionary_and_the_chosen_tile_is_painted()
		{
			var page = new Jf_index_info_ctl { CusName = "甲公司", TaxNo = "91210100000000001X" };
			page.btnItems.Add(new Jf_index_info_ctl.BtnItem { ItemName = "缴费", ItemMsg = "pay" });
			page.btnItems.Add(new Jf_index_info_ctl.BtnItem { ItemName = "对比", ItemMsg = new Dictionary<string, object> { { "a", "compare" }, { "b", 2 } } });

			// Tiles are 110 by 60 at y 50, 10 apart.
			Raise(page, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 50, 80, 0));
			Assert.Equal("pay", GlobalApp.Command);
			// The dictionary's values, joined, replace what the first tile set.
			Raise(page, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 170, 80, 0));
			Assert.Equal("compare,2", GlobalApp.Command);

			// The chosen tile is painted in the orange gradient, the other one white.
			using (var bitmap = new Bitmap(page.Width, page.Height))
			{
				page.DrawToBitmap(bitmap, new Rectangle(Point.Empty, bitmap.Size));
				Assert.Equal(Color.White.ToArgb(), bitmap.GetPixel(5, 55).ToArgb());
				Color chosen = bitmap.GetPixel(125, 55);
				Assert.True(chosen.R > 200 && chosen.B < 150, chosen.ToString());
			}
		}

		/// <summary>
		/// Shows the main window on a new STA thread and clicks its menu entry there (a modal window runs its
		/// own loop); the thread disposes of the main window and ends once the entry has done.
		/// </summary>
		internal static MainFrm FromMenu(string item, out Thread ui)
		{
			MainFrm main = null;
			ui = new Thread(() =>
			{
				MainFrm window = new MainFrm();
				window.Show();
				main = window;
				Field<ToolStripMenuItem>(window, item).PerformClick();
				window.Dispose();
			});
			ui.SetApartmentState(ApartmentState.STA);
			ui.Start();
			return Poll(() => main);
		}

		/// <summary>
		/// The first shown window of type T (and condition), looked for in the main window's thread.
		/// </summary>
		internal static T Shown<T>(MainFrm main, Func<T, bool> condition = null) where T : Form
		{
			return Poll(() => (T)main.Invoke((Func<T>)(() => System.Windows.Forms.Application.OpenForms.OfType<T>()
				.FirstOrDefault(f => f != main && f.Visible && (condition == null || condition(f))))));
		}

		/// <summary>
		/// The first value other than null that value gives, asked every 50 ms; fails after 20 s.
		/// </summary>
		internal static T Poll<T>(Func<T> value) where T : class
		{
			DateTime end = DateTime.Now.AddSeconds(20);
			T found;
			while ((found = value()) == null)
			{
				if (DateTime.Now > end)
				{
					throw new TimeoutException("nothing came in 20 s");
				}
				Thread.Sleep(50);
			}
			return found;
		}

		internal static T Field<T>(object owner, string name)
		{
			return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
		}

		/// <summary>
		/// Raises a control's event through its protected On... method, as a user's action does.
		/// </summary>
		internal static void Raise(Control control, string method, EventArgs e)
		{
			control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
		}
	}
}
