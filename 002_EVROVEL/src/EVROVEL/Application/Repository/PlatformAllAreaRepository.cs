using System;
using System.Collections.Generic;
using System.Data;
using EVROVEL.Application.Enties;

namespace EVROVEL.Application.Repository
{
    /// <summary>
    /// The area table PlATFORM_ALLAREA.
    /// </summary>
    public class PlatformAllAreaRepository
    {
        /// <summary>
        /// Runs the query on the area table.
        /// </summary>
        public DataTable SearchBy(string sql)
        {
            throw new NotImplementedException("[6] Area choice and the expiry notice work on the local database (002)");
        }

        public List<PlATFORM_ALLAREA> GetModelList(Func<PlATFORM_ALLAREA, bool> predicate)
        {
            throw new NotImplementedException("[6] Area choice and the expiry notice work on the local database (002)");
        }

        /// <summary>
        /// The area with the code, or null.
        /// </summary>
        public PlATFORM_ALLAREA GetModel(string code)
        {
            throw new NotImplementedException("[6] Area choice and the expiry notice work on the local database (002)");
        }
    }
}
