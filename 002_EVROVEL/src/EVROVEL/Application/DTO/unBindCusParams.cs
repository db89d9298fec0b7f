using System.Collections.Generic;

namespace EVROVEL.Application.DTO
{
    /// <summary>
    /// Request unbinding taxpayers from a user.
    /// </summary>
    public class unBindCusParams
    {
        public string uid { get; set; }
        public List<string> customerNoList { get; set; }
    }
}
