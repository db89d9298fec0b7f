namespace EVROVEL.Application.Enties
{
    /// <summary>
    /// The licensed user with the region it is registered for (an id not stored reads as 0).
    /// </summary>
    public class APP_USER
    {
        public string PROVINCE { get; set; }
        public long PROVINCEID { get; set; }
        public string CITY { get; set; }
        public long CITYID { get; set; }
        public string COUNTRY { get; set; }
        public long COUNTRYID { get; set; }
    }
}
