using System.Configuration;

namespace EVROVEL.Application
{
    /// <summary>
    /// 当前客户端会话
    /// </summary>
    public static class client
    {
        /// <summary>
        /// 当前登录用户(登录时填写)
        /// </summary>
        public static ClientUser CurrentUserInfo { get; set; } = new ClientUser();

        /// <summary>
        /// 当前中转地址
        /// </summary>
        public static string CurrentTransferUrl { get; set; } = ConfigurationManager.AppSettings["TransferUrl"];
    }

    /// <summary>
    /// 当前登录用户信息
    /// </summary>
    public class ClientUser
    {
        /// <summary>
        /// CurrentUserInfo starts as an empty instance. Before login these read null instead of the
        /// user object being null.
        /// </summary>
        public string USERNAME { get; set; }

        public string ID { get; set; }

        public string NAME { get; set; }

        public string EMAIL { get; set; }

        public string CAPTION { get; set; }

        public string MOBILE { get; set; }

        public string CID { get; set; }

        public string CTYPE { get; set; }

        public string ORG_CAPTION { get; set; }

        /// <summary>
        /// 企业编码(QYBM)
        /// </summary>
        public string ORG_ID { get; set; }

        /// <summary>
        /// 用户ID(YHID)
        /// </summary>
        public string USER_ID { get; set; }

        /// <summary>
        /// 企业所在地级(QYSZDJ)
        /// </summary>
        public string QYSZDJ { get; set; }

        /// <summary>
        /// This stays null until login fills it and lives only for the session.
        /// </summary>
        public string ACCESS_TOKEN { get; set; }
    }
}
