// Stand-in for the CSkin (CCWin) WinForms skin library: the skinned controls 002 only declares (no members of their own called).
using System.Windows.Forms;

namespace CCWin.SkinControl
{
    public class SkinGroupBox : GroupBox
    {
    }

    public class SkinLabel : Label
    {
    }

    public class SkinPanel : Panel
    {
    }

    public class SkinPictureBox : PictureBox
    {
    }

    public class SkinTabControl : TabControl
    {
    }

    public class SkinTabPage : TabPage
    {
    }

    public class SkinTextBox : TextBox
    {
    }
}
