/*
 * A second set of static wrappers maps login, registration, password, phone, invite-code, area,
 * heartbeat and taxpayer sync, bind and unbind calls onto KgAppApi. Each method builds its request
 * with an object initializer and returns the ReturnType result untouched. Every method that takes
 * a password runs it through PubFun.getMD5OfString first, including both the old and new passwords
 * in UpdateUserPwd. Only UserHeart reads shared state: it attaches
 * PlatformCommonValues.PlatUserInfo and a taxpayer that KgAppApi.getTaxpayer builds from the given
 * user.
 */
using EVROVEL.Application;
using EVROVEL.Application.DTO;
using System.Collections.Generic;

namespace EVROVEL.Main.LoginForm
{
    /// <summary>
    /// 新版登录发票助手处理类
    /// </summary>
    public class NewLoginInterfaceHelper
    {
        #region 用户登录
        /// <summary>
        /// 用户登录
        /// </summary>
        /// <param name="phone">手机号</param>
        /// <param name="pwd">密码</param>
        /// <returns>返回登录结果</returns>
        public static ReturnType<UserLoginRet> userLogin(string phone, string pwd)
        {
            // Hashes the password the same way as LoginInterfaceHelper.checkLogin, but calls a
            // different endpoint and returns UserLoginRet rather than checkUserLogRet.
            return KgAppApi.userLogin(new UserLoginParams()
            {
                phone = phone,
                pwd = PubFun.getMD5OfString(pwd)
            });
        }
        #endregion

        #region 检测该手机号是否注册过
        /// <summary>
        /// 检测该手机号是否注册过
        /// </summary>
        /// <param name="phone">手机号码</param>
        public static ReturnType<string> IsPhoneReg(string phone)
        {
            // Identical to LoginInterfaceHelper.CheckPhoneNum; both pass the raw phone string to
            // KgAppApi.IsPhoneReg.
            return KgAppApi.IsPhoneReg(phone);
        }
        #endregion

        #region 用户重置密码
        /// <summary>
        /// 重置密码
        /// </summary>
        /// <param name="pwd">密码</param>
        /// <param name="ywdm">验证码业务代码(03-重置密码 04-注册 05-更新手机 )</param>
        /// <returns>返回重置密码结果</returns>
        public static ReturnType<string> ResetPassword(string phone,string pwd,string yzm,string ywdm)
        {
            // yzm travels under the field name verficode, next to the ywdm that names its purpose.
            // The code goes in the same request as the new password instead of being checked first
            // through checkVerfiCode.
            return KgAppApi.ResetPassword(new ResetPasswordParams
            {
                phone=phone,
                verficode=yzm,
                ywdm=ywdm,
                pwd=PubFun.getMD5OfString(pwd)
            });
        }
        #endregion

        #region 同步纳税人
        /// <summary>
        /// 根据纳税人代码同步纳税人信息
        /// </summary>
        /// <param name="taxcode">纳税人代码</param>
        /// <param name="uid">用户信息[手机号和密码组合]</param>
        /// <returns>返回同步纳税人结果</returns>
        public static ReturnType<syncCusInfoRet>SyncCusInfo(string taxcode,string uid)
        {
            // taxcode is sent under the field name customerNo, and uid is passed as given.
            return KgAppApi.SyncCusInfo(new SyncCusInfoParams
            {
              customerNo=taxcode,
              uid=uid
            });
        }
        #endregion

        #region 根据用户批量获取纳税人
        /// <summary>
        /// 根据用户批量获取纳税人
        /// </summary>
        /// <param name="uid">用户id</param>
        /// <param name="page">要取的页码</param>
        /// <param name="limit">要取的条数</param>
        /// <returns>返回同步纳税人结果</returns>
        public static ReturnType<SyncCusRet> SyncCustByUid(string uid,string page,string limit)
        {
            // page and limit stay strings and are forwarded unchanged, in the same way as
            // LoginInterfaceHelper.getCustomerByUid.
            return KgAppApi.SyncCustByUid(new SyncCustByUidParams
              {
                  uid=uid,
                  page=page,
                  limit=limit
              });
        }
        #endregion 

