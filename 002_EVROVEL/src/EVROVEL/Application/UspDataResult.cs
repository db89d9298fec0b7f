using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace EVROVEL.Application
{
    /// <summary>
    /// usp 查询结果:ReturnValue 为是否成功,Rows 为结果行
    /// </summary>
    public class UspDataResult : DataResult<object>
    {
        public List<JObject> Rows { get; set; }

        /// <summary>
        /// 把结果行转换为 T
        /// </summary>
        public IEnumerable<T> ToModel<T>()
        {
            return Rows.Select(r => r.ToObject<T>());
        }
    }
}
