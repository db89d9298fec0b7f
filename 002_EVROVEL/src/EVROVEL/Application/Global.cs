using System.Drawing;
using EVROVEL.Application.Enties;

namespace EVROVEL.Application
{
    /// <summary>
    /// State shared by the windows of one session.
    /// </summary>
    public static class Global
    {
        /// <summary>
        /// The taxpayer the platform user works for.
        /// </summary>
        public static CLIENT_CUSTOMERINFO currentCust { get; set; }

        /// <summary>
        /// Whether the customer list should be synchronised.
        /// </summary>
        public static bool bShouldTbCus { get; set; }

        /// <summary>
        /// Background of the message views.
        /// </summary>
        public static Image bgImage { get; set; }

        /// <summary>
        /// Where the loading window is placed.
        /// </summary>
        public static Point LOC_CENTER { get; set; }
    }
}