        #region 绑定纳税人
        /// <summary>
        /// 绑定纳税人
        /// </summary>
        /// <param name="uid">用户id</param>
        /// <param name="hid">行政区域id</param>
        /// <param name="cust">纳税人信息</param>
        /// <returns>返回绑定纳税人结果</returns>
        public static ReturnType<string> BindCus(string uid,string hid,Application.Enties.PLATFORM_CUSTOM cust)
        {
            // The customer object is sent as a single field rather than wrapped in a list as in
            // LoginInterfaceHelper.bindCustomer. No phone is added, and hid goes with it.
            return KgAppApi.BindCus(new BindCusParams
            {
                uid=uid,
                hid=hid,
                customer=cust
            });
        }
        #endregion
        #region 解绑纳税人
        /// <summary>
        /// 解绑纳税人
        /// </summary>
        /// <param name="uid">用户id</param>
        /// <param name="taxList">税号列表</param>
        /// <returns></returns>
        public static ReturnType<string> unBindCus(string uid,List<string>taxList)
        {
            // Every tax number in taxList goes in one request as customerNoList, and an empty list
            // is forwarded as it is.
            return KgAppApi.unBindCus(new unBindCusParams
            {
                uid=uid,
                customerNoList=taxList
            });
        }
        #endregion
        #region 修改个人密码
        /// <summary>
        /// 修改个人密码
        /// </summary>
        /// <param name="phone">手机号</param>
        /// <param name="uid">用户id</param>
        /// <param name="newPwd">新密码</param>
        /// <param name="oldPwd">原始密码</param>
        /// <returns>返回修改个人密码结果</returns>
        public static ReturnType<string> UpdateUserPwd(string phone,string uid,string newPwd,string oldPwd)
        {
            // Both passwords are hashed separately, as in LoginInterfaceHelper.PersonUpdatePwd,
            // but the request goes to the UpdateUserPwd endpoint.
            return KgAppApi.UpdateUserPwd(new UpdateUserPwdParams
            {
                phone=phone,
                uid=uid,
                newPwd= PubFun.getMD5OfString(newPwd),
                oldPwd=PubFun.getMD5OfString(oldPwd)
            });
        }
        #endregion 
        #region  个人账户修改密码使用更新用户信息
        /// <summary>
        /// 注册或更新平台用户信息
        /// </summary>
        /// <param name="phone">手机号</param>
        /// <param name="pwd">密码</param>
        /// <param name="inviteCode">邀请码</param>
        /// <param name="yzm">验证码</param>
        /// <param name="ywdm">验证码业务代码</param>
        /// <returns>返回注册或更新结果</returns>
        public static ReturnType<string> RegOrUpateUser(string phone,  string pwd,string inviteCode,string yzm,string ywdm)
        {
            // Unlike ResetPassword and updateUserPhone, the code keeps the field name yzm here and
            // inviteCode is passed through; only pwd is changed before sending.
            return KgAppApi.RegOrUpateUser(new RegOrUpateUserParams
            {
                phone=phone,
                pwd= PubFun.getMD5OfString(pwd),
                inviteCode = inviteCode,
                yzm = yzm,
                ywdm = ywdm,
            });
        }
        #endregion
        #region 平台账户修改手机号
        /// <summary>
        /// 修改平台账户手机号
        /// </summary>
        /// <param name="phone">手机号</param>
        /// <param name="pwd">密码</param>
        /// <param name="yzm">验证码</param>
        /// <param name="ywdm">03重置密码 04注册 05更新手机</param>
        /// <returns>
        /// 成功
        /// {"ResultCode":"10000","ErrorMessage":""}
        /// 
        /// 失败 
        /// 
        /// {"ResultCode":"9"，"ErrorMessage":"校验密码失败"}
        /// 
        /// {ResultCode":"1,"ErrorMessage":"验证码错误"}
        /// 
        /// {"ResultCode":"12","ErrorMessage":"该手机号已注册过"}
        /// 
        /// {"ResultCode":"15","ErrorMessage":"获取验证码数量超过当日限制"}         
        /// </returns>
        public static ReturnType<string> updateUserPhone(string phone,string pwd,string yzm,string ywdm)
        {
            // Uses the same field mapping as ResetPassword, with yzm sent as verficode and pwd
            // hashed, but on the phone-update endpoint.
            return KgAppApi.updateUserPhone(new updateUserPhoneParams
            {
                phone=phone,
                verficode=yzm,
                ywdm=ywdm,
                pwd= PubFun.getMD5OfString(pwd)
            });
        }
        #endregion

