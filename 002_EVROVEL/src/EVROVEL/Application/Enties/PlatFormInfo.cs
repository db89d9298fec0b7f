namespace EVROVEL.Application.Enties
{
    /// <summary>
    /// The platform user's plan info, read from the cached JSON.
    /// </summary>
    public class PlatFormInfo
    {
        /// <summary>
        /// 自建 或是演示
        /// </summary>
        public string Opermode { get; set; }
        public string phone { get; set; }
        public string name { get; set; }
        public string system_code { get; set; }
        public string system_password { get; set; }
    }
}
