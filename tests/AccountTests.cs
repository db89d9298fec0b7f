using System.Collections.Generic;
using System.Linq;
using EVROVEL.Application;
using EVROVEL.Application.Enties;
using EVROVEL.Framework.CommonHelper;
using EVROVEL.Main.LoginForm;
using Server;
using Xunit;

namespace Tests
{
	/// <summary>
	/// 002's account and customer calls (LoginInterfaceHelper, NewLoginInterfaceHelper) against the
	/// stand-in server: codes, account changes, customers, plan info and areas.
	/// </summary>
	public class AccountTests : IClassFixture<ServerFixture>
	{
		/// <summary>
		/// Used as the registration region and, in the area test, as a known invitation code.
		/// </summary>
		private const string Sichuan = "510000000000";

		private readonly StandInServer server;

		public AccountTests(ServerFixture fixture)
		{
			server = fixture.Server;
		}

		// Codes and phone checks

		[Fact]
		public void A_sent_code_checks_for_its_phone_and_purpose_only()
		{
			string phone = LoginTests.NewPhone();
			Assert.True(LoginInterfaceHelper.sendVerfiCode(phone, "05").rettypesuccess);
			// The server records each sent code by phone and purpose, so the test can read it
			// back.
			string code = server.SentCode(phone, "05");
			Assert.True(LoginInterfaceHelper.checkVerfiCode(phone, code, "05").rettypesuccess);
			// The same code under purpose 03 fails, so a code is bound to the purpose it was sent
			// for.
			Assert.Equal("验证码错误", LoginInterfaceHelper.checkVerfiCode(phone, code, "03").Message);
			// This picks a six-digit code that cannot equal the real one, so the failure is
			// certain.
			Assert.False(LoginInterfaceHelper.checkVerfiCode(phone, code == "000000" ? "000001" : "000000", "05").rettypesuccess);
		}

		[Fact]
		public void The_phone_checks_tell_a_registered_phone_from_a_new_one()
		{
			string phone = SignUp("secret1");
			// retp is "Y" for a registered phone and "N" for an unregistered one.
			Assert.Equal("Y", LoginInterfaceHelper.CheckPhoneNum(phone).retp);
			Assert.Equal("N", NewLoginInterfaceHelper.IsPhoneReg(LoginTests.NewPhone()).retp);
		}

		// Account changes

		[Fact]
		public void A_registered_user_logs_in_and_registering_the_phone_again_is_refused()
		{
			string phone = SignUp("secret1");
			Assert.True(LoginInterfaceHelper.checkLogin(phone, "secret1").rettypesuccess);
			Assert.Equal("用户名或密码错误", LoginInterfaceHelper.checkLogin(phone, "secret2").Message);
			Assert.Equal("该手机号已注册过", LoginInterfaceHelper.RegisterUser(phone, "secret2", Sichuan).Message);
		}

		[Fact]
		public void An_updated_password_logs_in_and_the_old_one_does_not()
		{
			string phone = SignUp("secret1");
			Assert.True(LoginInterfaceHelper.updatePassword(phone, "secret2").rettypesuccess);
			Assert.True(LoginInterfaceHelper.checkLogin(phone, "secret2").rettypesuccess);
			Assert.False(LoginInterfaceHelper.checkLogin(phone, "secret1").rettypesuccess);
		}

		[Fact]
		public void A_personal_password_change_needs_the_old_password()
		{
			string phone = SignUp("secret1");
			// SignUp's login filled client.CurrentUserInfo, so this is the new user's id.
			string uid = client.CurrentUserInfo.USER_ID;
			Assert.Equal("校验密码失败", LoginInterfaceHelper.PersonUpdatePwd(phone, uid, "secret2", "wrong").Message);
			Assert.True(LoginInterfaceHelper.PersonUpdatePwd(phone, uid, "secret2", "secret1").rettypesuccess);
			// The second change goes through NewLoginInterfaceHelper with the password just set as
			// the old one, so both helpers check the same stored password.
			Assert.True(NewLoginInterfaceHelper.UpdateUserPwd(phone, uid, "secret3", "secret2").rettypesuccess);
			Assert.True(LoginInterfaceHelper.checkLogin(phone, "secret3").rettypesuccess);
			Assert.False(LoginInterfaceHelper.checkLogin(phone, "secret2").rettypesuccess);
		}

