namespace EVROVEL.Application.DTO
{
    /// <summary>
    /// Answer of the taxpayer synchronisation of a user.
    /// </summary>
    public class SyncCusRet
    {
    }
}
