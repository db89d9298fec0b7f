// Stand-in for the "Shadow" WinForms form library: its shadowed form base, only the members 002 calls.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Shadow
{
    /// <summary>
    /// A borderless form with a drop shadow and a title bar (hidden until shown) holding the form's
    /// text and a close button.
    /// </summary>
    public class ShadowMain : Form
    {
        private const int DropShadow = 0x20000; // CS_DROPSHADOW

        private readonly Label title;
        private readonly Label closeButton;

        public ShadowMain()
        {
            FormBorderStyle = FormBorderStyle.None;
            title = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft, Padding = new Padding(8, 0, 0, 0) };
            closeButton = new Label { Dock = DockStyle.Right, Width = 40, Text = "×", TextAlign = ContentAlignment.MiddleCenter, Cursor = Cursors.Hand };
            closeButton.Click += (sender, e) => Close();
            TitlePanel = new Panel { Dock = DockStyle.Top, Height = 32, Visible = false };
            TitlePanel.Controls.Add(title);
            TitlePanel.Controls.Add(closeButton);
            Controls.Add(TitlePanel);
        }

        /// <summary>
        /// The title bar.
        /// </summary>
        public Panel TitlePanel { get; }

        /// <summary>
        /// Colour of the title and of the close button's ×.
        /// </summary>
        public Color TextColor
        {
            get => title.ForeColor;
            set => title.ForeColor = closeButton.ForeColor = value;
        }

        /// <summary>
        /// Colour of the close button.
        /// </summary>
        public Color ButtonColor
        {
            get => closeButton.BackColor;
            set => closeButton.BackColor = value;
        }

        protected override CreateParams CreateParams
        {
            get
            {
                var parameters = base.CreateParams;
                parameters.ClassStyle |= DropShadow;
                return parameters;
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            title.Text = Text;
        }
    }
}
