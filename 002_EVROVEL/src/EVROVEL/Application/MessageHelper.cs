using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EVROVEL.Application.DTO;
using EVROVEL.Infrastructure.Observer;
using EVROVEL.Main;
using EVROVEL.Main.LoginForm;
using Newtonsoft.Json.Linq;

namespace EVROVEL.Application
{
    /// <summary>
    /// 短信验证码与消息相关的远程调用
    /// </summary>
    public static class MessageHelper
    {
        /// <summary>
        /// 发送验证码;isOk 为平台是否发送成功,返回平台应答
        /// </summary>
        public static string SendYzmMessage(string phone, string ywdm, ref bool isOk)
        {
            // isOk comes from the platform's answer. A transport failure throws from KgAppApi.Post
            // and leaves isOk as the caller set it.
            ReturnType<string> ret = KgAppApi.sendVerfiCode(new CheckParams { phone = phone, ywdm = ywdm });
            isOk = ret.rettypesuccess;
            return ret.retp;
        }

        /// <summary>
        /// usp 查询基本信息(存储过程 USP_CX_JBXX,参数依次为查询类型、查询值、企业编码、用户ID)
        /// </summary>
        public static UspDataResult UspCxJbxx(dynamic[] keyValues)
        {
            // 30 is the timeout in seconds. keyValues goes through in the order given.
            CommandExecutDto<JObject> dto = NetServiceFactory.Create<IUspCommonInvokeService>()
                .ExecuteStoreReturnList<JObject>(new SpDataParameterDTO(true, 30, "USP_CX_JBXX", keyValues));
            return new UspDataResult { ReturnValue = dto.query.given.ReturnValue, Rows = dto.query.result };
        }

        /// <summary>
        /// 正在向平台取当前消息的操作:BeginInvokeMessageAction 开始,asynInvokeMessage 等其结束
        /// </summary>
        private static Task<ReturnType<List<CusInfoItem>>> messageAction;

        /// <summary>
        /// 开始向平台取当前用户的当前消息
        /// </summary>
        public static void BeginInvokeMessageAction()
        {
            // The lambda reads PlatUserInfo.phone and PlatUserTaxNo on a pool thread when it
            // starts, so both must be set before this call. A second call replaces messageAction.
            messageAction = Task.Run(() => LoginInterfaceHelper.getCusNewInfo(PlatformCommonValues.PlatUserInfo.phone, PlatformCommonValues.PlatUserTaxNo));
        }

        /// <summary>
        /// 消息取回后调用 Program.cb:是否取到,出错时带其异常
        /// </summary>
        public static void asynInvokeMessage()
        {
            // Must follow BeginInvokeMessageAction, or messageAction is null. t.Result is read
            // only when t.Exception is null, because Result on a faulted task throws. Only the
            // first inner exception is passed on, and Program.cb may run off the UI thread.
            messageAction.ContinueWith(t => Program.cb(new TEventEntity(), t.Exception == null && t.Result.rettypesuccess, t.Exception?.InnerException));
        }

        /// <summary>
        /// 把当前用户的密码改为 pwd
        /// </summary>
        public static void UpdatePwd(string pwd)
        {
            LoginInterfaceHelper.updatePassword(PersonSingleton.GetInstance().PhoneNum, pwd);
        }

        /// <summary>
        /// 把当前用户的手机号改为 phone(以其登录时所用的密码 MD5 校验)
        /// </summary>
        public static void UpdatePhone(string phone)
        {
            // First() throws when no login user is stored. The pwd sent is the stored M_JMMC of
            // the user changed last.
            KgAppApi.updatePhoneNum(new updatePhoneNumParams { phone = phone, uid = PartialSystemEnum.StandardizedGoods.YHID(), pwd = People.GetInstance().GetUsers().First().M_JMMC });
        }

        /// <summary>
        /// 把当前用户的邀请码改为 invitedCode
        /// </summary>
        public static void UpdateInvitedCode(string invitedCode)
        {
            LoginInterfaceHelper.updateInvitedCode(PersonSingleton.GetInstance().PhoneNum, PartialSystemEnum.StandardizedGoods.YHID(), invitedCode);
        }
    }
}
