using System;
using EVROVEL.Application.Enties;
using System.Runtime.CompilerServices;

namespace EVROVEL.Main
{
    /// <summary>
    /// Must stay serializable so backed-up user data can be written and restored. Any field added
    /// later must also be serializable.
    /// </summary>
    [Serializable]
    public class BackupUser
    {
        public string PHONE { get; set; }

        public string PASSWORD { get; set; }

        public string ISAUTOLOGIN { get; set; }
        public string ISREMEMBERPWD { get; set; }

        public string INVITECODE { get; set; }

        public string CHARGECODE { get; set; }

        public DateTime? LASTLOGINTIME { get; set; }

        public DateTime? CREATETIME { get; set; }
        public string UID { get; set; }
        /// <summary>
        /// Each place is stored as a display name plus its id (SZSF/SZSFID, SZCS/SZCSID,
        /// SZQY/SZQYID), and the two should be kept in step.
        /// </summary>
        public string SZSF { get; set; }
        public string SZSFID { get; set; }
        public string SZCS { get; set; }
        public string SZCSID { get; set; }
        public string SZQY { get; set; }
        public string SZQYID { get; set; }

        public string ORGAN { get; set; }
        public string ORGANID { get; set; }
    }
    /// <summary>
    /// Serializable for the same backup round-trip as the user record.
    /// </summary>
    [Serializable]
    public class BackupCustom
    {

        public string CUSNAME { get; set; }

        public string TAXNO { get; set; }
        public string CERPWD { get; set; }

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
}
