// Stand-in for the CSkin (CCWin) WinForms skin library: its skinned button, only the members 002 calls.
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using CCWin.SkinClass;
using Ui;

namespace CCWin.SkinControl
{
    /// <summary>
    /// A button that paints itself: a face in the colour or image of its state (normal, mouse over,
    /// pressed), a border and its text.
    /// </summary>
    public class SkinButton : Button
    {
        private const int CornerRadius = 6;

        private ControlState state;
        private bool pressed;
        private ToolTip hint;
        private Color baseColor = SystemColors.Control;
        private Color borderColor;
        private Color downColor, ycolor, mcolor, tcolor;
        private Color foreNormalColor, foreHoverColor, foreDownColor, foreDisableColor;
        private Image normlBack, mouseBack, downBack, rectBack;
        private RoundStyle roundStyle;

        /// <summary>
        /// Face colour.
        /// </summary>
        public Color BaseColor { get => baseColor; set { baseColor = value; Invalidate(); } }

        /// <summary>
        /// Face colour in the normal state (BaseColor while empty).
        /// </summary>
        public Color Ycolor { get => ycolor; set { ycolor = value; Invalidate(); } }

        /// <summary>
        /// Face colour while the mouse is over the button (BaseColor while empty).
        /// </summary>
        public Color Mcolor { get => mcolor; set { mcolor = value; Invalidate(); } }

        /// <summary>
        /// Face colour while the button is pressed (BaseColor while empty).
        /// </summary>
        public Color DownColor { get => downColor; set { downColor = value; Invalidate(); } }

        /// <summary>
        /// Colour of the border (none while empty or transparent).
        /// </summary>
        public Color BorderColor { get => borderColor; set { borderColor = value; Invalidate(); } }

        /// <summary>
        /// Text colour (ForeColor while empty); the Fore*Color members override it per state.
        /// </summary>
        public Color TColor { get => tcolor; set { tcolor = value; Invalidate(); } }

        public Color ForeNormalColor { get => foreNormalColor; set { foreNormalColor = value; Invalidate(); } }

        public Color ForeHoverColor { get => foreHoverColor; set { foreHoverColor = value; Invalidate(); } }

        public Color ForeDownColor { get => foreDownColor; set { foreDownColor = value; Invalidate(); } }

        public Color ForeDisableColor { get => foreDisableColor; set { foreDisableColor = value; Invalidate(); } }

        /// <summary>
        /// Face image in the normal state.
        /// </summary>
        public Image NormlBack { get => normlBack; set { normlBack = value; Invalidate(); } }

        /// <summary>
        /// Face image while the mouse is over the button.
        /// </summary>
        public Image MouseBack { get => mouseBack; set { mouseBack = value; Invalidate(); } }

        /// <summary>
        /// Face image while the button is pressed.
        /// </summary>
        public Image DownBack { get => downBack; set { downBack = value; Invalidate(); } }

        /// <summary>
        /// Image drawn over the whole button in every state, under the state's image.
        /// </summary>
        public Image RectBack { get => rectBack; set { rectBack = value; Invalidate(); } }

        /// <summary>
        /// The state shown until the mouse changes it.
        /// </summary>
        public ControlState ControlState { get => state; set { state = value; Invalidate(); } }

        public RoundStyle RoundStyle { get => roundStyle; set { roundStyle = value; Invalidate(); } }

        public DrawStyle DrawType { get; set; }

        public bool IsPalaceColor { get; set; }

        public bool Palace { get; set; }

        /// <summary>
        /// Side length its owner lays the button out with.
        /// </summary>
        public int ItemSize { get; set; }

        /// <summary>
        /// Whether the button's text shows as a tip while the mouse rests on it.
        /// </summary>
        public bool ShowHint
        {
            get => hint != null;
            set
            {
                if (value && hint == null)
                {
                    hint = new ToolTip();
                    hint.SetToolTip(this, Text);
                }
                else if (!value && hint != null)
                {
                    hint.Dispose();
                    hint = null;
                }
            }
        }

        protected override void OnTextChanged(System.EventArgs e)
        {
            base.OnTextChanged(e);
            hint?.SetToolTip(this, Text);
        }

        protected override void OnMouseEnter(System.EventArgs e)
        {
            base.OnMouseEnter(e);
            ControlState = ControlState.Hover;
        }

        protected override void OnMouseLeave(System.EventArgs e)
        {
            base.OnMouseLeave(e);
            pressed = false;
            ControlState = ControlState.Normal;
        }

        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            base.OnMouseDown(mevent);
            pressed = true;
            Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            base.OnMouseUp(mevent);
            pressed = false;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            var g = pevent.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            var bounds = new Rectangle(0, 0, Width - 1, Height - 1);
            using (var path = Shapes.Rounded(bounds, roundStyle == RoundStyle.All ? CornerRadius : 0))
            {
                using (var brush = new SolidBrush(FaceColor()))
                    g.FillPath(brush, path);
                if (rectBack != null)
                    g.DrawImage(rectBack, ClientRectangle);
                var image = pressed ? downBack : state == ControlState.Hover ? mouseBack : normlBack;
                if (image != null)
                    g.DrawImage(image, ClientRectangle);
                if (borderColor.A > 0)
                    using (var pen = new Pen(borderColor))
                        g.DrawPath(pen, path);
            }
            TextRenderer.DrawText(g, Text, Font, ClientRectangle, TextColor(),
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                hint?.Dispose();
            base.Dispose(disposing);
        }

        private Color FaceColor()
        {
            var color = pressed ? downColor : state == ControlState.Hover ? mcolor : ycolor;
            return color.IsEmpty ? baseColor : color;
        }

        private Color TextColor()
        {
            var color = !Enabled ? foreDisableColor
                : pressed ? foreDownColor
                : state == ControlState.Hover ? foreHoverColor
                : foreNormalColor;
            if (!color.IsEmpty)
                return color;
            if (!Enabled)
                return SystemColors.GrayText;
            return tcolor.IsEmpty ? ForeColor : tcolor;
        }
    }
}
