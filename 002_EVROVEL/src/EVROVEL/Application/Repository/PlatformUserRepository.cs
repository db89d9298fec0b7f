using System;
using System.Collections.Generic;
using System.Data;
using EVROVEL.Application.Enties;

namespace EVROVEL.Application.Repository
{
    /// <summary>
    /// The users' areas.
    /// </summary>
    public class PlatformUserRepository
    {
        /// <summary>
        /// The areas below the parent code (PPCODE; provinces are below "86").
        /// </summary>
        public List<PlATFORM_ALLAREA> GetProvinceByPid(string pid)
        {
            return new PlatformAllAreaRepository().GetModelList(p => p.PPCODE == pid);
        }

        /// <summary>
        /// Stores the organ (name and id) the user chose by province, city and district as the
        /// local user's area (M_SPAREANAME, M_SPAREACODE); InteractData is the number of rows changed.
        /// </summary>
        public RepositoryResult updateUserAreaInfo(string userId, string szsf, string szsfid, string szcs, string szcsid, string szqx, string szqxid, string organ, string organId)
        {
            int rows = DBUtils.GetInstance().ExcuteNonQuery("UPDATE PLATFORM_USER SET M_SPAREACODE = @M_SPAREACODE, M_SPAREANAME = @M_SPAREANAME WHERE ID = @ID",
                new Dictionary<string, object> { { "@M_SPAREACODE", organId }, { "@M_SPAREANAME", organ }, { "@ID", userId } });
            return new RepositoryResult { IsSuccess = true, InteractData = rows, Message = rows > 0 ? null : "没有找到该用户" };
        }

        /// <summary>
        /// The local database keeps no menus of its own: nothing to load.
        /// </summary>
        public void LoadMenus()
        {
        }

        /// <summary>
        /// The stored user (its id and area) with this id; null when there is none.
        /// </summary>
        public object FindSkinUserOrdersBySkinId(string userId)
        {
            DataRowCollection rows = RowMapper.Query("SELECT ID, M_SPAREACODE, M_SPAREANAME FROM PLATFORM_USER WHERE ID = @ID", new Dictionary<string, object> { { "@ID", userId } });
            return rows.Count == 0 ? null : rows[0];
        }
    }
}
