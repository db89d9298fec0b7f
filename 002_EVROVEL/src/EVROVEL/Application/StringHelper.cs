using System;

namespace EVROVEL.Application
{
    public static class StringHelper
    {
        /// <summary>
        /// Days from now to the end date; 0 when there is no end date.
        /// </summary>
        public static int GetDiffDateDays(DateTime? endDate, DateTime now)
        {
            if (endDate == null)
            {
                return 0;
            }
            return (endDate.Value.Date - now.Date).Days;
        }
    }
}
