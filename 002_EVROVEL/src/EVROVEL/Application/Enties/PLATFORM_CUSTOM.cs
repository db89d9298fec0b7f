using System;

namespace EVROVEL.Application.Enties
{
    /// <summary>
    /// A custom row of the platform (group, name, value and fav of a user setting) and, as sent
    /// by the platform, a bound taxpayer record (the lower-case members).
    /// </summary>
    public class PLATFORM_CUSTOM
    {
        public string ID { get; set; }
        public string AGENTID { get; set; }
        public string AGENTCODE { get; set; }
        public string ARGS { get; set; }
        /// <summary>
        /// Both dates are nullable and stay null when no time is given.
        /// </summary>
        public DateTime? CREATETIME { get; set; }
        public DateTime? EDITTIME { get; set; }
        /// <summary>
        /// FAV and FAVS have different types, FavValue and FavCustom, and each starts null.
        /// </summary>
        public FavValue FAV { get; set; }
        public FavCustom FAVS { get; set; }
        public string GROUPS { get; set; }
        public string KEYS { get; set; }
        public string NAME { get; set; }
        public string PARENTNAME { get; set; }
        /// <summary>
        /// UserStatus.Suc or UserStatus.Fail.
        /// </summary>
        public int? STATUS { get; set; }
        public string TAG { get; set; }
        public string TAG2 { get; set; }
        public string TAG3 { get; set; }
        /// <summary>
        /// A CustomType as int.
        /// </summary>
        public int? TYPE { get; set; }
        public string USER { get; set; }
        public string VALUE { get; set; }

        public string customerNo { get; set; }
        public string customerName { get; set; }
        public string customercode { get; set; }
        public string customerType { get; set; }
        public string cuslx { get; set; }
        /// <summary>
        /// This is a string, so the count arrives as text.
        /// </summary>
        public string goods_cnt { get; set; }
        public string is_rule { get; set; }
        public string system_code { get; set; }
        public string system_taxMode { get; set; }
        /// <summary>
        /// The name and type match currentBh in CLIENT_CUSTOMERINFO.
        /// </summary>
        public string currentBh { get; set; }
        public string taxpayerId { get; set; }
        public string bureau { get; set; }
        public string bureauPhone { get; set; }
        public string bureauChargeman { get; set; }
        public string bureauChargemanPhone { get; set; }
        public string accountsname { get; set; }
        public string accountsno { get; set; }
        public string email { get; set; }
        public string tel { get; set; }
        public string address { get; set; }
        /// <summary>
        /// This is a string, not a DateTime like CREATETIME, so the date arrives as text.
        /// </summary>
        public string created_date { get; set; }
        public string bankname { get; set; }
        public string isWhite { get; set; }
        public string isSqy { get; set; }
        /// <summary>
        /// The casing differs from cloudTaxMode in CLIENT_CUSTOMERINFO, so a mapping that matches
        /// names exactly will not pair the two.
        /// </summary>
        public string CloudTaxMode { get; set; }
        public string isCloud { get; set; }
        public string BizActiveUrl { get; set; }
    }
}
