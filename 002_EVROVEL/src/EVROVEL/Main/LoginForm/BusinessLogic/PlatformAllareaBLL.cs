using System;
using System.Collections.Generic;
using EVROVEL.Application.Enties;
using EVROVEL.Application.Repository;

namespace EVROVEL.Main.LoginForm.BusinessLogic
{
    /// <summary>
    /// Areas for the area pickers.
    /// </summary>
    public class PlatformAllareaBLL
    {
        /// <summary>
        /// The areas below the parent id (AREA_PARENTID; provinces are below "0").
        /// </summary>
        public List<PlATFORM_ALLAREA> GetAreaByPid(string pid)
        {
            return new PlatformAllAreaRepository().GetModelList(p => p.AREA_PARENTID == pid);
        }

        /// <summary>
        /// The area with the code, or null.
        /// </summary>
        public PlATFORM_ALLAREA GetAreaByCode(string code)
        {
            return new PlatformAllAreaRepository().GetModel(code);
        }
    }
}
