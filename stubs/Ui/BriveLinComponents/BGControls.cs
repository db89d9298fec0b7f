// Stand-in for the BriveLinComponents WinForms library: the controls and form 002 only declares or derives from (no members of their own called).
using System.Windows.Forms;

namespace BriveLinComponents.BGControls
{
    public class BGPanel : Panel
    {
    }
}

namespace BriveLinComponents.BGControls.Buttons
{
    public class BGButtonThird : Button
    {
    }
}

namespace BriveLinComponents.RawFlatForm
{
    public static class BGShadowForm
    {
        /// <summary>
        /// A flat borderless form with a drop shadow.
        /// </summary>
        public class ShadowForm : Form
        {
            private const int DropShadow = 0x20000; // CS_DROPSHADOW

            public ShadowForm()
            {
                FormBorderStyle = FormBorderStyle.None;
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
        }
    }
}
