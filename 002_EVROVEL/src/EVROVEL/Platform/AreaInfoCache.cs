using EVROVEL.Application.DTO;
using EVROVEL.Application.Enties;

namespace EVROVEL.Platform
{
    /// <summary>
    /// The chosen province, city and district, and the area chosen for an invitation code.
    /// </summary>
    public class AreaInfoCache
    {
        public PlATFORM_ALLAREA SF { get; set; }
        public PlATFORM_ALLAREA CS { get; set; }
        public PlATFORM_ALLAREA QX { get; set; }
        public QhDataRet InvitedQhData { get; set; }
    }
}
