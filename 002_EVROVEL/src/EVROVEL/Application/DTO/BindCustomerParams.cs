using System.Collections.Generic;
using EVROVEL.Application.Enties;

namespace EVROVEL.Application.DTO
{
    /// <summary>
    /// Request binding taxpayers to a user.
    /// </summary>
    public class BindCustomerParams
    {
        public string phone { get; set; }
        public string uid { get; set; }
        public List<PLATFORM_CUSTOM> PLATFORM_CUSTOM { get; set; }
    }
}
