using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using EVROVEL.Application.Enties;
using EVROVEL.Framework.LogHelper;

namespace EVROVEL.Application
{
    /// <summary>
    /// The company and personal areas of the current user and the log they are chosen under.
    /// </summary>
    public static class SoftCommon
    {
        private static readonly string[] AreaColumns = { "PROVINCE", "PROVINCEID", "CITY", "CITYID", "COUNTRY", "COUNTRYID" };

        /// <summary>
        /// Writes a log line for the user.
        /// </summary>
        public static void LogMessage(string user, string message)
        {
            CLogHelper.WriteLog(user + " " + message);
        }

        /// <summary>
        /// The company areas stored for the user.
        /// </summary>
        public static List<APP_AREA> Cer_area
        {
            get { return Areas("0"); }
        }

        /// <summary>
        /// The personal areas stored for the user.
        /// </summary>
        public static List<APP_AREA> Per_area
        {
            get { return Areas("1"); }
        }

        /// <summary>
        /// The agent of the company area chosen last (its district, else its city).
        /// </summary>
        public static string Agentid { get; set; }

        /// <summary>
        /// The company logged in (its INTERNALID); null before a login.
        /// </summary>
        public static string CorpID
        {
            get { return EVROVEL.Main.Program.gCompanyInfo?.INTERNALID; }
        }

        /// <summary>
        /// The district of the personal area chosen last.
        /// </summary>
        public static string Areaid { get; set; }

        /// <summary>
        /// The company's stored areas of the type ("0" company, "1" personal).
        /// </summary>
        private static List<APP_AREA> Areas(string areaType)
        {
            DataRowCollection rows = RowMapper.Query("SELECT " + string.Join(", ", AreaColumns) + " FROM APP_AREA WHERE CORPID IS @CORPID AND AREATYPE = @AREATYPE",
                new Dictionary<string, object> { { "@CORPID", CorpID }, { "@AREATYPE", areaType } });
            return rows.Cast<DataRow>().Select(row => RowMapper.ToEntity<APP_AREA>(row, AreaColumns)).ToList();
        }
    }
}
