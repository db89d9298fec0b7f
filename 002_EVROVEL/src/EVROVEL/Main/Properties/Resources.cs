using System.Drawing;

namespace EVROVEL.Main.Properties
{
    /// <summary>
    /// The program's pictures. The original pictures are not part of the source: each one is a blank
    /// (transparent) placeholder of its place's size, created once.
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// Close button.
        /// </summary>
        internal static Bitmap close { get; } = new Bitmap(28, 25);

        /// <summary>
        /// Background of the area choice.
        /// </summary>
        internal static Bitmap bgphoto { get; } = new Bitmap(472, 237);

        /// <summary>
        /// Background of the message views.
        /// </summary>
        internal static Bitmap bg { get; } = new Bitmap(666, 400);

        /// <summary>
        /// Pictures of the first-run guide: the cover, then the six steps.
        /// </summary>
        internal static Bitmap _0 { get; } = new Bitmap(800, 500);
        internal static Bitmap _1 { get; } = new Bitmap(800, 500);
        internal static Bitmap _2 { get; } = new Bitmap(800, 500);
        internal static Bitmap _3 { get; } = new Bitmap(800, 500);
        internal static Bitmap _4 { get; } = new Bitmap(800, 500);
        internal static Bitmap _5 { get; } = new Bitmap(800, 500);
        internal static Bitmap _6 { get; } = new Bitmap(800, 500);

        /// <summary>
        /// Pager buttons: the page numbers and the back and forward arrows.
        /// </summary>
        internal static Bitmap chat_byview_hover { get; } = new Bitmap(26, 26);
        internal static Bitmap chat_byview_unclick { get; } = new Bitmap(26, 26);
        internal static Bitmap chat_byview_down { get; } = new Bitmap(26, 26);
        internal static Bitmap chat_left_unclick { get; } = new Bitmap(26, 26);
        internal static Bitmap chat_left_hover { get; } = new Bitmap(26, 26);
        internal static Bitmap chat_right_unclick { get; } = new Bitmap(26, 26);
        internal static Bitmap chat_right_hover { get; } = new Bitmap(26, 26);
    }
}
