namespace EVROVEL.Application.Enties
{
    /// <summary>
    /// A region: province, city and county with their ids (an id not stored reads as 0).
    /// </summary>
    public class APP_AREA
    {
        public string PROVINCE { get; set; }
        public long PROVINCEID { get; set; }
        public string CITY { get; set; }
        public long CITYID { get; set; }
        public string COUNTRY { get; set; }
        public long COUNTRYID { get; set; }
    }
}