		[Fact]
		public void Registering_a_registered_phone_again_with_its_code_sets_its_password()
		{
			string phone = SignUp("secret1");
			LoginInterfaceHelper.sendVerfiCode(phone, "03");
			// With a code sent for purpose 03, registering an existing phone sets its password
			// instead of being refused.
			Assert.True(NewLoginInterfaceHelper.RegOrUpateUser(phone, "secret2", Sichuan, server.SentCode(phone, "03"), "03").rettypesuccess);
			Assert.True(LoginInterfaceHelper.checkLogin(phone, "secret2").rettypesuccess);
			Assert.False(LoginInterfaceHelper.checkLogin(phone, "secret1").rettypesuccess);
		}

		[Fact]
		public void A_changed_phone_logs_in_and_the_old_one_does_not()
		{
			string phone = SignUp("secret1");
			string newPhone = LoginTests.NewPhone();
			LoginInterfaceHelper.sendVerfiCode(newPhone, "05");
			// A valid code is not enough on its own: the wrong password is refused.
			Assert.Equal("校验密码失败", NewLoginInterfaceHelper.updateUserPhone(newPhone, "wrong", server.SentCode(newPhone, "05"), "05").Message);
			Assert.True(NewLoginInterfaceHelper.updateUserPhone(newPhone, "secret1", server.SentCode(newPhone, "05"), "05").rettypesuccess);
			Assert.True(LoginInterfaceHelper.checkLogin(newPhone, "secret1").rettypesuccess);
			// After the change the account answers only to the new phone.
			Assert.False(LoginInterfaceHelper.checkLogin(phone, "secret1").rettypesuccess);
		}

		[Fact]
		public void A_phone_change_by_user_id_is_refused_for_a_phone_another_user_has()
		{
			string other = SignUp("secret1");
			string phone = SignUp("secret1");
			// This is the second sign-up's id, so the phone at 603 belongs to another user.
			string uid = client.CurrentUserInfo.USER_ID;
			Assert.Equal("该手机号已注册过", LoginInterfaceHelper.updatePhoneNum(other, uid, "secret1").Message);
			string newPhone = LoginTests.NewPhone();
			Assert.True(LoginInterfaceHelper.updatePhoneNum(newPhone, uid, "secret1").rettypesuccess);
			Assert.Equal(newPhone, server.Users.Single(u => u.Id == uid).Phone);
		}

		[Fact]
		public void The_invitation_code_changes_to_a_known_code_only()
		{
			string phone = SignUp("secret1");
			User user = server.Users.Single(u => u.Phone == phone);
			// updateInvitedCode works by user id and needs no password; the code it is given is
			// one the server knows.
			Assert.True(LoginInterfaceHelper.updateInvitedCode(phone, user.Id, "440000000000").rettypesuccess);
			Assert.Equal("440000000000", user.InvitedCode);
			Assert.Equal("邀请码不存在", NewLoginInterfaceHelper.updateUserChargeCode("123", "secret1").Message);
			Assert.Equal("校验密码失败", NewLoginInterfaceHelper.updateUserChargeCode("210000000000", "wrong").Message);
			Assert.True(NewLoginInterfaceHelper.updateUserChargeCode("210000000000", "secret1").rettypesuccess);
			Assert.Equal("210000000000", user.InvitedCode);
		}

