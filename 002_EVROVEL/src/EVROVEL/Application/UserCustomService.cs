using System.Collections.Generic;
using System.Data;
using System.Linq;
using EVROVEL.Application.Enties;
using EVROVEL.Infrastructure.IServices;

namespace EVROVEL.Application
{
    /// <summary>
    /// ICustomService over the local database (CustomService).
    /// </summary>
    public class UserCustomService : ICustomService
    {
        public PLATFORM_CUSTOM QueryCustomByGroupsName(string name)
        {
            DataRowCollection rows = RowMapper.Query("SELECT * FROM PLATFORM_CUSTOM WHERE NAME = @NAME", new Dictionary<string, object> { { "@NAME", name } });
            // Only the first row with that NAME is returned; none gives null.
            return rows.Count == 0 ? null : RowMapper.ToEntity<PLATFORM_CUSTOM>(rows[0], CustomService.Columns);
        }

        public void UpdateDBbyTable(PLATFORM_CUSTOM entity, params string[] columns)
        {
            // Column names go into the SQL text as given, so they must be real column names. ID is
            // added to the values only for the WHERE.
            DBUtils.GetInstance().ExcuteNonQuery("UPDATE PLATFORM_CUSTOM SET " + RowMapper.Assignments(columns) + " WHERE ID = @ID", RowMapper.ToValues(entity, columns.Concat(new[] { "ID" })));
        }

        public void AddUserCustomWithfav(PLATFORM_CUSTOM entity)
        {
            CustomService.AddUserCustomWithfav(entity);
        }

        public IEnumerable<PLATFORM_CUSTOM> AllUserCustomByType(CustomType type)
        {
            return CustomService.AllUserCustomByType(type);
        }
    }
}
