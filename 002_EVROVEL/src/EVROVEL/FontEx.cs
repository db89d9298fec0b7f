using System.Drawing;

namespace EVROVEL
{
    /// <summary>
    /// Fonts of the payment pages (system fonts).
    /// </summary>
    public static class FontEx
    {
        /// <summary>
        /// Company name.
        /// </summary>
        public static Font 公司 { get; } = new Font(FontFamily.GenericSansSerif, 10.5f, FontStyle.Bold);

        /// <summary>
        /// Taxpayer number.
        /// </summary>
        public static Font 统一社会信用代码 { get; } = new Font(FontFamily.GenericSansSerif, 10.5f);

        /// <summary>
        /// The tiles' names.
        /// </summary>
        public static Font 受票方统一社会信用代码 { get; } = new Font(FontFamily.GenericSansSerif, 9f);
    }
}
