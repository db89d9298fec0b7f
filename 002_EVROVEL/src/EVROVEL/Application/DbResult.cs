using System.Data;

namespace EVROVEL.Application
{
    /// <summary>
    /// What DBUtils.ExcuteDataset returns: ReturnValue is true when the SQL ran, Tables what it selected.
    /// </summary>
    public class DbResult
    {
        public bool ReturnValue { get; set; }

        public DataTableCollection Tables { get; set; }
    }
}
