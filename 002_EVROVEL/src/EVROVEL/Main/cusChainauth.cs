/*
 * Stores the signed-in client's identity and access token as a custom entry and reports an
 * authorization state to the upload addresses kept in custom entries. chainAuth calls
 * CreateAccessToken, which calls SaveAuthInfo, and each outer layer shows a message box for any
 * exception it catches. UploadServiceWeb sends one GET per ITENS_ANWEI entry and records the
 * outcome on that entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using EVROVEL.Controls;
using EVROVEL.Common;
using EVROVEL.Application;
using EVROVEL.Infrastructure.IServices;
using EVROVEL.Application.Enties;
namespace EVROVEL.Main
{
    public class cusChainauth
    {
        /// <summary>
        /// 链上认证
        /// </summary>
        public static void chainAuth()
        {
            // SaveAuthInfo's exceptions are already caught in CreateAccessToken, so this handler
            // only sees failures raised from that inner message box.
            try
            {
                CreateAccessToken();
            }
            catch
            {
                MessageBox_N.Show("认证失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        public static void CreateAccessToken()
        {
            try
            {
                SaveAuthInfo();
            }
            catch (Exception ex)
            {
                MessageBox_N.Show("认证失败！" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        public static void SaveAuthInfo()
        {
            // VALUE is a query-string style list of the current user's fields, joined with & in a
            // fixed order and ending with the access token; both branches build the same string.
            var UserInfo = client.CurrentUserInfo;
            PLATFORM_CUSTOM cus_entity = SendSchemeDefaultService.GetMyServe<ICustomService>().QueryCustomByGroupsName(MESSAGES.DIS_AUTH_INFO);
            if (cus_entity != null)
            {
                cus_entity.VALUE = "USERNAME=" + UserInfo.USERNAME + "&ID=" + UserInfo.ID + "&NAME=" + UserInfo.NAME + "&EMAIL=" + UserInfo.EMAIL + "&CAPTION=" + UserInfo.CAPTION + "&MOBILE=" + UserInfo.MOBILE + "&CID=" + UserInfo.CID + "&CTYPE=" + UserInfo.CTYPE + "&ORG_CAPTION=" + UserInfo.ORG_CAPTION + "&ORG_ID=" + UserInfo.ORG_ID + "&USER_ID=" + UserInfo.USER_ID + "&ACCESS_TOKEN=" + UserInfo.ACCESS_TOKEN;
                // An existing entry only has its VALUE column written, so its group, status and
                // favourite stay as they were.
                SendSchemeDefaultService.GetMyServe<ICustomService>().UpdateDBbyTable(cus_entity, "VALUE");
            }
            else
            {
                cus_entity = new PLATFORM_CUSTOM();
                cus_entity.EDITTIME = DateTime.Now;
                cus_entity.STATUS = UserStatus.Suc;
                cus_entity.AGENTCODE = ConfigManager.GetConfig(Consts.AGENT_CONNECTION);
                cus_entity.USER = ConfigManager.GetConfig(Consts.CURRENT_KEY);
                // A fresh UUID becomes the group of the new entry; the comparison below stops the
                // save only if that UUID equals the entry's name.
                var GroupID = EVROVEL.Common.UUID.GetUUID();
                cus_entity.GROUPS = GroupID;
                cus_entity.VALUE = "USERNAME=" + UserInfo.USERNAME + "&ID=" + UserInfo.ID + "&NAME=" + UserInfo.NAME + "&EMAIL=" + UserInfo.EMAIL + "&CAPTION=" + UserInfo.CAPTION + "&MOBILE=" + UserInfo.MOBILE + "&CID=" + UserInfo.CID + "&CTYPE=" + UserInfo.CTYPE + "&ORG_CAPTION=" + UserInfo.ORG_CAPTION + "&ORG_ID=" + UserInfo.ORG_ID + "&USER_ID=" + UserInfo.USER_ID + "&ACCESS_TOKEN=" + UserInfo.ACCESS_TOKEN;
                cus_entity.NAME = MESSAGES.DIS_AUTH_INFO;
                cus_entity.TYPE = (int)CustomType.ITENS;
                FavCustom cus = new FavCustom();
                cus.KEYS = "url";
                cus.VALUE = client.CurrentTransferUrl;
                cus_entity.FAVS = cus;
                if (GroupID == cus_entity.NAME)
                {
                    MessageBox.Show("自定义名称重复", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                SendSchemeDefaultService.GetMyServe<ICustomService>().AddUserCustomWithfav(cus_entity);
            }
        }
        public static void UploadServiceWeb(string authState)
        {
            // Entries without a FAV or without a FAV value are skipped; the stored value is
            // unescaped before the parameters are appended.
            List<PLATFORM_CUSTOM> customlist = SendSchemeDefaultService.GetMyServe<ICustomService>().AllUserCustomByType(CustomType.ITENS_ANWEI).ToList();
            for (int i = 0; i < customlist.Count; i++)
            {
                PLATFORM_CUSTOM entity = customlist[i];
                if (entity.FAV != null && entity.FAV.Value != null)
                {
                    string url = Uri.UnescapeDataString(entity.FAV.Value);
                    // The separator depends on whether a query is already present: svc gives
                    // svc?auth_state=1&access_token=T, while svc?a=2 gives
                    // svc?a=2&auth_state=1&access_token=T.
                    if (url.IndexOf("?") != -1)
                        url += "&auth_state=" + authState + "&access_token=" + client.CurrentUserInfo.ACCESS_TOKEN;
                    else
                        url += "?auth_state=" + authState + "&access_token=" + client.CurrentUserInfo.ACCESS_TOKEN;
                    var xml = WebMethod.HttpGetString(url);
                    // A null or empty response marks the entry Fail and any other text marks it
                    // Suc; only STATUS and EDITTIME are written back.
                    if (string.IsNullOrEmpty(xml))
                    {
                        //状态：信息上传失败
                        entity.STATUS = UserStatus.Fail;
                        entity.EDITTIME = DateTime.Now;
                        SendSchemeDefaultService.GetMyServe<ICustomService>().UpdateDBbyTable(entity, "STATUS", "EDITTIME");
                    }
                    else
                    {
                        //状态：信息上传成功
                        entity.STATUS = UserStatus.Suc;
                        entity.EDITTIME = DateTime.Now;
                        SendSchemeDefaultService.GetMyServe<ICustomService>().UpdateDBbyTable(entity, "STATUS", "EDITTIME");
                    }
                }
            }
        }
    }
}
