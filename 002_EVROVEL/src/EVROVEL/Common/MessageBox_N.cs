using System.Windows.Forms;

namespace EVROVEL.Common
{
    public static class MessageBox_N
    {
        /// <summary>
        /// Shows a message box.
        /// </summary>
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            // Passes straight through and returns the button that closed the box.
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }
}
