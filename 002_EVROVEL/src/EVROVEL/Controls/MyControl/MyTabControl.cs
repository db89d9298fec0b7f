using System.Windows.Forms;

namespace EVROVEL.Controls.MyControl
{
    /// <summary>
    /// Tab control of the personal centre.
    /// </summary>
    public class MyTabControl : TabControl
    {
        /// <summary>
        /// It fills the panel that holds it.
        /// </summary>
        public MyTabControl()
        {
            Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Whether the tabs show a badge; null keeps the default.
        /// </summary>
        public bool? BadgeVisibility { get; set; }

        /// <summary>
        /// Whether the margin cut between the tabs is shown; null keeps the default.
        /// </summary>
        public bool? CutMarginVisibility { get; set; }
    }
}
