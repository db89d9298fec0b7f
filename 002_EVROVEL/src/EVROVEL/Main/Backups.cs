/*
 * Two serializable data holders that carry saved user and customer records as plain
 * auto-properties, with no logic or validation. BackupUser holds login settings, region names with
 * their IDs, organisation fields and scheme settings. BackupCustom holds customer identity,
 * credential strings, region fields and the custom-row fields, including a FavValue.
 */
using System;
using EVROVEL.Application.Enties;
using System.Runtime.CompilerServices;

namespace EVROVEL.Main
{
    /// <summary>
    /// [Serializable] lets serializers that require the attribute accept instances; every member
    /// here is a string or a nullable DateTime.
    /// </summary>
    [Serializable]
    public class BackupUser
    {
        public string PHONE { get; set; }

        public string PASSWORD { get; set; }

        /// <summary>
        /// The login flags are kept as strings rather than booleans, so no value format is enforced
        /// here.
        /// </summary>
        public string ISAUTOLOGIN { get; set; }
        public string ISREMEMBERPWD { get; set; }

        public string INVITECODE { get; set; }

        public string CHARGECODE { get; set; }

        /// <summary>
        /// Nullable, so a missing time stays null rather than becoming DateTime.MinValue.
        /// </summary>
        public DateTime? LASTLOGINTIME { get; set; }

        public DateTime? CREATETIME { get; set; }
        public string UID { get; set; }
        /// <summary>
        /// Each region level is stored as a pair of a value and an ID field, and nothing in the
        /// class keeps the two consistent.
        /// </summary>
        public string SZSF { get; set; }
        public string SZSFID { get; set; }
        public string SZCS { get; set; }
        public string SZCSID { get; set; }
        public string SZQY { get; set; }
        public string SZQYID { get; set; }

        public string ORGAN { get; set; }
        public string ORGANID { get; set; }

        /// <summary>
        /// The scheme setting of PLATFORM_USER, with the scheme (INCLUDE) and label it belongs to.
        /// </summary>
        public string INCLUDE { get; set; }
        /// <summary>
        /// These fields continue the scheme settings described on INCLUDE.
        /// </summary>
        public string COMBINATIONLABEL { get; set; }
        public string ARGS { get; set; }
        public DateTime? BROADTIME { get; set; }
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
    /// <summary>
    /// [Serializable] applies only to this class; serializing an instance also needs the FavValue
    /// held in FAV to be serializable.
    /// </summary>
    [Serializable]
    public class BackupCustom
    {

        public string CUSNAME { get; set; }

        public string TAXNO { get; set; }
        public string CERPWD { get; set; }

        /// <summary>
        /// The type codes here are nullable ints, so an unset code is null rather than 0.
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

        /// <summary>
        /// The custom row of PLATFORM_CUSTOM.
        /// </summary>
        public string AGENTID { get; set; }
        public string ARGS { get; set; }
        public DateTime? CREATETIME { get; set; }
        public DateTime? EDITTIME { get; set; }
        /// <summary>
        /// This is the only member whose type is not a string, an int? or a DateTime?.
        /// </summary>
        public FavValue FAV { get; set; }
        public string GROUPS { get; set; }
        public string ID { get; set; }
        public string KEYS { get; set; }
        public string NAME { get; set; }
        public string PARENTNAME { get; set; }
        /// <summary>
        /// STATUS and TYPE are int? here but string in BackupUser, so values do not transfer
        /// between the two types without conversion.
        /// </summary>
        public int? STATUS { get; set; }
        public string TAG { get; set; }
        public int? TYPE { get; set; }
        public string USER { get; set; }
        public string VALUE { get; set; }
        public string TAG2 { get; set; }
        public string TAG3 { get; set; }
    }
}
