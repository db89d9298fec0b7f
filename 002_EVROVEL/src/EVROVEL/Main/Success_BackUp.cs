using System;
using System.Windows.Forms;

namespace EVROVEL.Main
{
    /// <summary>
    /// A notice that closes itself after SHOW_TIME milliseconds.
    /// </summary>
    public partial class Success_BackUp : CCWin.CCSkinMain
    {
        /// <summary>
        /// Milliseconds the notice stays open.
        /// </summary>
        public int SHOW_TIME { get; set; } = 3000;

        public Success_BackUp()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the message and returns when the notice has closed.
        /// </summary>
        public void ShowMessageForm(IWin32Window owner, string message)
        {
            this.messageLbl.Text = message;
            this.closeTimer.Interval = SHOW_TIME;
            this.closeTimer.Start();
            this.ShowDialog(owner);
        }

        private void closeTimer_Tick(object sender, EventArgs e)
        {
            this.closeTimer.Stop();
            this.Close();
        }
    }
}
