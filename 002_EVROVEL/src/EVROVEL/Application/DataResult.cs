namespace EVROVEL.Application
{
    /// <summary>
    /// Result of a local or remote query; ReturnValue holds what it returned.
    /// </summary>
    public class DataResult<T>
    {
        public T ReturnValue { get; set; }
    }
}
