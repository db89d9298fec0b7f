namespace EVROVEL.Application.DTO
{
    /// <summary>
    /// Request changing the area and organ of a user.
    /// </summary>
    public class updateUserAreaParams
    {
        public string szsf { get; set; }
        public string szsfid { get; set; }
        public string szcs { get; set; }
        public string szcsid { get; set; }
        public string szqx { get; set; }
        public string szqxid { get; set; }
        public string organ { get; set; }
        public string organId { get; set; }
        public string pwd { get; set; }
    }
}
