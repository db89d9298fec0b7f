namespace EVROVEL.Application
{
    /// <summary>
    /// 存储过程调用服务
    /// </summary>
    public interface IUspCommonInvokeService
    {
        /// <summary>
        /// Obtained through NetServiceFactory. MessageHelper.UspCxJbxx reads the rows as JObject.
        /// </summary>
        CommandExecutDto<T> ExecuteStoreReturnList<T>(SpDataParameterDTO parameter);
    }
}
