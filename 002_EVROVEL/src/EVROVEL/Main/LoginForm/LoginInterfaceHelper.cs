/*
 * Static wrappers turn login-form inputs into request objects for KgAppApi and return its
 * ReturnType results unchanged. They cover verification codes, registration, login, password,
 * phone and invite-code changes, area and customer queries, and marking messages as read.
 * checkLogin, updatePassword, updatePhoneNum and PersonUpdatePwd pass every password through
 * PubFun.getMD5OfString before it goes into a request. SetPlanType and SetCurrentCustomer also
 * write shared static state in PlatformCommonValues and Global. SetPlanType can fill PlatUserInfo
 * from the cache, and bindCustomer, SetCurrentCustomer and uploadAllInfoClick read that field and
 * throw if it is still null. BindAndUpdateCustomer chains binding, a first-page customer query and
 * SetCurrentCustomer, which rebuilds Global.currentCust and builds the local customer record.
 */
using EVROVEL.Application;
using EVROVEL.Application.DTO;
using EVROVEL.Application.Enties;
using System;
using System.Collections.Generic;
using System.Linq;

namespace EVROVEL.Main.LoginForm
{
    /// <summary>
    /// 登录接口帮助类
    /// </summary>
    public class LoginInterfaceHelper
    {

        #region 发送验证码
        /// <summary>
        /// 发送验证码
        /// </summary>
        /// <param name="phone">手机号</param>
        /// <param name="ywdm"></param>
        /// <returns></returns>
        public static ReturnType<string> sendVerfiCode(string phone, string ywdm)
        {
            // Only phone and ywdm are set, so verficode keeps its default; the ywdm business codes
            // are the ones listed for checkVerfiCode.
            CheckParams CheckParams = new CheckParams();
            CheckParams.phone = phone;
            CheckParams.ywdm = ywdm;
            ReturnType<string> ret = KgAppApi.sendVerfiCode(CheckParams);
            return ret;
        }
        #endregion
        #region 核实验证码
        /// <summary>
        /// 核实验证码
        /// </summary>
        /// <param name="phone">手机号</param>
        /// <param name="verficode">验证码</param>
        /// <param name="ywdm">03-重置密码 04-注册 05-更新手机 </param>
        /// <returns></returns>
        public static ReturnType<string> checkVerfiCode(string phone, string verficode, string ywdm)
        {
            // Fills the same CheckParams shape as sendVerfiCode, plus the code the user typed, and
            // returns the server's verdict in ret.
            CheckParams CheckParams = new CheckParams();
            CheckParams.phone = phone;
            CheckParams.verficode = verficode;
            CheckParams.ywdm = ywdm;
            ReturnType<string> ret = KgAppApi.checkVerfiCode(CheckParams);
            return ret;
        }
        #endregion 

        /// <summary>
        /// Unlike checkLogin and updatePassword, pwd goes into the request without getMD5OfString,
        /// so the form the caller passes is the form that is sent; inviteCode travels under the
        /// field name invitedcode.
        /// </summary>
        public static ReturnType<string> RegisterUser(string phone, string pwd, string inviteCode)
        {
            registerUserParams registerUserParams = new registerUserParams();
            registerUserParams.phone = phone;
            registerUserParams.pwd = pwd;
            registerUserParams.invitedcode = inviteCode;
            ReturnType<string> ret = KgAppApi.registerUser(registerUserParams);
            return ret;
        }
        #region 用户登陆
        /// <summary>
        /// 用户登陆
        /// </summary>
        /// <param name="phone"></param>
        /// <param name="pwd"></param>
        /// <returns></returns>
        public static ReturnType<checkUserLogRet> checkLogin(string phone, string pwd)
        {
            checkUserLogParams checkUserLogParams = new checkUserLogParams();
            checkUserLogParams.phone = phone;
            // Only the getMD5OfString result leaves this method. The other password methods here
            // apply the same function, so one typed password yields the same value in each
            // request.
            checkUserLogParams.pwd = PubFun.getMD5OfString(pwd);
            ReturnType<checkUserLogRet> ret = KgAppApi.checkUserLog(checkUserLogParams);
            return ret;
        }
        #endregion 

