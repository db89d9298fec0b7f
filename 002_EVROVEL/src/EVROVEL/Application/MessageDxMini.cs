using System.Windows.Forms;

namespace EVROVEL.Application
{
    /// <summary>
    /// The arguments go to MessageBox.Show unchanged, and its result is returned as is.
    /// </summary>
    public static class MessageDxMini
    {
        /// <summary>
        /// Shows a message box.
        /// </summary>
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }
}
