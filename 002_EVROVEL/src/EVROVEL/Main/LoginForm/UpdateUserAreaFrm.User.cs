using EVROVEL.Application;
using EVROVEL.Application.DTO;

namespace EVROVEL.Main.LoginForm
{
    public partial class UpdateUserAreaFrm
    {
        /// <summary>
        /// The signed-in user whose area is changed, with its organ (company name and code).
        /// </summary>
        private LoginUserInfo userInfo
        {
            get
            {
                UserDto user = People.GetInstance().GetCurrentUserInfo();
                return new LoginUserInfo
                {
                    UesrInfo = new SignedInUser { SYS_ID = user?.userId, Organ = client.CurrentUserInfo.ORG_CAPTION, OrganId = client.CurrentUserInfo.ORG_ID }
                };
            }
        }

        /// <summary>
        /// 选择的省份
        /// </summary>
        public string selectArea
        {
            get { return AreaSelection.ProvinceCtl.Text; }
        }
    }
}
