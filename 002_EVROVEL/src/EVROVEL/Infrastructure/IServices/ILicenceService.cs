using EVROVEL.Application.Enties;

namespace EVROVEL.Infrastructure.IServices
{
    /// <summary>
    /// 授权服务
    /// </summary>
    public interface ILicenceService
    {
        /// <summary>
        /// 授权用户
        /// </summary>
        APP_USER LicenceUser { get; }

        /// <summary>
        /// 保存授权用户的区域和代理
        /// </summary>
        void SaveLicenceUser(BA_APP_USER user);
    }
}
