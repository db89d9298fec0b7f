using System;

namespace EVROVEL.Application.Enties
{
    /// <summary>
    /// The local company record of a login account; ENDDATE is the end of its licence.
    /// </summary>
    public class COMPANY_INFO
    {
        public string INTERNALID { get; set; }
        public string TAXNO { get; set; }
        public string CHARGECODE { get; set; }
        public string CHARGE_LOGON_ID { get; set; }
        public string CUSNAME { get; set; }
        public string CHARGE_PASSWORD { get; set; }
        public string CUSCODE { get; set; }
        public DateTime? ENDDATE { get; set; }
    }
}
