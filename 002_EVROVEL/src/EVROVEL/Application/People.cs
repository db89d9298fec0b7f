using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using EVROVEL.Application.DTO;
using EVROVEL.Application.Enties;

namespace EVROVEL.Application
{
    /// <summary>
    /// The local users, their companies and provinces, kept in the local database.
    /// </summary>
    public class People
    {
        private static People instance;
        private static readonly object locker = new object();

        /// <summary>
        /// The order here must match the VALUES list in InsertUser. M_XGSJ is appended separately
        /// as the change time.
        /// </summary>
        private const string UserColumns = "ID, C_SHBH, C_MC, M_JMMC, C_ZFLX, C_SFZH, C_YHID, M_KJBM, M_QYBM, M_QHT, M_GLH, M_ZFID, M_YXQZ, C_XGR";

        private People()
        {
        }

        /// <summary>
        /// Created lazily under the lock, so concurrent first calls share one instance.
        /// </summary>
        public static People GetInstance()
        {
            lock (locker)
            {
                if (instance == null)
                {
                    instance = new People();
                }
                return instance;
            }
        }

        /// <summary>
        /// The login users, the one changed last first.
        /// </summary>
        public List<PLATFORM_USER> GetUsers()
        {
            // Rows without C_SHBH are skipped. Newest M_XGSJ comes first, so First() or [0] is the
            // current user, and an empty table gives an empty list.
            DataTable table = Query("SELECT " + UserColumns + " FROM PLATFORM_USER WHERE C_SHBH IS NOT NULL ORDER BY M_XGSJ DESC", null);
            return table.Rows.Cast<DataRow>().Select(ToUser).ToList();
        }

        /// <summary>
        /// The login users as entities (the same as GetUsers).
        /// </summary>
        public IEnumerable<PLATFORM_USER> GetUsersObjEntity()
        {
            return GetUsers();
        }

        /// <summary>
        /// The current user: the login user changed last; null when there is none.
        /// </summary>
        public UserDto GetCurrentUserInfo()
        {
            // Same filter and order as GetUsers, so this is the user GetUsers lists first. LIMIT,
            // IFNULL and INSERT OR IGNORE in this class are SQLite syntax.
            DataTable table = Query("SELECT ID, M_XGSJ, M_SPAREACODE, M_SPAREANAME FROM PLATFORM_USER WHERE C_SHBH IS NOT NULL ORDER BY M_XGSJ DESC LIMIT 1", null);
            if (table.Rows.Count == 0)
            {
                return null;
            }
            DataRow row = table.Rows[0];
            // "as string" yields null both for DBNull and for non-string values.
            return new UserDto
            {
                userId = row["ID"] as string,
                M_XGSJ = ToDate(row["M_XGSJ"]),
                M_SpAreaCode = row["M_SPAREACODE"] as string,
                M_SpAreaName = row["M_SPAREANAME"] as string
            };
        }

        /// <summary>
        /// Adds a login user (when it has no Id: its platform user id C_YHID, else a new one); it becomes the current user.
        /// </summary>
        public void InsertUser(PLATFORM_USER user)
        {
            if (string.IsNullOrEmpty(user.Id))
            {
                // C_YHID is preferred as the key. A GUID is used only when C_YHID is null.
                user.Id = user.C_YHID ?? Guid.NewGuid().ToString("N");
            }
            // UserValues stamps M_XGSJ with now, which is what makes this row the current user.
            Execute("INSERT INTO PLATFORM_USER (" + UserColumns + ", M_XGSJ) VALUES (@ID, @C_SHBH, @C_MC, @M_JMMC, @C_ZFLX, @C_SFZH, @C_YHID, @M_KJBM, @M_QYBM, @M_QHT, @M_GLH, @M_ZFID, @M_YXQZ, @C_XGR, @M_XGSJ)", UserValues(user));
        }

        /// <summary>
        /// Writes the login user over the row with its Id, which becomes its platform user id C_YHID when it has
        /// one; it becomes the current user.
        /// </summary>
        public void UpdateUser(PLATFORM_USER user)
        {
            // WHERE matches the old key in @ID, while SET may move ID to @C_YHID; a null C_YHID
            // keeps ID. user.Id itself is not changed, so it no longer matches the row after such
            // a move. Every column is written, so null members clear stored values.
            Execute("UPDATE PLATFORM_USER SET ID = IFNULL(@C_YHID, ID), C_SHBH = @C_SHBH, C_MC = @C_MC, M_JMMC = @M_JMMC, C_ZFLX = @C_ZFLX, C_SFZH = @C_SFZH, C_YHID = @C_YHID, M_KJBM = @M_KJBM, M_QYBM = @M_QYBM, M_QHT = @M_QHT, M_GLH = @M_GLH, M_ZFID = @M_ZFID, M_YXQZ = @M_YXQZ, C_XGR = @C_XGR, M_XGSJ = @M_XGSJ WHERE ID = @ID", UserValues(user));
        }

