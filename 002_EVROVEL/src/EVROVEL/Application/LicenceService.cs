using System.Data;
using EVROVEL.Application.Enties;
using EVROVEL.Infrastructure.IServices;

namespace EVROVEL.Application
{
    /// <summary>
    /// The licensed user kept in the local database (APP_USER, one row).
    /// </summary>
    public class LicenceService : ILicenceService
    {
        private static readonly string[] Columns = { "PROVINCE", "PROVINCEID", "CITY", "CITYID", "COUNTRY", "COUNTRYID", "AGENTID", "AGENTNAME" };

        /// <summary>
        /// The licensed user with its region and agent (a BA_APP_USER); an empty one when none is stored.
        /// </summary>
        public APP_USER LicenceUser
        {
            get
            {
                DataRowCollection rows = RowMapper.Query("SELECT " + string.Join(", ", Columns) + " FROM APP_USER LIMIT 1", null);
                return rows.Count == 0 ? new BA_APP_USER() : RowMapper.ToEntity<BA_APP_USER>(rows[0], Columns);
            }
        }

        /// <summary>
        /// Writes the user's region and agent over the stored licensed user.
        /// </summary>
        public void SaveLicenceUser(BA_APP_USER user)
        {
            DBUtils.GetInstance().ExcuteNonQuery("UPDATE APP_USER SET " + RowMapper.Assignments(Columns), RowMapper.ToValues(user, Columns));
        }
    }
}
