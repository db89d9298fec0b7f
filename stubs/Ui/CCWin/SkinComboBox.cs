// Stand-in for the CSkin (CCWin) WinForms skin library: its skinned combo box, only the members 002 calls.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CCWin.SkinControl
{
    /// <summary>
    /// A combo box that draws its own items: the item under the mouse in ItemHoverColor, the closed
    /// box over the image of its state (normal, mouse over, dropped down).
    /// </summary>
    public class SkinComboBox : ComboBox
    {
        private bool hover;
        private Image normlBack, mouseBack, downBack;

        public SkinComboBox()
        {
            DrawMode = DrawMode.OwnerDrawFixed;
        }

        /// <summary>
        /// Background colour of the item under the mouse.
        /// </summary>
        public Color ItemHoverColor { get; set; }

        public Image NormlBack { get => normlBack; set { normlBack = value; Invalidate(); } }

        public Image MouseBack { get => mouseBack; set { mouseBack = value; Invalidate(); } }

        public Image DownBack { get => downBack; set { downBack = value; Invalidate(); } }

        public bool IsSelectedAlways { get; set; }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            hover = true;
            Invalidate();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            hover = false;
            Invalidate();
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            bool closedBox = (e.State & DrawItemState.ComboBoxEdit) != 0;
            bool hot = !closedBox && (e.State & DrawItemState.Selected) != 0 && !ItemHoverColor.IsEmpty;
            using (var brush = new SolidBrush(hot ? ItemHoverColor : e.BackColor))
                e.Graphics.FillRectangle(brush, e.Bounds);
            var image = !closedBox ? null : DroppedDown ? downBack : hover ? mouseBack : normlBack;
            if (image != null)
                e.Graphics.DrawImage(image, e.Bounds);
            if (e.Index >= 0)
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), Font, e.Bounds, hot ? ForeColor : e.ForeColor,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
            base.OnDrawItem(e);
        }
    }
}
