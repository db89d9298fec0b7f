using System;
using System.Windows.Forms;

namespace EVROVEL.Main
{
    /// <summary>
    /// A modal notice with a title, a message and an OK button.
    /// </summary>
    public partial class AlertForm : Form
    {
        /// <summary>
        /// type: the kind of notice (the callers use 1, a message to confirm with OK); title: the
        /// window's title.
        /// </summary>
        public AlertForm(int type, string title)
        {
            InitializeComponent();
            this.Text = title;
        }

        /// <summary>
        /// Sets the message; level 1 is information, 2 a warning, 3 an error.
        /// </summary>
        public void ShowMsg(int level, string msg)
        {
            this.messageLbl.Text = msg;
            this.messageLbl.ForeColor = level >= 2 ? System.Drawing.Color.Red : System.Drawing.Color.Black;
        }

        private void okBtn_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
