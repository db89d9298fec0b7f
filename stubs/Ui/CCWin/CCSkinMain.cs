// Stand-in for the CSkin (CCWin) WinForms skin library: its skinned form base, only the members 002 calls.
using System.Drawing;
using System.Windows.Forms;
using CCWin.SkinClass;

namespace CCWin
{
    /// <summary>
    /// A borderless form. The skin draws its border and, once the close box's size or place is given,
    /// a close box in the top right corner. The C-prefixed members are the same settings under the
    /// names an older CCWin build used.
    /// </summary>
    public class CCSkinMain : Form
    {
        private const int DropShadow = 0x20000; // CS_DROPSHADOW

        private Label closeBox;
        private Size closeBoxSize = new Size(27, 30);
        private Point controlBoxLocation;
        private float closeBoxSymbolSize = 16F;
        private Color borderColor;
        private bool border = true;
        private CSkinBackIamgeStates backImageState;

        public CCSkinMain()
        {
            FormBorderStyle = FormBorderStyle.None;
            ResizeRedraw = true;
        }

        /// <summary>
        /// How the back image fills the form.
        /// </summary>
        public enum CSkinBackIamgeStates
        {
            Tile
        }

        /// <summary>
        /// Size of the close box; setting it shows the box.
        /// </summary>
        public Size CloseBoxSize
        {
            get => closeBoxSize;
            set { closeBoxSize = value; ShowCloseBox(); }
        }

        /// <summary>
        /// Place of the close box, counted from the top right corner; setting it shows the box.
        /// </summary>
        public Point CControlBoxLocation
        {
            get => controlBoxLocation;
            set { controlBoxLocation = value; ShowCloseBox(); }
        }

        /// <summary>
        /// Pixel size of the × drawn in the close box.
        /// </summary>
        public float CloseBoxSymbolSize
        {
            get => closeBoxSymbolSize;
            set
            {
                closeBoxSymbolSize = value;
                if (closeBox != null)
                    closeBox.Font = new Font(Font.FontFamily, value, GraphicsUnit.Pixel);
            }
        }

        public CloseBoxSkin CloseBoxSkin { get; set; }

        /// <summary>
        /// When true, the close box does not react to clicks.
        /// </summary>
        public bool CNoneButtonEvent { get; set; }

        public bool MousePositionInfoVisible { get; set; }

        public int CCSkinMenuExtraStripItemSpaceLeft { get; set; }

        public int ExtraDwConPadding { get; set; }

        public SkinForm.SkinFlags SkinFlag { get; set; }

        public bool SmartBounds { get; set; }

        /// <summary>
        /// Whether the form's icon is shown.
        /// </summary>
        public bool ShowDrawIcon
        {
            get => ShowIcon;
            set => ShowIcon = value;
        }

        public bool CShowIcon
        {
            get => ShowIcon;
            set => ShowIcon = value;
        }

        /// <summary>
        /// The form's caption.
        /// </summary>
        public string CSkinText
        {
            get => Text;
            set => Text = value;
        }

        /// <summary>
        /// The colour the form is filled with.
        /// </summary>
        public Color CSkinWindowColor
        {
            get => BackColor;
            set => BackColor = value;
        }

        /// <summary>
        /// The image the form's background is drawn with.
        /// </summary>
        public Bitmap CSkinBackIamge
        {
            get => BackgroundImage as Bitmap;
            set => BackgroundImage = value;
        }

        public CSkinBackIamgeStates CSkinBackIamgeState
        {
            get => backImageState;
            set
            {
                backImageState = value;
                BackgroundImageLayout = ImageLayout.Tile;
            }
        }

        /// <summary>
        /// Colour of the one-pixel border (none while it is empty or transparent).
        /// </summary>
        public Color BorderColor
        {
            get => borderColor;
            set { borderColor = value; Invalidate(); }
        }

        /// <summary>
        /// Whether the border is drawn at all.
        /// </summary>
        public bool CBorder
        {
            get => border;
            set { border = value; Invalidate(); }
        }

        /// <summary>
        /// Width of the shadow around the form; any width above 0 gives the form a drop shadow.
        /// </summary>
        public int ShadowWidth { get; set; }

        protected override CreateParams CreateParams
        {
            get
            {
                var parameters = base.CreateParams;
                if (ShadowWidth > 0)
                    parameters.ClassStyle |= DropShadow;
                return parameters;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (border && borderColor.A > 0)
                ControlPaint.DrawBorder(e.Graphics, ClientRectangle, borderColor, ButtonBorderStyle.Solid);
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            PlaceCloseBox();
        }

        private void ShowCloseBox()
        {
            if (closeBox == null)
            {
                closeBox = new Label
                {
                    Text = "×",
                    TextAlign = ContentAlignment.MiddleCenter,
                    BackColor = Color.Transparent,
                    Cursor = Cursors.Hand,
                    Font = new Font(Font.FontFamily, closeBoxSymbolSize, GraphicsUnit.Pixel)
                };
                closeBox.Click += (sender, e) =>
                {
                    if (!CNoneButtonEvent)
                        Close();
                };
                Controls.Add(closeBox);
            }
            closeBox.Size = closeBoxSize;
            PlaceCloseBox();
        }

        private void PlaceCloseBox()
        {
            if (closeBox == null)
                return;
            var location = new Point(ClientSize.Width - closeBox.Width - controlBoxLocation.X, controlBoxLocation.Y);
            if (closeBox.Location != location)
                closeBox.Location = location;
            if (Controls.GetChildIndex(closeBox) != 0)
                closeBox.BringToFront();
        }
    }
}
