using System.Collections.Generic;

namespace EVROVEL.Application
{
    /// <summary>
    /// OpenAPI GetAPIdataJson 应答
    /// </summary>
    public class SXT_OBJECT
    {
        public List<SXT_ITEM> data { get; set; }
    }

    /// <summary>
    /// OpenAPI 应答行
    /// </summary>
    public class SXT_ITEM
    {
        public string CURRENTORGNAME { get; set; }

        public string CURRENTAGENTCODE { get; set; }
    }
}
