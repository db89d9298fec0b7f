// Stand-in for the BriveLinComponents WinForms library: its corner-radius extension on TableLayoutPanel, as 002 calls it.
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Ui;

namespace BriveLinComponents.BGControls.DropDown
{
    /// <summary>
    /// Lives in the DropDown namespace because that is the one BriveLin namespace BGAreaSelection imports.
    /// </summary>
    public static class TableLayoutPanelExtensions
    {
        private static readonly ConditionalWeakTable<TableLayoutPanel, StrongBox<int>> radii =
            new ConditionalWeakTable<TableLayoutPanel, StrongBox<int>>();

        /// <summary>
        /// The radius the panel's corners are rounded with (0 until set).
        /// </summary>
        public static int GetRadius(this TableLayoutPanel panel)
        {
            return radii.TryGetValue(panel, out var radius) ? radius.Value : 0;
        }

        /// <summary>
        /// Rounds the panel's corners with the given radius, now and whenever its size changes.
        /// </summary>
        public static void SetRadius(this TableLayoutPanel panel, int radius)
        {
            if (!radii.TryGetValue(panel, out var box))
            {
                box = new StrongBox<int>();
                radii.Add(panel, box);
                panel.SizeChanged += (sender, e) => Round((TableLayoutPanel)sender);
            }
            box.Value = radius;
            Round(panel);
        }

        private static void Round(TableLayoutPanel panel)
        {
            var old = panel.Region;
            int radius = panel.GetRadius();
            if (radius <= 0 || panel.Width <= 0 || panel.Height <= 0)
                panel.Region = null;
            else
                using (var path = Shapes.Rounded(new Rectangle(Point.Empty, panel.Size), radius))
                    panel.Region = new Region(path);
            old?.Dispose();
        }
    }
}
