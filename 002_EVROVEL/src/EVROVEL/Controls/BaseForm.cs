using System.Windows.Forms;

namespace EVROVEL.Controls
{
    /// <summary>
    /// Base of the program's own plain windows.
    /// </summary>
    public class BaseForm : Form
    {
    }
}
