namespace EVROVEL.Application.DTO
{
    /// <summary>
    /// Body of the taxpayer info upload.
    /// </summary>
    public class CustomerParams
    {
        public string customerCode { get; set; }
        public string customerName { get; set; }
    }
}
