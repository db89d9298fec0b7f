namespace EVROVEL.Application
{
    /// <summary>
    /// Categories the remote calls are logged under.
    /// </summary>
    public enum LogCategories
    {
        USER_REGISTER
    }
}
