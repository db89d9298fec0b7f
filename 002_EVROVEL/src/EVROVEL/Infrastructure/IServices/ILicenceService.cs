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
    }
}