        #region 修改用户密码
        public static ReturnType<string> updatePassword(string phone, string pwd)
        {
            updatePasswordParams updatePasswordParams = new updatePasswordParams();
            updatePasswordParams.phone = phone;
            updatePasswordParams.pwd = PubFun.getMD5OfString(pwd);
            ReturnType<string> ret = KgAppApi.updatePassword(updatePasswordParams);
            return ret;
        }
        #endregion

        #region 更新邀请码

        public static ReturnType<string> updateInvitedCode(string phone, string uid, string invitedCode)
        {
            // All three arguments map one-to-one onto the request; no password or hashing is
            // involved.
            UpdateInvitedCodeParams updateInvitedCodeParams = new UpdateInvitedCodeParams();
            updateInvitedCodeParams.phone = phone;
            updateInvitedCodeParams.uid = uid;
            updateInvitedCodeParams.invitedCode = invitedCode;
            ReturnType<string> ret = KgAppApi.updateInvitedCode(updateInvitedCodeParams);
            return ret;
        }

        #endregion 

        #region 修改手机号
        public static ReturnType<string> updatePhoneNum(string phone, string uid, string pwd)
        {
            // The phone argument is the number written into the request beside uid; pwd is hashed
            // as in checkLogin.
            updatePhoneNumParams updatePhoneNumParams = new updatePhoneNumParams();
            updatePhoneNumParams.phone = phone;
            updatePhoneNumParams.uid = uid;
            updatePhoneNumParams.pwd = PubFun.getMD5OfString(pwd);
            ReturnType<string> ret = KgAppApi.updatePhoneNum(updatePhoneNumParams);
            return ret;
        }
        #endregion

        #region 修改个人密码
        public static ReturnType<string> PersonUpdatePwd(string phone, string uid, string newPwd, string oldPwd)
        {
            // The old and new passwords are hashed separately, so both reach the server in the
            // same form that checkLogin sends.
            PersonUpdatePwdParams personUpdatePwdParams = new PersonUpdatePwdParams();
            personUpdatePwdParams.phone = phone;
            personUpdatePwdParams.uid = uid;
            personUpdatePwdParams.newPwd = PubFun.getMD5OfString(newPwd);
            personUpdatePwdParams.oldPwd = PubFun.getMD5OfString(oldPwd);
            ReturnType<string> ret = KgAppApi.personUpdatePwd(personUpdatePwdParams);
            return ret;
        }
        #endregion
        #region 根据邀请码获取服务商签约节点信息
        /// <summary>
        /// Clears the four PlatformCommonValues user fields first, so nothing from a previous login
        /// survives. It then tries the cached plan info before falling back to the server; taxNo
        /// and cusName are used only on that server path.
        /// </summary>
        public static void SetPlanType(string taxNo, string cusName)
        {
            //先清缓存
            PlatformCommonValues.PlatUserTaxNo = "";
            PlatformCommonValues.PlatUserCusName = "";
            PlatformCommonValues.PlantUserSignContract = "";
            PlatformCommonValues.PlatUserInfo = null ;
            Application.Enties.PlatFormInfo _info = null;
            string platPlanInfo = CommonHelper.GetPlatformPlanInfoCache();
            if(!string.IsNullOrEmpty(platPlanInfo))
            {
                // Cached text is deserialized only when it contains a '{' and does not contain the
                // "ResultCode":"10000" marker. A cached reply without braces, or one carrying that
                // marker, leaves _info null and falls through to the server call.
                if(!platPlanInfo.Contains("\"ResultCode\":\"10000\"") && platPlanInfo.Contains("{"))
                {
                    _info = Newtonsoft.Json.JsonConvert.DeserializeObject<PlatFormInfo>(platPlanInfo);
                }
            }
            if (_info == null)//从接口取，并生成写入缓存
            {
                // On this path this method does not set PlantUserSignContract or PlatUserInfo
                // itself, so they stay as cleared above unless GetPlatformPlanInfoFromServer sets
                // them.
                new WebSiteService().GetPlatformPlanInfoFromServer(taxNo, cusName);
            }
            else
            {
                PlatformCommonValues.PlantUserSignContract = _info.Opermode;//自建 或是演示
                PlatformCommonValues.PlatUserInfo = _info;//保存登录用户信息
            }
        }

        #endregion

