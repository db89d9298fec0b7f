/*
 * Declares three serializable property bags holding user, customer and area records, plus an empty
 * static class. There is no behavior here: every member is an auto-property with a public getter
 * and setter, and most values are plain strings.
 */
using System;

namespace FiscalTax.Main
{
    /// <summary>
    /// Binary serialization stores each auto-property's compiler-generated backing field by name,
    /// so renaming a property can break reading data written earlier.
    /// </summary>
    [Serializable]
    public class BackupUser
    {

        public string PHONE { get; set; }
        public string PASSWORD { get; set; }
        /// <summary>
        /// These flags are strings, not booleans, so callers must compare their text content.
        /// </summary>
        public string ISAUTOLOGIN { get; set; }
        public string ISREMEMBERPWD { get; set; }
        public string INVITECODE { get; set; }
        public string CHARGECODE { get; set; }
        /// <summary>
        /// Nullable, so a record may carry no timestamp.
        /// </summary>
        public DateTime? LASTLOGINTIME { get; set; }
        public DateTime? CREATETIME { get; set; }
        public string UID { get; set; }
        public string SZSF { get; set; }
        public string SZSFID { get; set; }
        public string SZCS { get; set; }
        public string SZCSID { get; set; }
        public string SZQY { get; set; }
        public string SZQYID { get; set; }
        public string ORGAN { get; set; }
        public string ORGANID { get; set; }

    }

    [Serializable]
    public class BackupCustom
    {
        public string CUSNAME { get; set; }
        public string TAXNO { get; set; }
        public string CERPWD { get; set; }
        /// <summary>
        /// Nullable ints distinguish an absent type from zero.
        /// </summary>
        public int? CUSTYPE { get; set; }
        public int? DISCTYPE { get; set; }
        public string BWPWD { get; set; }
        public string SZSF { get; set; }
        public string SZCS { get; set; }
        public string SZQY { get; set; }
        public string SZSFID { get; set; }
        public string SZCSID { get; set; }
        public string SZQYID { get; set; }
        public string LEGALNO { get; set; }
        public string LEGALPWD { get; set; }
        public string PERLOGINNAME { get; set; }
        public string PERLOGINPWD { get; set; }
    }

    [Serializable]
    public class BackupArea
    {
        public string PROVINCE { get; set; }
        /// <summary>
        /// The IDs are non-nullable longs, so an unset ID reads as 0.
        /// </summary>
        public long PROVINCEID { get; set; }
        public string CITY { get; set; }
        public long CITYID { get; set; }
        public string COUNTRY { get; set; }
        public long COUNTRYID { get; set; }
        public string AGENTID { get; set; }
        public string AGENTNAME { get; set; }
    }

    /// <summary>
    /// Has no members, and being static it cannot be instantiated.
    /// </summary>
    public static class OldBackupAssembly
    {
    }
}
