/*
 * Dialog that lets a user pick a new province, city and district and saves it, after first looking
 * up the organisation for the chosen city and district through a configured HTTP service. The
 * confirm handler passes the selection to the static updateUserArea. That method shows a loading
 * form, calls getAgentInfo on a temporary instance of this form, and stores the area together with
 * the organisation found. The dialog closes with OK only when the save reports success and a
 * positive changed-row count.
 */
using System;
using System.Windows.Forms;
using EVROVEL.Application;
using EVROVEL.Application.Enties;
using EVROVEL.Application.Repository;
using System.IO;
using CCWin;
using System.Threading;
using EVROVEL.Framework.LogHelper;
using Newtonsoft.Json;
namespace EVROVEL.Main.LoginForm
{
    /// <summary>
    /// 修改用户辖区
    /// </summary>
    public partial class UpdateAreaLoginFrm : BriveLinComponents.RawFlatForm.BGShadowForm.ShadowForm
    {
        /// <summary>
        /// Set by the caller before showing; btnOkClick forwards Organ, Phone, Pwd and UserId
        /// positionally as the last four arguments of updateUserArea.
        /// </summary>
        public string Phone { get; set; }
        public string Pwd { get; set; }
        public string UserId { get; set; }
        public string Szsf_Mc { get; set; }
        public string Szsf_Id { get; set; }
        public string Szcs_Mc { get; set; }
        public string Szcs_Id { get; set; }
        public string Szqx_Mc { get; set; }
        public string Szqx_Id { get; set; }
        public string Organ { get; set; }
        public string OrganId { get; set; }
        public UpdateAreaLoginFrm()
        {
            InitializeComponent();
        }

        private void btnOkClick_Click(object sender, EventArgs e)
        {
            // For each level, Text is the display name and SelectValue the area key.
            var returnStatus = updateUserArea(bgAreaSelection1.ProvinceCtl.Text, bgAreaSelection1.ProvinceCtl.SelectValue, bgAreaSelection1.CityCtl.Text, bgAreaSelection1.CityCtl.SelectValue, bgAreaSelection1.TownCtl.Text, bgAreaSelection1.TownCtl.SelectValue, Organ, Phone, Pwd, UserId);
            if (returnStatus.IsSuccess)
            {
                // DialogResult is set before Dispose so the caller sees OK.
                this.DialogResult = DialogResult.OK;
                Dispose();
            }
            else if (returnStatus.Message != null || returnStatus.Exception != null)
                MessageBox.Show(returnStatus.Message ?? Framework.ExceptionDeal.GetExceptionMessage(returnStatus.Exception));

        }

