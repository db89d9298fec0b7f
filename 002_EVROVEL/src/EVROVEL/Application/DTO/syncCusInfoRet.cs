namespace EVROVEL.Application.DTO
{
    /// <summary>
    /// Answer of the synchronisation of one taxpayer.
    /// </summary>
    public class syncCusInfoRet
    {
    }
}
