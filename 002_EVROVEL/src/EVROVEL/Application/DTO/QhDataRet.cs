namespace EVROVEL.Application.DTO
{
    /// <summary>
    /// A division (区划): its code, name and short name.
    /// </summary>
    public class QhDataRet
    {
        public string qh_code { get; set; }
        public string qh_name { get; set; }
        public string M_JC { get; set; }
    }
}
