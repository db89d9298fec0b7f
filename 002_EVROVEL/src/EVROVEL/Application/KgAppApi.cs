using System.Collections.Generic;
using System.Windows.Forms;
using EVROVEL.Application.DTO;
using EVROVEL.Application.Enties;

namespace EVROVEL.Application
{
    /// <summary>
    /// 平台接口:每个调用把参数以 JSON POST 到 KG_APP_URL/kgapp/方法名,读回 ReturnType
    /// </summary>
    public static class KgAppApi
    {
        /// <summary>
        /// POST 参数到 KG_APP_URL/kgapp/name(带当前登录用户的 ACCESS_TOKEN),返回应答
        /// </summary>
        internal static ReturnType<T> Post<T>(string name, object param)
        {
            // Every call reads client.CurrentUserInfo.ACCESS_TOKEN, userLogin and sendVerfiCode
            // included, so CurrentUserInfo must be non-null before the first call. A trailing
            // slash on KG_APP_URL gives a double slash before kgapp. HTTP failures arrive as a
            // WebException, not as a ReturnType.
            string json = JsonHelper.RestApi(PlatformCommonValues.KG_APP_URL + "/kgapp/" + name, JsonHelper.SerializeObject(param), client.CurrentUserInfo.ACCESS_TOKEN);
            return JsonHelper.DeserializeObject<ReturnType<T>>(json);
        }

        public static ReturnType<string> sendVerfiCode(CheckParams p) => Post<string>("sendVerfiCode", p);

        public static ReturnType<string> checkVerfiCode(CheckParams p) => Post<string>("checkVerfiCode", p);

        public static ReturnType<string> registerUser(registerUserParams p) => Post<string>("registerUser", p);

        public static ReturnType<checkUserLogRet> checkUserLog(checkUserLogParams p) => Post<checkUserLogRet>("checkUserLog", p);

        public static ReturnType<string> updatePassword(updatePasswordParams p) => Post<string>("updatePassword", p);

        public static ReturnType<string> updateInvitedCode(UpdateInvitedCodeParams p) => Post<string>("updateInvitedCode", p);

        public static ReturnType<string> updatePhoneNum(updatePhoneNumParams p) => Post<string>("updatePhoneNum", p);

        public static ReturnType<string> personUpdatePwd(PersonUpdatePwdParams p) => Post<string>("personUpdatePwd", p);

        public static ReturnType<DataRet> getAreaInfoByInvitedCode(InvitedCodeParams p) => Post<DataRet>("getAreaInfoByInvitedCode", p);

        public static ReturnType<GetBindCustomerRet> getBindCustomer(GetBindCustomerParams p) => Post<GetBindCustomerRet>("getBindCustomer", p);

        public static ReturnType<string> bindCustomer(BindCustomerParams p) => Post<string>("bindCustomer", p);

        /// <summary>
        /// The anonymous object serializes to a JSON body with the single member phone.
        /// </summary>
        public static ReturnType<string> IsPhoneReg(string phone) => Post<string>("IsPhoneReg", new { phone });

        public static ReturnType<List<CusInfoItem>> GetMsgList(ClientInfo p) => Post<List<CusInfoItem>>("GetMsgList", p);

        public static ReturnType<CusHistoryInfoRet> GetMsgHistory(GetMsgHistoryParams p) => Post<CusHistoryInfoRet>("GetMsgHistory", p);

        public static ReturnType<string> UploadMsgInfo(ReqMsgOper p) => Post<string>("UploadMsgInfo", p);

        public static ReturnType<string> UploadMsgInfoAll(ReqMsgAllOper p) => Post<string>("UploadMsgInfoAll", p);

        /// <summary>
        /// UserService.UserLogin calls this and then replaces client.CurrentUserInfo from the
        /// reply.
        /// </summary>
        public static ReturnType<UserLoginRet> userLogin(UserLoginParams p) => Post<UserLoginRet>("userLogin", p);

        public static ReturnType<string> ResetPassword(ResetPasswordParams p) => Post<string>("ResetPassword", p);

        public static ReturnType<syncCusInfoRet> SyncCusInfo(SyncCusInfoParams p) => Post<syncCusInfoRet>("SyncCusInfo", p);

        public static ReturnType<SyncCusRet> SyncCustByUid(SyncCustByUidParams p) => Post<SyncCusRet>("SyncCustByUid", p);

        public static ReturnType<string> BindCus(BindCusParams p) => Post<string>("BindCus", p);

        public static ReturnType<string> unBindCus(unBindCusParams p) => Post<string>("unBindCus", p);

        public static ReturnType<string> UpdateUserPwd(UpdateUserPwdParams p) => Post<string>("UpdateUserPwd", p);

        public static ReturnType<string> RegOrUpateUser(RegOrUpateUserParams p) => Post<string>("RegOrUpateUser", p);

        public static ReturnType<string> updateUserPhone(updateUserPhoneParams p) => Post<string>("updateUserPhone", p);

        public static ReturnType<string> updateUserChargeCode(updateUserChargeCodeParams p) => Post<string>("updateUserChargeCode", p);

        public static ReturnType<string> updateUserArea(updateUserAreaParams p) => Post<string>("updateUserArea", p);

        public static ReturnType<string> UserHeart(UserHeartParams p) => Post<string>("UserHeart", p);

        /// <summary>
        /// 取用户的纳税人信息
        /// </summary>
        public static object getTaxpayer(PLATFORM_USER user) => Post<object>("getTaxpayer", user).retp;

        /// <summary>
        /// 页面权限校验
        /// </summary>
        public static class CommonPowerCheck
        {
            /// <summary>
            /// 向服务端询问模块 module 的页面 page 的权限;无权限时提示并返回 false
            /// </summary>
            public static bool GetPowerInPage(string module, object owner, string page)
            {
                // Only rettypesuccess decides the result; retp is not read.
                ReturnType<string> ret = Post<string>("GetPowerInPage", new { module, page });
                if (!ret.rettypesuccess)
                {
                    // The server's Message is shown when present, else the fixed text. The box is
                    // shown before returning, so false reaches the caller only after it is closed.
                    MessageBox.Show(ret.Message ?? "您没有该页面的权限!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                return ret.rettypesuccess;
            }
        }
    }
}
