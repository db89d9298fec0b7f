using EVROVEL.Application;
using EVROVEL.Application.DTO;

namespace EVROVEL.Main.LoginForm
{
    public partial class UpdateUserAreaFrm
    {
        /// <summary>
        /// The signed-in user whose area is changed.
        /// </summary>
        private LoginUserInfo userInfo
        {
            get
            {
                UserDto user = People.GetInstance().GetCurrentUserInfo();
                return new LoginUserInfo { UesrInfo = new SignedInUser { SYS_ID = user?.userId } };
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
