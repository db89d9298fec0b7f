using System.Collections.Generic;

namespace EVROVEL.Application.DTO
{
    /// <summary>
    /// One page of past messages.
    /// </summary>
    public class CusHistoryInfoRet
    {
        public List<CusInfoItem> items { get; set; }
    }
}
