using System;

namespace EVROVEL.Application
{
    /// <summary>
    /// Answer of a platform call: whether it succeeded and what it returned.
    /// </summary>
    public class ReturnType<T>
    {
        /// <summary>
        /// Whether the platform reported success.
        /// </summary>
        public bool rettypesuccess { get; set; }
        /// <summary>
        /// What the platform returned.
        /// </summary>
        public T retp { get; set; }
        public bool IsSuccess { get; set; }
        public string Message { get; set; }
        public Exception Exception { get; set; }
    }
}
