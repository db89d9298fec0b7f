namespace EVROVEL.Application.DTO
{
    /// <summary>
    /// Area data of an invitation code.
    /// </summary>
    public class DataRet
    {
    }
}
