// Part of the UI stand-ins (CCWin, BriveLinComponents): the rounded outline their painting shares; no library of its own.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Ui
{
    internal static class Shapes
    {
        /// <summary>
        /// The outline of a rectangle whose four corners are rounded with the given radius (0: square corners).
        /// </summary>
        internal static GraphicsPath Rounded(Rectangle bounds, int radius)
        {
            var path = new GraphicsPath();
            int diameter = Math.Min(radius * 2, Math.Min(bounds.Width, bounds.Height));
            if (diameter <= 0)
            {
                path.AddRectangle(bounds);
                return path;
            }
            path.AddArc(bounds.Left, bounds.Top, diameter, diameter, 180, 90);
            path.AddArc(bounds.Right - diameter, bounds.Top, diameter, diameter, 270, 90);
            path.AddArc(bounds.Right - diameter, bounds.Bottom - diameter, diameter, diameter, 0, 90);
            path.AddArc(bounds.Left, bounds.Bottom - diameter, diameter, diameter, 90, 90);
            path.CloseFigure();
            return path;
        }
    }
}
