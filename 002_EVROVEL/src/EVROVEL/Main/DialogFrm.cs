using System;
using System.Windows.Forms;

namespace EVROVEL.Main
{
    /// <summary>
    /// A dialog of the client: a header with its title and close box over the body (BodyPanel) that the
    /// dialogs deriving from it fill.
    /// </summary>
    public partial class DialogFrm : CCWin.CCSkinMain
    {
        protected DialogFrm(string title)
        {
            InitializeComponent();
            this.label1.Text = this.Text = title;
            this.Name = GetType().Name;
        }

        private void closeBtn_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
