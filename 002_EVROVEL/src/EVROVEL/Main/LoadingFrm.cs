using System.ComponentModel;
using System.Windows.Forms;

namespace EVROVEL.Main
{
    public partial class LoadingFrm : Form
    {
        public LoadingFrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the text of a step; callable from any thread, as it is set on the window's own.
        /// </summary>
        public void Tell(string text)
        {
            // Invoke waits until the UI thread has set the text. It throws when the window's
            // handle has not been created yet or is already destroyed.
            Invoke((MethodInvoker)(() => label1.Text = text));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label1;
    }
}
