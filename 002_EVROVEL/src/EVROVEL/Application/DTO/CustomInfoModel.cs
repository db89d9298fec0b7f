namespace EVROVEL.Application.DTO
{
    /// <summary>
    /// Answer of the taxpayer info upload.
    /// </summary>
    public class CustomInfoModel
    {
    }
}
