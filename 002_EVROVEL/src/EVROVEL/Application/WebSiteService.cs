using EVROVEL.Application.DTO;
using EVROVEL.Application.Enties;

namespace EVROVEL.Application
{
    /// <summary>
    /// 网站服务:平台方案信息与纳税人信息上传
    /// </summary>
    public class WebSiteService
    {
        /// <summary>
        /// 从平台取方案信息,存入 PlatformCommonValues 与方案信息缓存
        /// </summary>
        public void GetPlatformPlanInfoFromServer(string taxNo, string cusName)
        {
            PlatFormInfo info = KgAppApi.Post<PlatFormInfo>("GetPlatformPlanInfo", new { taxNo, cusName }).retp;
            // A null reply leaves the earlier values and cache untouched.
            if (info != null)
            {
                PlatformCommonValues.PlantUserSignContract = info.Opermode;
                PlatformCommonValues.PlatUserInfo = info;
                // The cache keeps the same info as JSON text.
                CommonHelper.PlatformPlanInfoCache = JsonHelper.SerializeObject(info);
            }
        }

        /// <summary>
        /// 上传纳税人初始化信息
        /// </summary>
        public void UploadifyNashuiRenInfo(TBaseParameter parameter)
        {
            // The reply is ignored, so a failed upload raises no error here.
            KgAppApi.Post<string>("UploadifyNashuiRenInfo", parameter);
        }
    }
}
