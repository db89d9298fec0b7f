using System;
using System.Collections.Generic;
using EVROVEL.Application.Enties;

namespace EVROVEL.Main.LoginForm.BusinessLogic
{
    /// <summary>
    /// Areas for the area pickers.
    /// </summary>
    public class PlatformAllareaBLL
    {
        /// <summary>
        /// The areas below the parent id.
        /// </summary>
        public List<PlATFORM_ALLAREA> GetAreaByPid(string pid)
        {
            throw new NotImplementedException("[6] Area choice and the expiry notice work on the local database (002)");
        }

        /// <summary>
        /// The area with the code, or null.
        /// </summary>
        public PlATFORM_ALLAREA GetAreaByCode(string code)
        {
            throw new NotImplementedException("[6] Area choice and the expiry notice work on the local database (002)");
        }
    }
}
