namespace EVROVEL.Application.DTO
{
    /// <summary>
    /// Request setting the service area of a user.
    /// </summary>
    public class UpdateArea
    {
        public string QYBM { get; set; }
        public string QYSZDJ { get; set; }
        public string YHID { get; set; }
    }
}
