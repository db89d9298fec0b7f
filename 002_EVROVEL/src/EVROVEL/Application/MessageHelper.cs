using System;
using EVROVEL.Application.DTO;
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
            ReturnType<string> ret = KgAppApi.sendVerfiCode(new CheckParams { phone = phone, ywdm = ywdm });
            isOk = ret.rettypesuccess;
            return ret.retp;
        }

        /// <summary>
        /// usp 查询基本信息(存储过程 USP_CX_JBXX,参数依次为查询类型、查询值、企业编码、用户ID)
        /// </summary>
        public static UspDataResult UspCxJbxx(dynamic[] keyValues)
        {
            CommandExecutDto<JObject> dto = NetServiceFactory.Create<IUspCommonInvokeService>()
                .ExecuteStoreReturnList<JObject>(new SpDataParameterDTO(true, 30, "USP_CX_JBXX", keyValues));
            return new UspDataResult { ReturnValue = dto.query.given.ReturnValue, Rows = dto.query.result };
        }

        public static void BeginInvokeMessageAction()
        {
            throw new NotImplementedException("[8] The personal centre and its dialogs (002)");
        }

        public static void asynInvokeMessage()
        {
            throw new NotImplementedException("[8] The personal centre and its dialogs (002)");
        }

        public static void UpdatePwd(string pwd)
        {
            throw new NotImplementedException("[8] The personal centre and its dialogs (002)");
        }

        public static void UpdatePhone(string phone)
        {
            throw new NotImplementedException("[8] The personal centre and its dialogs (002)");
        }

        public static void UpdateInvitedCode(string invitedCode)
        {
            throw new NotImplementedException("[8] The personal centre and its dialogs (002)");
        }
    }
}