		[Fact]
		public void The_area_change_sets_the_signed_in_users_district()
		{
			string phone = SignUp("secret1");
			// Of the three levels, only the district code is stored as the user's area.
			Assert.True(NewLoginInterfaceHelper.updateUserArea("四川省", Sichuan, "成都市", "510100000000", "锦江区", "510104000000", "锦江区税务局", "1", "secret1").rettypesuccess);
			Assert.Equal("510104000000", server.Users.Single(u => u.Phone == phone).Area);
			// An unknown district code is refused.
			Assert.Equal("内码无效", NewLoginInterfaceHelper.updateUserArea("四川省", Sichuan, "成都市", "510100000000", "", "999", "", "", "secret1").Message);
		}

		[Fact]
		public void The_heartbeat_reports_the_signed_in_user_with_its_taxpayers()
		{
			SignUp("secret1");
			string uid = client.CurrentUserInfo.USER_ID;
			// The user is bound to a taxpayer so the heartbeat has one to report.
			NewLoginInterfaceHelper.BindCus(uid, Sichuan, Customer("91510100TAX0001"));
			Assert.True(NewLoginInterfaceHelper.UserHeart("1", "0", new PLATFORM_USER { C_YHID = uid }).rettypesuccess);
			Assert.Equal("1", (string)server.Hearts[uid]["operCode"]);
			Assert.Equal("91510100TAX0001", (string)server.Hearts[uid]["taxpayer"][0]["customerNo"]);
			// With an empty session, the heartbeat is refused even though the user id is still
			// passed in.
			client.CurrentUserInfo = new ClientUser();
			Assert.Equal("未登录", NewLoginInterfaceHelper.UserHeart("1", "0", new PLATFORM_USER { C_YHID = uid }).Message);
		}

		// Customers

		[Fact]
		public void A_bound_customer_reads_back_by_page_and_unbinds()
		{
			SignUp("secret1");
			string uid = client.CurrentUserInfo.USER_ID;
			LoginInterfaceHelper.SetPlanType("91510100TAX0001", "甲公司");
			Assert.True(LoginInterfaceHelper.bindCustomer(uid, Customer("91510100TAX0001")).rettypesuccess);
			Assert.True(NewLoginInterfaceHelper.BindCus(uid, Sichuan, Customer("91510100TAX0002")).rettypesuccess);
			// Page 2 with a page size of 1 holds the second bound customer, so customers come back
			// in the order they were bound.
			Assert.Equal(new[] { "91510100TAX0002" }, LoginInterfaceHelper.getCustomerByUid(uid, "2", "1").retp.items.Select(c => c.customerNo));
			Assert.True(NewLoginInterfaceHelper.unBindCus(uid, new List<string> { "91510100TAX0001" }).rettypesuccess);
			// After unbinding, only the customer bound through BindCus remains.
			Assert.Equal(new[] { "91510100TAX0002" }, LoginInterfaceHelper.getCustomerByUid(uid, "1", "10").retp.items.Select(c => c.customerNo));
			Assert.Equal("用户不存在", NewLoginInterfaceHelper.BindCus("nobody", Sichuan, Customer("91510100TAX0003")).Message);
		}

