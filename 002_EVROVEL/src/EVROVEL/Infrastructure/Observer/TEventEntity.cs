namespace EVROVEL.Infrastructure.Observer
{
    /// <summary>
    /// An event handed to the callbacks of an asynchronous message action.
    /// </summary>
    public class TEventEntity
    {
    }
}
