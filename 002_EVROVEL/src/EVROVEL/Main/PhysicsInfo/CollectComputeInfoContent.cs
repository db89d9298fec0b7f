
namespace EVROVEL.Main.PhysicsInfo
{
    /// <summary>
    /// Carries the machine's hardware details together with the chosen province, city and district.
    /// Every field is a string, so sizes, versions and resolutions arrive already formatted as
    /// text.
    /// </summary>
    public class CollectComputeInfoContent: EVROVEL.Application.DataContent
    {
        public string HardwareId { get; set; }
        /// <summary>
        /// 所在省份
        /// </summary>
        public string ProvinceName { get; set; }
        /// <summary>
        /// 所在城市
        /// </summary>
        public string CityName { get; set; }
        /// <summary>
        /// 所在区县
        /// </summary>
        public string DistrictName { get; set; }
        /// <summary>
        /// 手机是否已经注册
        /// </summary>
        public string ishaveregistuser { get; set; }
        /// <summary>
        /// 手机号码
        /// </summary>
        public string phone { get; set; }

        public string enterprisenumber { get; set; }
        /// <summary>
        /// 系统版本号
        /// </summary>
        public string systemversion { get; set; }
        /// <summary>
        /// cup信息
        /// </summary>
        public string cpuinfo { get; set; }
        /// <summary>
        /// 内存信息
        /// </summary>
        public string raminfo { get; set; }
        /// <summary>
        /// 操作系统型号
        /// </summary>
        public string systemtype { get; set; }
        /// <summary>
        /// 计算机名称
        /// </summary>
        public string computername { get; set; }
        /// <summary>
        /// 分辨率信息
        /// </summary>
        public string screenresolution { get; set; }

        public string screensize { get; set; }
    }
}