        private void closeBtn_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            Dispose();
        }
        /// <summary>
        /// 修改用户辖区信息
        /// </summary>
        static public ReturnType<string> updateUserArea(string szsf, string szsfid, string szcs, string szcsid, string szqx, string szqxid, string organ, string organId, string pwd, string userId)
        {
            // This instance is never shown; it supplies getAgentInfo and the TopMost switching
            // below.
            UpdateAreaLoginFrm UpdateAreaLoginFrmLoginFrm = new UpdateAreaLoginFrm();

            ReturnType<string> rst = new ReturnType<string>();

            #region 加载等待窗体
            LoadingFrm loading = new LoadingFrm();            
            loading.Show();
            loading.LoadingThreat = Thread.CurrentThread;
            CLogHelper.WriteLog("********开始加载登录窗体********");
            #endregion

            // Invoke runs the lambda synchronously on the loading form's thread, so rst is filled
            // before the return below.
            loading.Invoke(new Action(() => {

                // A blank district name skips the lookup and goes straight to the failure message;
                // otherwise a successful lookup overwrites organ and organId with the organisation
                // found.
                if (!string.IsNullOrWhiteSpace(szqx) && UpdateAreaLoginFrmLoginFrm.getAgentInfo(ref organ, ref organId, szcsid, szqx))
                {
                    UpdateAreaLoginFrmLoginFrm.TopMost = false;
                    loading.TopMost = true;
                    PlatformUserRepository _userRepo = new PlatformUserRepository();
                    // The organisation name is saved with the district name appended, so organ X
                    // and district Y give X_Y.
                    var _rst = _userRepo.updateUserAreaInfo(userId, szsf, szsfid, szcs, szcsid, szqx, szqxid, organ + "_" + szqx, organId);
                    // Success needs both a successful call and a positive InteractData count.
                    if (_rst.IsSuccess && _rst.InteractData > 0)
                    {  
                        UpdateAreaLoginFrmLoginFrm.Close();
                        UpdateAreaLoginFrmLoginFrm.Dispose();
                        loading.Dispose();
                        rst.IsSuccess = true;
                    }
                    else
                    {   
                        loading.Dispose();
                        rst.Message = _rst.Message;
                    }
                }
                else
                {
                    loading.Invoke(new Action(() =>
                    {
                        UpdateAreaLoginFrmLoginFrm.TopMost = false;
                        loading.TopMost = true;
                        MessageBox.Show("获取全省政务账号信息失败,请重新选择地区账号。");
                        // Errors while closing the loading form or hiding the helper form are
                        // swallowed; the finally still disposes the helper.
                        try
                        {
                            loading.Close();
                            loading.Dispose();
                            if (UpdateAreaLoginFrmLoginFrm != null)
                            {
                                UpdateAreaLoginFrmLoginFrm.Hide();
                            }
                        }
                        catch
                        {
                        }
                        finally
                        {
                            UpdateAreaLoginFrmLoginFrm.Dispose();
                        }
                    }));
                }

            }));

            return rst;
        }


        /// <summary>
        /// 根据所选县级地区查询机构
        /// </summary>
        bool getAgentInfo(ref string organ, ref string organId, string csId, string qxId)
        {
            var isSuccess = false;
            #region 通过接口获取地区信息
            // Single quotes in both keys are doubled before they go inside the quoted values, so
            // a'b becomes a''b, and the whole query is URL-encoded for the query string.
            var searchQuery = System.Web.HttpUtility.UrlEncode("select ORG_ID,ORG_NAME from 政务_机构信息 where REGORG_ID = '" + (csId ?? string.Empty).Replace("'", "''") + "'and ORG_PROP1 = '" + (qxId ?? string.Empty).Replace("'", "''") + "' and ORG_STATUS_CODE = '10A'");
            // The base address comes from the sxtHttp app setting, and the OpenAPI path is
            // appended to it directly.
            var service = System.Configuration.ConfigurationManager.AppSettings["sxtHttp"];
            var path = service + "OpenAPI/GetAPIdataJson?Authorization=YOUR_API_KEY&searvicename=selectConditions_code&SearchOption=" + searchQuery + "";
            System.Net.HttpWebRequest request = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(path);
            request.Timeout = 1000;//1秒超时
            request.KeepAlive = false;
            System.Net.HttpWebResponse response = null;
            try
            {
                response = (System.Net.HttpWebResponse)request.GetResponse();
                Stream stream = response.GetResponseStream();
                StreamReader reader = new StreamReader(stream);
                string json = reader.ReadToEnd();
                // Only the first returned row is used; an empty data list leaves both ref values
                // unchanged and returns false.
                SXT_OBJECT result = JsonConvert.DeserializeObject<SXT_OBJECT>(json);
                if (result.data != null && result.data.Count > 0)
                {
                    isSuccess = true;
                    organ = result.data[0].CURRENTORGNAME;
                    organId = result.data[0].CURRENTAGENTCODE;
                }
            }
            catch (System.Net.WebException)
            {
                // A service too slow, unreachable or answering an error finds no organisation.
            }
            finally
            {
                // Closing the response and aborting the request release the connection whether or
                // not reading succeeded.
                if (response != null)
                    response.Close();
                if (request != null)
                    request.Abort();
            }
            #endregion

            return isSuccess;
        }
    }
}
