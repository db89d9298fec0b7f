using System;
using EVROVEL.Infrastructure.Observer;

namespace EVROVEL.Main
{
    /// <summary>
    /// Called when an asynchronous message action has finished.
    /// </summary>
    public delegate void EventCallBack(TEventEntity entity, bool result, Exception ex);
}
