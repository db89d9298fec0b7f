using System.Windows.Forms;
using EVROVEL.Application;

namespace EVROVEL.Main
{
    public partial class PersonalCenterFrm
    {
        /// <summary>
        /// The main window (named FrmSystemMain) the personal centre belongs to.
        /// </summary>
        public Form ConvertMainFrm
        {
            get { return System.Windows.Forms.Application.OpenForms["FrmSystemMain"]; }
        }

        /// <summary>
        /// Shows the signed-in user's phone number and, once the platform has given them, the invitation
        /// code and area.
        /// </summary>
        public void updateUI()
        {
            PersonSingleton person = PersonSingleton.GetInstance();
            this.phoneNumLbl.Text = this.loginPhoneNumTxt.Text = person.PhoneNum;
            if (person.UserInfo != null)
            {
                this.invitedCodeLbl.Text = person.UserInfo.invitedCode;
                this.userAreaLbl.Text = person.UserInfo.M_SpAreaName;
            }
        }

        /// <summary>
        /// After a dialog has changed one of the user's details, asks the platform for them again and shows them.
        /// </summary>
        public void updateUI(UpdateInfo info)
        {
            if (info.Changed && !this.bgWorker.IsBusy)
            {
                this.bgWorker.RunWorkerAsync(PersonSingleton.GetInstance().PhoneNum);
            }
        }
    }
}
