using System;

namespace EVROVEL.Application.Enties
{
    /// <summary>
    /// A user row: the local login user (C_* and M_* members), a user's scheme setting (the
    /// upper-case scheme members) and the user the heartbeat reports.
    /// </summary>
    public class PLATFORM_USER
    {
        /// <summary>
        /// The row key. InsertUser fills it from C_YHID when empty, or from a new 32-digit GUID
        /// with no dashes when C_YHID is null. UpdateUser moves the stored ID to C_YHID when C_YHID
        /// is set.
        /// </summary>
        public string Id { get; set; }
        /// <summary>
        /// 手机号
        /// </summary>
        public string C_SHBH { get; set; }
        public string C_MC { get; set; }
        /// <summary>
        /// Sent as pwd by MessageHelper.UpdatePhone and UserService.SetSp. In both cases it is
        /// taken from the login user changed last.
        /// </summary>
        public string M_JMMC { get; set; }
        public string C_ZFLX { get; set; }
        public string C_SFZH { get; set; }
        public string C_YHID { get; set; }
        public string C_XGR { get; set; }
        public string M_KJBM { get; set; }
        public string M_QYBM { get; set; }
        public string M_QHT { get; set; }
        public string M_GLH { get; set; }
        public string M_ZFID { get; set; }
        /// <summary>
        /// 有效期止
        /// </summary>
        public DateTime? M_YXQZ { get; set; }

        public string UserId { get; set; }
        public PlatformUserInfo UserInfo { get; set; }

        /// <summary>
        /// The scheme (INCLUDE) and label of a scheme setting row.
        /// </summary>
        public string INCLUDE { get; set; }
        /// <summary>
        /// The scheme members are filled only by UserSchemeSettingsService.AllUserSchemeByUser.
        /// Rows read through People leave them null.
        /// </summary>
        public string COMBINATIONLABEL { get; set; }
        public string ARGS { get; set; }
        public DateTime? BROADTIME { get; set; }
        public DateTime? CREATETIME { get; set; }
        public string FLOOR { get; set; }
        public string GROUPS { get; set; }
        public string KEYS { get; set; }
        public string MINJSZL { get; set; }
        public string NAME { get; set; }
        public string PARENTNAME { get; set; }
        public string SACCTYPE { get; set; }
        public string SLMONEY { get; set; }
        public string SORTING { get; set; }
        public string STATUS { get; set; }
        public string STMONEY { get; set; }
        public string TAG { get; set; }
        public string TYPE { get; set; }
        public string USER { get; set; }
        public string VALUE { get; set; }
        public string VALUE2 { get; set; }
        public string VALUE3 { get; set; }
        public DateTime? XJTIME { get; set; }
        public string ZXMONEY { get; set; }
        public DateTime? ZZETIME { get; set; }
        public string TAG2 { get; set; }
        public string TAG3 { get; set; }
        public string BIGTSTATUS { get; set; }
        public string ISUPORG { get; set; }
        public string ISUPSYSTEM { get; set; }
        public string ISWEIGHT { get; set; }
        public string LOCAL { get; set; }
        public string OMID { get; set; }
        public DateTime? OMTIME { get; set; }
        public DateTime? PACETIME { get; set; }
        public string SENDMODE { get; set; }
        public string SISIGN { get; set; }
    }
}
