using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using EVROVEL.Application.Enties;

namespace EVROVEL.Application.Repository
{
    /// <summary>
    /// The area table PlATFORM_ALLAREA.
    /// </summary>
    public class PlatformAllAreaRepository
    {
        private static readonly string[] Columns = typeof(PlATFORM_ALLAREA).GetProperties().Select(p => p.Name).ToArray();

        /// <summary>
        /// Runs the query on the area table.
        /// </summary>
        public DataTable SearchBy(string sql)
        {
            return DBUtils.GetInstance().ExcuteDataset(sql, CommandType.Text, null).Tables[0];
        }

        /// <summary>
        /// The areas the predicate keeps, in the table's order.
        /// </summary>
        public List<PlATFORM_ALLAREA> GetModelList(Func<PlATFORM_ALLAREA, bool> predicate)
        {
            DataRowCollection rows = RowMapper.Query("SELECT " + string.Join(", ", Columns) + " FROM PlATFORM_ALLAREA", null);
            return rows.Cast<DataRow>().Select(row => RowMapper.ToEntity<PlATFORM_ALLAREA>(row, Columns)).Where(predicate).ToList();
        }

        /// <summary>
        /// The area with the code (AREA_CODE), or null.
        /// </summary>
        public PlATFORM_ALLAREA GetModel(string code)
        {
            return GetModelList(p => p.AREA_CODE == code).FirstOrDefault();
        }
    }
}
