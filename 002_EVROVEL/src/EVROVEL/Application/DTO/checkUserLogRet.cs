namespace EVROVEL.Application.DTO
{
    /// <summary>
    /// Answer of the login check.
    /// </summary>
    public class checkUserLogRet
    {
    }
}
