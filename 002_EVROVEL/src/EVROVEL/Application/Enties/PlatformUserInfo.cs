namespace EVROVEL.Application.Enties
{
    /// <summary>
    /// The machine and system user a platform user works on.
    /// </summary>
    public class PlatformUserInfo
    {
        public string SYS_WORKSTATION_NAME { get; set; }
        public string SYS_MACHINE_VERSION { get; set; }
        public string USER_NAME { get; set; }
    }
}
