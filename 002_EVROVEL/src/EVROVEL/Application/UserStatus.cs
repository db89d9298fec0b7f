namespace EVROVEL.Application
{
    /// <summary>
    /// Values of PLATFORM_CUSTOM.STATUS after an upload.
    /// </summary>
    public static class UserStatus
    {
        /// <summary>
        /// 信息上传成功
        /// </summary>
        public const int Suc = 1;

        /// <summary>
        /// 信息上传失败
        /// </summary>
        public const int Fail = 2;
    }
}
