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
        /// Shows the signed-in user's phone number and area.
        /// </summary>
        public void updateUI()
        {
            PersonSingleton person = PersonSingleton.GetInstance();
            this.phoneNumLbl.Text = person.PhoneNum;
            if (person.UserInfo != null)
            {
                this.userAreaLbl.Text = person.UserInfo.M_SpAreaName;
            }
        }

        /// <summary>
        /// Shows the user's details again after a dialog has changed one of them.
        /// </summary>
        public void updateUI(UpdateInfo info)
        {
            if (info.Changed)
            {
                updateUI();
            }
        }
    }
}
