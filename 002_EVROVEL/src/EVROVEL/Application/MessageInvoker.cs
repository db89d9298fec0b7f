using System;

namespace EVROVEL.Application
{
    /// <summary>
    /// 远程调用执行器
    /// </summary>
    public static class MessageInvoker
    {
        /// <summary>
        /// 执行调用;异常时 IsSuccess 为 false,Message 为异常消息
        /// </summary>
        public static InvokeResult Run<T>(LogCategories category, Func<T> func)
        {
            try
            {
                // The value func returns is dropped; only whether it throws decides IsSuccess.
                func();
                return new InvokeResult { IsSuccess = true };
            }
            catch (Exception ex)
            {
                // Only ex.Message is kept; the exception's type and stack are lost.
                return new InvokeResult { IsSuccess = false, Message = ex.Message };
            }
        }
    }

    /// <summary>
    /// 调用结果
    /// </summary>
    public class InvokeResult
    {
        public bool IsSuccess { get; set; }

        public string Message { get; set; }
    }
}
