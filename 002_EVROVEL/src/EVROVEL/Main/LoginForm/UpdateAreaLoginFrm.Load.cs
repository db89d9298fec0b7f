using System;
using EVROVEL.Application;

namespace EVROVEL.Main.LoginForm
{
    public partial class UpdateAreaLoginFrm
    {
        /// <summary>
        /// Takes the signed-in user (whose area the window changes) and fills the area lists when it loads.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            UserId = People.GetInstance().GetCurrentUserInfo()?.userId;
            bgAreaSelection1.Init();
            base.OnLoad(e);
        }
    }
}
