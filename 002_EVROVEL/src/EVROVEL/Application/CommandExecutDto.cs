using System;
using System.Collections.Generic;

namespace EVROVEL.Application
{
    /// <summary>
    /// 存储过程执行结果
    /// </summary>
    public class CommandExecutDto<T>
    {
        /// <summary>
        /// Query and Given are created with the object.
        /// </summary>
        public Query query { get; set; } = new Query();

        public class Query
        {
            public Given given { get; set; } = new Given();

            /// <summary>
            /// The list starts empty, never null, so it can be added to at once.
            /// </summary>
            public List<T> result { get; set; } = new List<T>();

            /// <summary>
            /// This stays null unless it is set.
            /// </summary>
            public Exception ex { get; set; }
        }

        public class Given
        {
            public bool ReturnValue { get; set; }
        }
    }
}
