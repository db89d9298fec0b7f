using System.Collections.Generic;
using EVROVEL.Application.DTO;

namespace EVROVEL.Application
{
    /// <summary>
    /// 用户服务(登录、注册、设置服务区域)
    /// </summary>
    public interface IUserService
    {
        /// <summary>
        /// NetServiceFactory.Create&lt;IUserService&gt;() returns a new UserService for this
        /// interface.
        /// </summary>
        DataResult<List<UserLoginRet>> UserLogin(string phone, string pwd);

        string UserRegister(string phone, string pwd, string invitedCode, string verfication);

        object SetSp(UpdateArea area);
    }
}
