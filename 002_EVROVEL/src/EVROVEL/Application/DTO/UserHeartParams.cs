using EVROVEL.Application.Enties;

namespace EVROVEL.Application.DTO
{
    /// <summary>
    /// Keep-alive request (operCode: 1 open, 2 close, 3 invoice issued).
    /// </summary>
    public class UserHeartParams
    {
        public string operCode { get; set; }
        public string dateId { get; set; }
        public PlatFormInfo client_info { get; set; }
        public object taxpayer { get; set; }
    }
}
