// Stand-in for the SunnyUI WinForms library (Sunny.UI): only the types 002 uses, with no members of their own called.
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UIForm : Form
    {
    }

    public class UISymbolLabel : Label
    {
    }
}
