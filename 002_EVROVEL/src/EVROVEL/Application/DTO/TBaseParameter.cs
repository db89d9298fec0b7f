namespace EVROVEL.Application.DTO
{
    /// <summary>
    /// Payload of the taxpayer info upload.
    /// </summary>
    public class TBaseParameter
    {
        public CustomInfoModel infoconfig { get; set; }
    }
}