        #region 获得本区域的整体信息
        /// <summary>
        ///  获得本区域的整体信息
        ///  
        /// </summary>
        /// <param name="invitedCode"></param>
        public static ReturnType<DataRet> getAreaInfoByInvitedCode(string invitedCode)
        {
            // The invite code is the only input; the area data comes back as a DataRet inside ret.
            InvitedCodeParams InvitedCodeParams = new InvitedCodeParams();
            InvitedCodeParams.invitedCode = invitedCode;
            ReturnType<DataRet> ret = KgAppApi.getAreaInfoByInvitedCode(InvitedCodeParams);
            return ret;
        }
        #endregion
        #region 获取客户信息总表信息
        /// <summary>
        /// 获取客户信息总表信息
        /// </summary>
        /// <param name="uid"></param>
        public static ReturnType<GetBindCustomerRet> getCustomerByUid(string uid, string page, string limit)
        {
            // page and limit are passed on as strings. BindAndUpdateCustomer asks for page "1"
            // with limit "10", so SetCurrentCustomer only sees customers on that first page.
            GetBindCustomerParams getBindCustomerParams = new GetBindCustomerParams();
            getBindCustomerParams.uid = uid;
            getBindCustomerParams.page = page;
            getBindCustomerParams.limit = limit;
            ReturnType<GetBindCustomerRet> ret = KgAppApi.getBindCustomer(getBindCustomerParams);
            return ret;
        }


        #endregion
        #region 绑定客户信息总表信息
        /// <summary>
        /// 绑定客户信息
        /// </summary>
        /// <param name="customer">绑定的客户信息</param>
        public static ReturnType<string> bindCustomer(string uid, PLATFORM_CUSTOM customer)
        {
            // phone is taken from PlatformCommonValues.PlatUserInfo rather than a parameter, so
            // PlatUserInfo must already be set (for example by SetPlanType's cache path), or this
            // line throws NullReferenceException.
            BindCustomerParams bindCustomerParams = new BindCustomerParams();
            bindCustomerParams.phone = PlatformCommonValues.PlatUserInfo.phone;
            bindCustomerParams.uid = uid;
            // The API takes a list, but this wrapper always sends exactly one customer.
            List<PLATFORM_CUSTOM> platCustomer = new List<PLATFORM_CUSTOM> ();
            platCustomer.Add(customer);
            bindCustomerParams.PLATFORM_CUSTOM = platCustomer;
            ReturnType<string> ret = KgAppApi.bindCustomer(bindCustomerParams);
            return ret;
        }
        #endregion
        #region 绑定并更新客户信息总表信息
        /// <summary>
        /// 绑定并更新总表信息
        /// 应方要求 无论打印发送还是初始化均调用该接口，并且要求以成功为准，合计结果集不做判断
        /// </summary>
        public static void BindAndUpdateCustomer(string uid, PLATFORM_CUSTOM customer)
        {
            //3、绑定信息
            bindCustomer(uid, customer);
            //4、查询纳税人信息
            SetCurrentCustomer(getCustomerByUid(uid, "1", "10"));
        }
        #endregion
        #region 设置当前客户信息