        #region 平台账户修改邀请码
        /// <summary>
        /// 修改平台账户邀请码
        /// </summary>
        /// <param name="chargeCode">邀请码</param>
        /// <param name="pwd">密码</param>
        /// <returns>
        /// 成功
        /// {"ResultCode":"10000","ErrorMessage":""}
        /// 
        /// 失败 
        /// 
        /// {"ResultCode":"9"，"ErrorMessage":"校验密码失败"}
        /// 
        /// {ResultCode":"1,"ErrorMessage":"邀请码不存在"}
        ///        
        /// </returns>
        public static ReturnType<string> updateUserChargeCode(string chargeCode,string pwd)
        {
            // chargeCode is sent under the field name disCode. No phone or uid is included, so the
            // request carries only the code and the hashed password.
            return KgAppApi.updateUserChargeCode(new updateUserChargeCodeParams
            {
                disCode=chargeCode,
                pwd=  PubFun.getMD5OfString(  pwd)
            });
        }
        #endregion 

        #region 修改平台账户地址
        /// <summary>
        /// 从获取地区接口中获取数据进行处理
        /// </summary>
        /// <param name="szsf">省</param>
        /// <param name="szsfid">省ID</param>
        /// <param name="szcs">市</param>
        /// <param name="szcsid">市ID</param>
        /// <param name="szqx">区</param>
        /// <param name="szqxid">区ID</param>
        /// <param name="organ">机构</param>
        /// <param name="organId">机构ID</param>
        /// <param name="pwd">密码</param>
        /// <returns>
        /// 成功
        /// {"ResultCode":"10000","ErrorMessage":""}
        /// 
        /// 失败 
        /// 
        /// {"ResultCode":"9"，"ErrorMessage":"校验密码失败"}
        /// 
        /// {ResultCode":"1,"ErrorMessage":"内码无效"}
        ///        
        /// </returns>
        public static ReturnType<string> updateUserArea(string szsf,string szsfid,string szcs,string szcsid,string szqx,string szqxid,string organ,string organId,string pwd)
        {
            // The nine arguments map onto fields with the same names; the order in the initializer
            // has no effect, and only pwd is changed.
            return KgAppApi.updateUserArea(new updateUserAreaParams
            {
                szqx=szqx,
                szqxid=szqxid,
                szsf=szsf,
                szsfid=szsfid,
                szcs=szcs,
                szcsid=szcsid,
                organ=organ,
                organId=organId,
                pwd=PubFun.getMD5OfString(pwd)
            });
        }
        #endregion 

        #region 近期使用操作，保活	
        /// <summary>
        /// 近期使用操作，保活
        /// </summary>
        /// <param name="operCode">1-打开（开票主界面层、安装包开机启动）
        /// 2-关闭（开票主界面层）
        /// 3-开票成功</param>
        /// <param name="dateId">日期ID时间戳(每次调用接口后更新)</param>
        /// <returns></returns>
        public static ReturnType<string> UserHeart(string operCode,string dateId, Application.Enties.PLATFORM_USER user)
        {
            // client_info is read from PlatformCommonValues.PlatUserInfo at call time, so a call
            // made before the login data is loaded leaves that field null; taxpayer is derived
            // from the user argument by KgAppApi.getTaxpayer.
            return KgAppApi.UserHeart(new UserHeartParams
            {
                operCode = operCode,
                dateId = dateId,
                client_info = PlatformCommonValues.PlatUserInfo,
                taxpayer = KgAppApi.getTaxpayer(user)
            });
        }
        #endregion 
    }
}
