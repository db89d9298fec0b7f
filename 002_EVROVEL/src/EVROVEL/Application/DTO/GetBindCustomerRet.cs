using System.Collections.Generic;
using EVROVEL.Application.Enties;

namespace EVROVEL.Application.DTO
{
    /// <summary>
    /// One page of the taxpayers bound to a user.
    /// </summary>
    public class GetBindCustomerRet
    {
        public List<PLATFORM_CUSTOM> items { get; set; }
    }
}
