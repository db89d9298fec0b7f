// Stand-in for the BriveLinComponents WinForms library: its text box with icon and clear button, only the members 002 calls.
using System.Drawing;
using System.Windows.Forms;

namespace BriveLinComponents.BGControls
{
    /// <summary>
    /// A borderless text box inside a padded area, with an optional icon on its left, an optional
    /// clear button on its right and an optional coloured frame.
    /// </summary>
    public class BGTextBox : UserControl
    {
        private const int Gap = 4;

        private readonly TextBox box = new TextBox { BorderStyle = BorderStyle.None };
        private readonly PictureBox icon = new PictureBox { SizeMode = PictureBoxSizeMode.Zoom, Visible = false };
        private readonly Label clearButton = new Label { Text = "×", TextAlign = ContentAlignment.MiddleCenter, Cursor = Cursors.Hand, Visible = false };
        private bool showIcon, showClear, showFrame;
        private Color frameColor, focusedFrameColor;

        public BGTextBox()
        {
            BackColor = SystemColors.Window;
            box.KeyPress += (sender, e) =>
            {
                if (NumberAndLetter && !char.IsControl(e.KeyChar) && !char.IsLetterOrDigit(e.KeyChar))
                    e.Handled = true;
            };
            box.GotFocus += (sender, e) => Invalidate();
            box.LostFocus += (sender, e) => Invalidate();
            clearButton.Click += (sender, e) => box.Clear();
            Controls.Add(box);
            Controls.Add(icon);
            Controls.Add(clearButton);
        }

        public enum IconAlign
        {
            Left
        }

        /// <summary>
        /// Image shown at the left of the text (none while null).
        /// </summary>
        public Image Icon
        {
            get => icon.Image;
            set
            {
                icon.Image = value;
                showIcon = icon.Visible = value != null;
                PerformLayout();
            }
        }

        public IconAlign IconPosition { get; set; }

        public bool IconIsButton { get; set; }

        public bool IsPwdIcon { get; set; }

        /// <summary>
        /// Whether a × button that empties the text shows at the right.
        /// </summary>
        public bool showClearButton
        {
            get => showClear;
            set
            {
                showClear = clearButton.Visible = value;
                PerformLayout();
            }
        }

        /// <summary>
        /// Whether the frame around the area is drawn.
        /// </summary>
        public bool IsSyntonicAreaVisible
        {
            get => showFrame;
            set { showFrame = value; Invalidate(); }
        }

        /// <summary>
        /// Colour of the frame.
        /// </summary>
        public Color SyntonicAreaVisibleColor
        {
            get => frameColor;
            set { frameColor = value; Invalidate(); }
        }

        /// <summary>
        /// Colour of the frame while the text has the focus.
        /// </summary>
        public Color IsSyntonicAreaVisibleColor
        {
            get => focusedFrameColor;
            set { focusedFrameColor = value; Invalidate(); }
        }

        /// <summary>
        /// When true, only letters and digits can be typed.
        /// </summary>
        public bool NumberAndLetter { get; set; }

        public char IsPasswordChat
        {
            get => box.PasswordChar;
            set => box.PasswordChar = value;
        }

        public bool UseSystemPasswordChar
        {
            get => box.UseSystemPasswordChar;
            set => box.UseSystemPasswordChar = value;
        }

        public int MaxLength
        {
            get => box.MaxLength;
            set => box.MaxLength = value;
        }

        public bool Multiline
        {
            get => box.Multiline;
            set
            {
                box.Multiline = value;
                PerformLayout();
            }
        }

        public bool ReadOnly
        {
            get => box.ReadOnly;
            set => box.ReadOnly = value;
        }

        public HorizontalAlignment TextAlign
        {
            get => box.TextAlign;
            set => box.TextAlign = value;
        }

        public override string Text
        {
            get => box.Text;
            set => box.Text = value;
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            var area = new Rectangle(Padding.Left, Padding.Top,
                ClientSize.Width - Padding.Horizontal, ClientSize.Height - Padding.Vertical);
            int side = area.Height;
            if (showIcon)
            {
                icon.Bounds = new Rectangle(area.Left, area.Top, side, side);
                area.X += side + Gap;
                area.Width -= side + Gap;
            }
            if (showClear)
            {
                clearButton.Bounds = new Rectangle(area.Right - side, area.Top, side, side);
                area.Width -= side + Gap;
            }
            box.Bounds = box.Multiline ? area
                : new Rectangle(area.Left, area.Top + (area.Height - box.Height) / 2, area.Width, box.Height);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (showFrame)
                ControlPaint.DrawBorder(e.Graphics, ClientRectangle, box.Focused ? focusedFrameColor : frameColor, ButtonBorderStyle.Solid);
        }
    }
}