		[Fact]
		public void The_syncs_find_a_bound_taxpayer_and_refuse_an_unbound_one()
		{
			SignUp("secret1");
			string uid = client.CurrentUserInfo.USER_ID;
			LoginInterfaceHelper.SetPlanType("91510100TAX0001", "甲公司");
			PLATFORM_CUSTOM customer = Customer("91510100TAX0001");
			// BindAndUpdateCustomer also reads created_date and BizActiveUrl. The URL points back
			// at the test server without its trailing slash.
			customer.created_date = "2024-05-06";
			customer.BizActiveUrl = server.Url.TrimEnd('/');
			// Cleared first, so the assertion at 672 proves that the call sets it.
			Global.currentCust = null;
			LoginInterfaceHelper.BindAndUpdateCustomer(uid, customer);
			Assert.Equal("91510100TAX0001", (string)server.Customers[uid].Single()["customerNo"]);
			// The taxpayer read back is the current one, its initialisation info uploaded.
			Assert.Equal("91510100TAX0001 纳税人91510100TAX0001", Global.currentCust.TaxCode + " " + PlatformCommonValues.PlatUserCusName);
			Assert.True(server.Uploads.ContainsKey(uid));
			Assert.True(NewLoginInterfaceHelper.SyncCusInfo("91510100TAX0001", uid).rettypesuccess);
			Assert.True(NewLoginInterfaceHelper.SyncCustByUid(uid, "1", "10").rettypesuccess);
			// A taxpayer that is not bound to the user is refused.
			Assert.Equal("未绑定该纳税人", NewLoginInterfaceHelper.SyncCusInfo("91510100TAX0009", uid).Message);
		}

		// Plan info and areas

		[Fact]
		public void Plan_info_comes_from_the_server_when_none_is_cached_and_is_cached()
		{
			string phone = SignUp("secret1");
			// An empty cache forces the plan info to come from the server.
			CommonHelper.PlatformPlanInfoCache = null;
			LoginInterfaceHelper.SetPlanType("91510100TAX0001", "甲公司");
			Assert.Equal(phone, PlatformCommonValues.PlatUserInfo.phone);
			Assert.Equal("演示", PlatformCommonValues.PlantUserSignContract);
			Assert.Contains(phone, CommonHelper.GetPlatformPlanInfoCache());

			// Signed out, the cached info is what it has.
			client.CurrentUserInfo = new ClientUser();
			LoginInterfaceHelper.SetPlanType("91510100TAX0001", "甲公司");
			Assert.Equal(phone, PlatformCommonValues.PlatUserInfo.phone);
		}

		[Fact]
		public void A_cached_success_answer_is_not_plan_info_and_the_server_is_asked()
		{
			string phone = SignUp("secret1");
			// This is a success answer that carries no user data; SetPlanType must not take it as
			// plan info.
			CommonHelper.PlatformPlanInfoCache = "{\"ResultCode\":\"10000\",\"ErrorMessage\":\"\"}";
			LoginInterfaceHelper.SetPlanType("91510100TAX0001", "甲公司");
			Assert.Equal(phone, PlatformCommonValues.PlatUserInfo.phone);

			// Nor is a cache that isn't JSON.
			CommonHelper.PlatformPlanInfoCache = "演示";
			LoginInterfaceHelper.SetPlanType("91510100TAX0001", "甲公司");
			Assert.Equal(phone, PlatformCommonValues.PlatUserInfo.phone);
		}

		[Fact]
		public void The_areas_of_an_invitation_code_are_given_for_a_known_code_only()
		{
			Assert.True(LoginInterfaceHelper.getAreaInfoByInvitedCode(Sichuan).rettypesuccess);
			Assert.Equal("邀请码不存在", LoginInterfaceHelper.getAreaInfoByInvitedCode("123").Message);
		}

		/// <summary>
		/// Registers a new phone with the password through LoginInterfaceHelper.RegisterUser and signs it in
		/// as the login window does (client.CurrentUserInfo holds the session).
		/// </summary>
		private static string SignUp(string pwd)
		{
			string phone = LoginTests.NewPhone();
			LoginInterfaceHelper.RegisterUser(phone, pwd, Sichuan);
			// The login window sends the MD5 of the password, not the plain text.
			NetServiceFactory.Create<IUserService>().UserLogin(phone, CheckDataHelper.Md5Encrypt(pwd));
			return phone;
		}

		private static PLATFORM_CUSTOM Customer(string taxNo)
		{
			// For "91510100TAX0001" the name is "纳税人91510100TAX0001", which is the name the sync
			// test expects.
			return new PLATFORM_CUSTOM { customerNo = taxNo, customerName = "纳税人" + taxNo };
		}
	}
}