        /// <summary>
        /// 设置当前客户信息
        /// </summary>
        /// <param name="bindCustomerRet"></param>
        private static void SetCurrentCustomer(ReturnType<GetBindCustomerRet> bindCustomerRet)
        {
            // A null result returns at once and leaves Global.currentCust and the
            // PlatformCommonValues fields as they were.
            if (bindCustomerRet == null)
            {
                return;
            }
            GetBindCustomerRet getBindCustomerRet = bindCustomerRet.retp;
            // cusFxl and the is_rule default are applied to every item before the tax-code filter,
            // so cusFxl ends with the last item's goods_cnt even when that item is skipped.
            foreach (PLATFORM_CUSTOM platInfo in getBindCustomerRet.items)
            {
                //发行量设置
                PlatformCommonValues.cusFxl = platInfo.goods_cnt;
                //反返控制
                if (string.IsNullOrWhiteSpace(platInfo.is_rule))
                {
                    // A blank is_rule becomes "F" here, and that value later flows into isLock for
                    // SCZ customers.
                    platInfo.is_rule = "F";
                }
                // The first matching item replaces currentCust. From then on, only items with the
                // same customerNo pass this filter. Example: currentCust is null and the items are
                // A and B with different numbers; A is built and B is skipped.
                if (Global.currentCust != null)
                {
                    if (Global.currentCust.TaxCode != platInfo.customerNo)
                    {
                        continue;
                    }
                }
                PlatformCommonValues.cusType = platInfo.cuslx;
                // A fresh object replaces the old one, so any field not assigned below falls back
                // to its default instead of keeping the previous customer's value.
                Global.currentCust = new Application.Enties.CLIENT_CUSTOMERINFO();
                Global.currentCust.TaxCode = platInfo.customerNo;
                Global.currentCust.ClientName = platInfo.customerName;
                Global.currentCust.ClientPassword = platInfo.system_code;
                // currentBh, isLock and currentIssueTimes are set only for cuslx "SCZ"; for any
                // other type they keep their defaults.
                if (!string.IsNullOrWhiteSpace(platInfo.cuslx) && platInfo.cuslx == "SCZ")//市场主体的处理
                {
                    Global.currentCust.currentBh = platInfo.currentBh;
                    Global.currentCust.isLock = platInfo.is_rule;
                    // A blank goods_cnt gives 0 and "12" gives 12; a non-numeric value throws
                    // FormatException and stops the rest of the method.
                    Global.currentCust.currentIssueTimes = int.Parse(string.IsNullOrWhiteSpace(platInfo.goods_cnt) ? "0" : platInfo.goods_cnt);
                }
                // These fields come from the logged-in platform user, not from the customer item,
                // so PlatUserInfo must be non-null here.
                Global.currentCust.Operator = PlatformCommonValues.PlatUserInfo.name;
                Global.currentCust.Password = PlatformCommonValues.PlatUserInfo.system_code ;//税控密码
                Global.currentCust.LoginPassword = PlatformCommonValues.PlatUserInfo.system_password;//用户登录密码
                Global.currentCust.ProductName = PlatformCommonValues.productName;
                Global.currentCust.LoginMobileTel = PlatformCommonValues.PlatUserInfo.phone;
                Global.currentCust.InvoiceType = 118;//客户证书类型98软证书 118硬证书
                Global.currentCust.PlanType = platInfo.system_taxMode;//混合模式
                Global.currentCust.TaxBureauId = 0;
                Global.currentCust.CertificatesNumber = platInfo.taxpayerId;
                Global.currentCust.TaxBureauName = platInfo.bureau;
                Global.currentCust.TaxBureauPhone = platInfo.bureauPhone;
                Global.currentCust.TaxBureauChargeMan = platInfo.bureauChargeman;
                Global.currentCust.TaxBureauChargeManPhone = platInfo.bureauChargemanPhone;
                Global.currentCust.AccountsName = platInfo.accountsname;
                Global.currentCust.AccountsNo = platInfo.accountsno;
                Global.currentCust.SCZTZTYPE = platInfo.customerType;
                Global.currentCust.CustomerNumber = platInfo.customercode;
                Global.currentCust.CustomerEmail = platInfo.email;
                Global.currentCust.CustomerTel = platInfo.tel;
                Global.currentCust.CustomerAddress = platInfo.address;
                Global.currentCust.InitDateTime = DateTime.Now;
                // DateTime.Parse uses the current culture. A null created_date throws
                // ArgumentNullException and an unparsable one throws FormatException, which ends
                // processing before the local store is built.
                Global.currentCust.OpenDate = DateTime.Parse(platInfo.created_date);
                Global.currentCust.CreditLevel = 0;
                Global.currentCust.CreditScore = 0;
                Global.currentCust.CustomerType = 0;//初始化时客户类型置为空
                Global.currentCust.bankname = platInfo.bankname;

                //云端白名单
                Global.currentCust.isWhite = string.IsNullOrWhiteSpace(platInfo.isWhite) ? "" : platInfo.isWhite;
                //总局已授权
                Global.currentCust.isSqy = string.IsNullOrWhiteSpace(platInfo.isSqy) ? "N" : platInfo.isSqy;

                // The cloud fields are copied as received, with no default; isCloud is read again
                // after the local store is built.
                Global.currentCust.cloudTaxMode = platInfo.CloudTaxMode;
                Global.currentCust.isCloud = platInfo.isCloud;

                // PlatUserTaxNo is set here, before the local store call. getShowInfos,
                // getCusHistoryInfo callers and uploadAllInfoClick read it as the current tax
                // number.
                PlatformCommonValues.PlatUserTaxNo = Global.currentCust.TaxCode;
                //3、请求数据建立客户库
                string datamessage = string.Empty;
                // Builds the local customer store from the fully populated currentCust, so every
                // field assignment above has to happen before this call.
                CustomerInfo.ProcessFromClient(Global.currentCust,
                                               out datamessage);

                PlatformCommonValues.PlatUserCusName = Global.currentCust.ClientName;
                PlatformCommonValues.PlatUserSKPassword = Global.currentCust.Password;
                PlatformCommonValues.PlatUserSKType = PubFun.IsNullEmptyOrEmptyReturnNull(Global.currentCust.InvoiceType);
                // The match is exact and case-sensitive: only "Y" gives true, and "y" or null give
                // false.
                PlatformCommonValues.isCloud = Global.currentCust.isCloud == "Y";

                // 客户初始化四信息上传接口
                #region
                string postUrl = string.Format("{0}/sbnl/api/taxMonitoring/uploadifyNashuiRenInfo", platInfo.BizActiveUrl);
                // baseParameter carries only infoconfig, which is filled from the reply of the
                // POST below. The POST goes to the customer's own BizActiveUrl and not to
                // KG_APP_URL, and its body holds just the customer number and name.
                var baseParameter = new TBaseParameter();
                CustomerParams customerParams = new CustomerParams();
                customerParams.customerCode = platInfo.customerNo;
                customerParams.customerName = platInfo.customerName;
                // RestApi returns the response text, which is deserialized straight into
                // CustomInfoModel with no success check before the upload call.
                var json = EVROVEL.Application.JsonHelper.RestApi(postUrl, EVROVEL.Application.JsonHelper.SerializeObject(customerParams));
                baseParameter.infoconfig = EVROVEL.Application.JsonHelper.DeserializeObject<CustomInfoModel>(json);

                new WebSiteService().UploadifyNashuiRenInfo(baseParameter);
                #endregion

            }
        }