        /// <summary>
        /// The companies whose tax number is the account number.
        /// </summary>
        public DataResult<List<COMPANY_INFO>> GetCompanyInfoByAccountNo(string accountNo)
        {
            // TAXNO must match exactly.
            DataTable table = Query("SELECT INTERNALID, TAXNO, CHARGECODE, CHARGE_LOGON_ID, CUSNAME, CHARGE_PASSWORD, CUSCODE, ENDDATE FROM COMPANY_INFO WHERE TAXNO = @TAXNO",
                new Dictionary<string, object> { { "@TAXNO", accountNo } });
            List<COMPANY_INFO> list = table.Rows.Cast<DataRow>().Select(row => new COMPANY_INFO
            {
                INTERNALID = row["INTERNALID"] as string,
                TAXNO = row["TAXNO"] as string,
                CHARGECODE = row["CHARGECODE"] as string,
                CHARGE_LOGON_ID = row["CHARGE_LOGON_ID"] as string,
                CUSNAME = row["CUSNAME"] as string,
                CHARGE_PASSWORD = row["CHARGE_PASSWORD"] as string,
                CUSCODE = row["CUSCODE"] as string,
                ENDDATE = ToDate(row["ENDDATE"])
            }).ToList();
            // ReturnValue is never null; an unknown account gives an empty list.
            return new DataResult<List<COMPANY_INFO>> { ReturnValue = list };
        }

        public void AddEntity(COMPANY_INFO entity)
        {
            Execute("INSERT INTO COMPANY_INFO (INTERNALID, TAXNO, CHARGECODE, CHARGE_LOGON_ID, CUSNAME, CHARGE_PASSWORD, CUSCODE, ENDDATE) VALUES (@INTERNALID, @TAXNO, @CHARGECODE, @CHARGE_LOGON_ID, @CUSNAME, @CHARGE_PASSWORD, @CUSCODE, @ENDDATE)", CompanyValues(entity));
        }

        /// <summary>
        /// Writes the company over the row with its INTERNALID.
        /// </summary>
        public void UpdateEntity(COMPANY_INFO entity)
        {
            // Every column is written, so null members clear stored values. An INTERNALID with no
            // row updates nothing.
            Execute("UPDATE COMPANY_INFO SET TAXNO = @TAXNO, CHARGECODE = @CHARGECODE, CHARGE_LOGON_ID = @CHARGE_LOGON_ID, CUSNAME = @CUSNAME, CHARGE_PASSWORD = @CHARGE_PASSWORD, CUSCODE = @CUSCODE, ENDDATE = @ENDDATE WHERE INTERNALID = @INTERNALID", CompanyValues(entity));
        }

        /// <summary>
        /// Keeps the province (its short name); one already kept stays as it is.
        /// </summary>
        public void InsertProvince(string jc)
        {
            // A repeated JC is skipped only if JC has a unique constraint; OR IGNORE turns that
            // violation into no change.
            Execute("INSERT OR IGNORE INTO PLATFORM_PROVINCE (JC) VALUES (@JC)", new Dictionary<string, object> { { "@JC", jc } });
        }

        private static DataTable Query(string sql, IDictionary<string, object> parameters)
        {
            // Only the first table of the result is returned.
            return DBUtils.GetInstance().ExcuteDataset(sql, CommandType.Text, parameters).Tables[0];
        }

        private static void Execute(string sql, IDictionary<string, object> parameters)
        {
            DBUtils.GetInstance().ExcuteNonQuery(sql, parameters);
        }

        private static PLATFORM_USER ToUser(DataRow row)
        {
            return new PLATFORM_USER
            {
                Id = row["ID"] as string,
                C_SHBH = row["C_SHBH"] as string,
                C_MC = row["C_MC"] as string,
                M_JMMC = row["M_JMMC"] as string,
                C_ZFLX = row["C_ZFLX"] as string,
                C_SFZH = row["C_SFZH"] as string,
                C_YHID = row["C_YHID"] as string,
                M_KJBM = row["M_KJBM"] as string,
                M_QYBM = row["M_QYBM"] as string,
                M_QHT = row["M_QHT"] as string,
                M_GLH = row["M_GLH"] as string,
                M_ZFID = row["M_ZFID"] as string,
                M_YXQZ = ToDate(row["M_YXQZ"]),
                C_XGR = row["C_XGR"] as string
            };
        }

        private static Dictionary<string, object> UserValues(PLATFORM_USER user)
        {
            return new Dictionary<string, object>
            {
                { "@ID", user.Id },
                { "@C_SHBH", user.C_SHBH },
                { "@C_MC", user.C_MC },
                { "@M_JMMC", user.M_JMMC },
                { "@C_ZFLX", user.C_ZFLX },
                { "@C_SFZH", user.C_SFZH },
                { "@C_YHID", user.C_YHID },
                { "@M_KJBM", user.M_KJBM },
                { "@M_QYBM", user.M_QYBM },
                { "@M_QHT", user.M_QHT },
                { "@M_GLH", user.M_GLH },
                { "@M_ZFID", user.M_ZFID },
                { "@M_YXQZ", user.M_YXQZ },
                { "@C_XGR", user.C_XGR },
                { "@M_XGSJ", DateTime.Now }
            };
        }

        private static Dictionary<string, object> CompanyValues(COMPANY_INFO entity)
        {
            return new Dictionary<string, object>
            {
                { "@INTERNALID", entity.INTERNALID },
                { "@TAXNO", entity.TAXNO },
                { "@CHARGECODE", entity.CHARGECODE },
                { "@CHARGE_LOGON_ID", entity.CHARGE_LOGON_ID },
                { "@CUSNAME", entity.CUSNAME },
                { "@CHARGE_PASSWORD", entity.CHARGE_PASSWORD },
                { "@CUSCODE", entity.CUSCODE },
                { "@ENDDATE", entity.ENDDATE }
            };
        }

        private static DateTime? ToDate(object value)
        {
            // null and DBNull both map to null. Text that does not parse makes Convert.ToDateTime
            // throw FormatException.
            return value == null || value is DBNull ? (DateTime?)null : Convert.ToDateTime(value);
        }
    }
}
