using System.Drawing;

namespace EVROVEL.Application
{
    /// <summary>
    /// The windows' icons. The original pictures are not part of the source: each one is a blank
    /// (transparent) placeholder of its place's size, created once.
    /// </summary>
    public static class Images
    {
        /// <summary>
        /// Password shown / hidden.
        /// </summary>
        public static Bitmap 眼_开 { get; } = new Bitmap(20, 20);
        public static Bitmap 眼_阖 { get; } = new Bitmap(20, 20);

        public static Bitmap PersonalCenterFrm_关闭 { get; } = new Bitmap(20, 20);
        public static Bitmap PersonalCenterFrm_修改 { get; } = new Bitmap(16, 16);

        /// <summary>
        /// Mark of the messages already read.
        /// </summary>
        public static Bitmap CurrentInvoice_已看 { get; } = new Bitmap(80, 20);
    }
}