        #region 获取个性化配置信息并 转换成需要的格式

        /// <summary>
        /// 获取个性化配置信息并 转换成需要的格式
        /// </summary>
        /// <param name="getcustomInfo"></param>
        /// <returns></returns>
        private static PLATFORM_CUSTOM downCusInfo( CustomerParams getcustomInfo)
        {
             
            PLATFORM_CUSTOM custom = new Application.Enties.PLATFORM_CUSTOM();
             
            return custom;
        }

        #endregion
        #endregion

        #region  获取个性化配置信息
        /// <summary>
        /// 获取个性化配置信息
        /// </summary>
        /// <param name="baseParameter"></param>
        /// <returns></returns>
        private static CustomInfoModel PostUploadifyInfo(TBaseParameter baseParameter)
        {
            // Uses the same endpoint path as the upload in SetCurrentCustomer, but on KG_APP_URL
            // and with the whole TBaseParameter serialized as the body.
            var baseUrl = PlatformCommonValues.KG_APP_URL;
            string postUrl = string.Format("{0}/sbnl/api/taxMonitoring/uploadifyNashuiRenInfo", baseUrl);
            var json = EVROVEL.Application.JsonHelper.RestApi(postUrl, EVROVEL.Application.JsonHelper.SerializeObject(baseParameter));
            var models = EVROVEL.Application.JsonHelper.DeserializeObject<CustomInfoModel>(json);
            return models;
        }
        #endregion 




        #region 检测该手机号是否注册过

        /// <summary>
        /// 检测该手机号是否注册过
        /// </summary>
        /// <param name="phone"></param>
        /// <returns></returns>
        public static ReturnType<string> CheckPhoneNum(string phone)
        {
            // Forwards the raw phone string with no request object;
            // NewLoginInterfaceHelper.IsPhoneReg makes the identical call.
            ReturnType<string> ret = KgAppApi.IsPhoneReg(phone);
            return ret;
        }

        #endregion


        #region 获取历史告警信息列表

