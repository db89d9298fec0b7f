using EVROVEL.Application.Enties;

namespace EVROVEL.Application.DTO
{
    /// <summary>
    /// Request binding a taxpayer to a user in an administrative area.
    /// </summary>
    public class BindCusParams
    {
        public string uid { get; set; }
        public string hid { get; set; }
        public PLATFORM_CUSTOM customer { get; set; }
    }
}
