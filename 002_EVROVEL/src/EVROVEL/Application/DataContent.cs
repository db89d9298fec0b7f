namespace EVROVEL.Application
{
    /// <summary>
    /// Base of the data payloads sent to the platform.
    /// </summary>
    public class DataContent
    {
    }
}
