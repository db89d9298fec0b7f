using System;

namespace EVROVEL.Application
{
    public static class ObjectExtension
    {
        /// <summary>
        /// 转换为 bool;null 为 false
        /// </summary>
        public static bool ToBoolean(this object value)
        {
            return value != null && Convert.ToBoolean(value);
        }
    }
}
