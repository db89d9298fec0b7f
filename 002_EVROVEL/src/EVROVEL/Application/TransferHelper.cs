using System;
using System.Collections.Generic;
using EVROVEL.Common;
using EVROVEL.Main;

namespace EVROVEL.Application
{
    /// <summary>
    /// Stores the company and personal areas of the user (APP_AREA, AREATYPE "0" and "1"): the codes
    /// chosen, with their names from the area table.
    /// </summary>
    public static class TransferHelper
    {
        private const string Insert = "INSERT INTO APP_AREA (CORPID, AREATYPE, PROVINCE, PROVINCEID, CITY, CITYID, COUNTRY, COUNTRYID) VALUES (@CORPID, @AREATYPE, (SELECT EXPANDNAME FROM PlATFORM_ALLAREA WHERE ID = @PROVINCEID), @PROVINCEID, (SELECT EXPANDNAME FROM PlATFORM_ALLAREA WHERE ID = @CITYID), @CITYID, (SELECT EXPANDNAME FROM PlATFORM_ALLAREA WHERE ID = @COUNTRYID), @COUNTRYID)";
        private const string Update = "UPDATE APP_AREA SET PROVINCE = (SELECT EXPANDNAME FROM PlATFORM_ALLAREA WHERE ID = @PROVINCEID), PROVINCEID = @PROVINCEID, CITY = (SELECT EXPANDNAME FROM PlATFORM_ALLAREA WHERE ID = @CITYID), CITYID = @CITYID, COUNTRY = (SELECT EXPANDNAME FROM PlATFORM_ALLAREA WHERE ID = @COUNTRYID), COUNTRYID = @COUNTRYID WHERE CORPID IS @CORPID AND AREATYPE = @AREATYPE";

        /// <summary>
        /// The backed-up area (BackUpManager's area file), or null when there is none.
        /// </summary>
        public static object GetBackUpData()
        {
            return new ConfigFile(Consts.PLATFORM_BACKUP_DIR, "BackupArea.dat").getValue<BackupArea>();
        }

        /// <summary>
        /// Updates the company area.
        /// </summary>
        public static void SVE_CER_Area(string corpId, string province, string city, string county)
        {
            Save(Update, corpId, "0", province, city, county);
        }

        /// <summary>
        /// Inserts the company area.
        /// </summary>
        public static void INSERT_CER_Area(string corpId, string province, string city, string county)
        {
            Save(Insert, corpId, "0", province, city, county);
        }

        /// <summary>
        /// Updates the personal area.
        /// </summary>
        public static void SVE_PER_Area(string province, string city, string county)
        {
            Save(Update, SoftCommon.CorpID, "1", province, city, county);
        }

        /// <summary>
        /// Inserts the personal area.
        /// </summary>
        public static void INSERT_PER_Area(string province, string city, string county)
        {
            Save(Insert, SoftCommon.CorpID, "1", province, city, county);
        }

        private static void Save(string sql, string corpId, string areaType, string province, string city, string county)
        {
            DBUtils.GetInstance().ExcuteNonQuery(sql, new Dictionary<string, object>
            {
                { "@CORPID", corpId }, { "@AREATYPE", areaType }, { "@PROVINCEID", province }, { "@CITYID", city }, { "@COUNTRYID", county }
            });
        }
    }
}
