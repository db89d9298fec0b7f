using System;

namespace EVROVEL.Application.DTO
{
    /// <summary>
    /// The account a login returns.
    /// </summary>
    public class UserLoginRet
    {
        public string M_QYBM { get; set; }
        public string M_QYMC { get; set; }
        public string M_GLH { get; set; }
        public string M_YHID { get; set; }
        public string M_YHMC { get; set; }
        public string M_SFYM { get; set; }
        public string M_KJBM { get; set; }
        public string M_QHT { get; set; }
        public string M_ZFID { get; set; }
        /// <summary>
        /// This is null when no date is returned. The string members start null.
        /// </summary>
        public DateTime? M_YXQZ { get; set; }
        /// <summary>
        /// A string that starts null.
        /// </summary>
        public string ACCESS_TOKEN { get; set; }
    }
}