        /// <summary>
        /// 获取历史告警信息列表
        /// </summary>
        /// <param name="regPhone"></param>
        /// <param name="taxcode"></param>
        /// <returns>CusInfoItem</returns>
        public static ReturnType<List<CusInfoItem>> getCusNewInfo(string regPhone, string taxcode)
        {
            // PersonalCenterCurrentInfo calls this with PlatUserInfo.phone and PlatUserTaxNo, so
            // the list belongs to the current user and customer.
            ClientInfo clientInfo = new ClientInfo();
            clientInfo.phone = regPhone;
            clientInfo.customerNo = taxcode;

            ReturnType<List<CusInfoItem>> ret = KgAppApi.GetMsgList(clientInfo);
            return ret;
        }

        #endregion




        #region 获取改进分页后的信息

        /// <summary>
        /// 获取改进分页后的信息
        /// </summary>
        /// <param name="regPhone"></param>
        /// <param name="taxcode"></param>
        /// <returns>CusInfoItem</returns>
        public static ReturnType<CusHistoryInfoRet> getCusHistoryInfo(string regPhone, string taxcode, string page, string limit)//目前要用的
        {
            // Page and limit stay strings. PersonalCenterHistoryInfo passes the clicked page
            // button's id and "6", one item per panel.
            GetMsgHistoryParams p = new GetMsgHistoryParams();
            p.phone = regPhone;
            p.customerNo = taxcode;
            p.page = page;
            p.limit = limit;

            ReturnType<CusHistoryInfoRet> ret = KgAppApi.GetMsgHistory(p);
            return ret;
        }

        #endregion


        #region 上传告警信息已读
        /// <summary>
        /// 上传告警信息已读
        /// </summary>
        /// <param name="regPhone"></param>
        /// <param name="taxcode"></param>
        /// <param name="msgId"></param>
        /// <param name="msgType"></param>
        /// <param name="msgPtType"></param>
        /// <param name="msgTo"></param>
        /// <returns></returns>
        public static ReturnType<string> uploadInfoClick(string regPhone, string taxcode, string msgId, string msgType, string msgPtType, string msgTo)
        {

            // Each argument maps one-to-one onto ReqMsgOper; nothing comes from shared state,
            // unlike uploadAllInfoClick.
            ReqMsgOper reqMsgOper = new ReqMsgOper();
            reqMsgOper.phone = regPhone;
            reqMsgOper.customerNo = taxcode;
            reqMsgOper.msgId = msgId;
            reqMsgOper.msgType = msgType;
            reqMsgOper.msgPtType = msgPtType;
            reqMsgOper.msgTo = msgTo;
            ReturnType<string> ret = KgAppApi.UploadMsgInfo(reqMsgOper);
            return ret;


        }
        #endregion




        #region 上传全部告警信息已读

        /// <summary>
        /// 上传全部告警信息已读
        /// </summary>
        /// <returns></returns>
        public static ReturnType<string> uploadAllInfoClick(List<CusInfoItem> tempMsg)
        {


            // phone and customerNo come from shared state instead of arguments, so PlatUserInfo
            // and PlatUserTaxNo must already be set by login and SetCurrentCustomer.
            ReqMsgAllOper reqMsgAllOper = new ReqMsgAllOper();
            reqMsgAllOper.phone = PlatformCommonValues.PlatUserInfo.phone;
            reqMsgAllOper.customerNo = PlatformCommonValues.PlatUserTaxNo;
            List<MessageItem> messageItems = new List<MessageItem>();
            // Each item's aid becomes msgId, and the type, platform type and target fields carry
            // over. An empty list sends an empty items array, and a null list throws before any
            // request is made.
            for (int i = 0; i < tempMsg.Count; i++)
            {
                MessageItem messageItem = new MessageItem();
                messageItem.msgId = tempMsg[i].aid;
                messageItem.msgType = tempMsg[i].msg_type;
                messageItem.msgPtType = tempMsg[i].msg_pt_type;
                messageItem.msgTo = tempMsg[i].msg_to;
                messageItems.Add(messageItem);
            }
            reqMsgAllOper.items = messageItems;
            ReturnType<string> ret = KgAppApi.UploadMsgInfoAll(reqMsgAllOper);
            return ret;

        }



        #endregion

    }
}
