using System.Collections.Generic;
using System.Data;
using System.Linq;
using EVROVEL.Application.Enties;
using EVROVEL.Common;

namespace EVROVEL.Application
{
    /// <summary>
    /// The custom records of the current user (PLATFORM_CUSTOM, each with its fav in PLATFORM_FAVCUSTOM).
    /// </summary>
    public static class CustomService
    {
        /// <summary>
        /// The columns of PLATFORM_CUSTOM, named as PLATFORM_CUSTOM's members.
        /// </summary>
        public static readonly string[] Columns = { "ID", "AGENTID", "AGENTCODE", "ARGS", "CREATETIME", "EDITTIME", "GROUPS", "KEYS", "NAME", "PARENTNAME", "STATUS", "TAG", "TAG2", "TAG3", "TYPE", "USER", "VALUE" };

        /// <summary>
        /// The records of the type, with their fav's value in FAV.
        /// </summary>
        public static IList<PLATFORM_CUSTOM> AllUserCustomByType(CustomType type)
        {
            DataRowCollection rows = RowMapper.Query("SELECT c.*, f.VALUE AS FAVVALUE FROM PLATFORM_CUSTOM c LEFT JOIN PLATFORM_FAVCUSTOM f ON f.CUSTOMID = c.ID WHERE c.TYPE = @TYPE",
                new Dictionary<string, object> { { "@TYPE", (int)type } });
            return rows.Cast<DataRow>().Select(row =>
            {
                PLATFORM_CUSTOM entity = RowMapper.ToEntity<PLATFORM_CUSTOM>(row, Columns);
                entity.FAV = row["FAVVALUE"] as string == null ? null : new FavValue { Value = (string)row["FAVVALUE"] };
                return entity;
            }).ToList();
        }

        /// <summary>
        /// Adds the record as a new entry (a new ID) together with its fav: FAVS, or else the value of FAV.
        /// </summary>
        public static void AddUserCustomWithfav(PLATFORM_CUSTOM entity)
        {
            entity.ID = UUID.GetUUID();
            DBUtils.GetInstance().ExcuteNonQuery("INSERT INTO PLATFORM_CUSTOM (" + string.Join(", ", Columns) + ") VALUES (@" + string.Join(", @", Columns) + ")", RowMapper.ToValues(entity, Columns));
            FavCustom fav = entity.FAVS ?? (entity.FAV == null ? null : new FavCustom { VALUE = entity.FAV.Value });
            if (fav != null)
            {
                DBUtils.GetInstance().ExcuteNonQuery("INSERT INTO PLATFORM_FAVCUSTOM (CUSTOMID, KEYS, VALUE) VALUES (@CUSTOMID, @KEYS, @VALUE)",
                    new Dictionary<string, object> { { "@CUSTOMID", entity.ID }, { "@KEYS", fav.KEYS }, { "@VALUE", fav.VALUE } });
            }
        }
    }
}
