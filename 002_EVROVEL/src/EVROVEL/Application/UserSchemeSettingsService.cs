using System.Collections.Generic;
using System.Data;
using System.Linq;
using EVROVEL.Application.Enties;

namespace EVROVEL.Application
{
    public static class UserSchemeSettingsService
    {
        /// <summary>
        /// The users' setting rows of one scheme, with the scheme (INCLUDE) and label they belong to.
        /// </summary>
        public static List<PLATFORM_USER> AllUserSchemeByUser(string combinationLabel, string schemeClass)
        {
            // INCLUDE and COMBINATIONLABEL are appended so each row carries its scheme and label.
            // The SELECT and the mapping use this same list.
            string[] columns = SchemeUserService.Columns.Concat(new[] { "INCLUDE", "COMBINATIONLABEL" }).ToArray();
            // SCHEMECLASS only filters; it is not read back into the entity.
            DataRowCollection rows = RowMapper.Query("SELECT " + string.Join(", ", columns) + " FROM PLATFORM_USER WHERE COMBINATIONLABEL = @COMBINATIONLABEL AND SCHEMECLASS = @SCHEMECLASS",
                new Dictionary<string, object> { { "@COMBINATIONLABEL", combinationLabel }, { "@SCHEMECLASS", schemeClass } });
            return rows.Cast<DataRow>().Select(row => RowMapper.ToEntity<PLATFORM_USER>(row, columns)).ToList();
        }
    }
}
