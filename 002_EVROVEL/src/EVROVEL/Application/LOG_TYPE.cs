namespace EVROVEL.Application
{
    /// <summary>
    /// Kinds of entries in the simple log.
    /// </summary>
    public enum LOG_TYPE
    {
        BACKUP,
        RESTORE
    }
}
