using System;

namespace EVROVEL.Framework
{
    public static class ExceptionDeal
    {
        /// <summary>
        /// The message of the innermost exception; empty when there is no exception.
        /// </summary>
        public static string GetExceptionMessage(Exception ex)
        {
            if (ex == null)
            {
                return string.Empty;
            }
            return ex.GetBaseException().Message;
        }
    }
}
