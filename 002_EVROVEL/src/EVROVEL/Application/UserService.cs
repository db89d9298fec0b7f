using System;
using System.Collections.Generic;
using EVROVEL.Application.DTO;

namespace EVROVEL.Application
{
    /// <summary>
    /// 用户服务,经 KgAppApi 调用平台
    /// </summary>
    public class UserService : IUserService
    {
        /// <summary>
        /// 登录(即 KgAppApi.userLogin);成功时 ReturnValue 含一条登录结果并填写 client.CurrentUserInfo,否则为空
        /// </summary>
        public DataResult<List<UserLoginRet>> UserLogin(string phone, string pwd)
        {
            ReturnType<UserLoginRet> ret = KgAppApi.userLogin(new UserLoginParams { phone = phone, pwd = pwd });
            List<UserLoginRet> list = new List<UserLoginRet>();
            // A success reply without retp counts as failure. The list is returned empty and
            // CurrentUserInfo is left untouched.
            if (ret.rettypesuccess && ret.retp != null)
            {
                list.Add(ret.retp);
                // CurrentUserInfo is replaced whole below. From then on, every KgAppApi call sends
                // this login's ACCESS_TOKEN and company and user ids.
                UserLoginRet r = ret.retp;
                // 所在地级即用户的区划代码 M_KJBM
                client.CurrentUserInfo = new ClientUser
                {
                    USERNAME = phone,
                    MOBILE = phone,
                    ID = r.M_YHID,
                    USER_ID = r.M_YHID,
                    NAME = r.M_YHMC,
                    ORG_ID = r.M_QYBM,
                    ORG_CAPTION = r.M_QYMC,
                    QYSZDJ = r.M_KJBM,
                    ACCESS_TOKEN = r.ACCESS_TOKEN
                };
            }
            return new DataResult<List<UserLoginRet>> { ReturnValue = list };
        }

        /// <summary>
        /// 注册(经 KgAppApi.RegOrUpateUser,验证码业务代码 register);失败时抛出服务端消息
        /// </summary>
        public string UserRegister(string phone, string pwd, string invitedCode, string verfication)
        {
            ReturnType<string> ret = KgAppApi.RegOrUpateUser(new RegOrUpateUserParams
            {
                phone = phone,
                pwd = pwd,
                inviteCode = invitedCode,
                yzm = verfication,
                ywdm = "register"
            });
            if (!ret.rettypesuccess)
            {
                // A null Message gives the default exception text.
                throw new Exception(ret.Message);
            }
            return ret.retp;
        }

        /// <summary>
        /// 设置服务区域(经 KgAppApi.updateUserArea)
        /// </summary>
        public object SetSp(UpdateArea area)
        {
            // [0] throws ArgumentOutOfRangeException when no login user is stored. The pwd is the
            // stored M_JMMC of the user changed last, not an entered password.
            return KgAppApi.updateUserArea(new updateUserAreaParams { szqxid = area.QYSZDJ, organId = area.QYBM, pwd = People.GetInstance().GetUsers()[0].M_JMMC });
        }
    }
}
