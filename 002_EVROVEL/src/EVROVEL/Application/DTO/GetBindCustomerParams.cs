namespace EVROVEL.Application.DTO
{
    /// <summary>
    /// Request of one page of the taxpayers bound to a user.
    /// </summary>
    public class GetBindCustomerParams
    {
        public string uid { get; set; }
        public string page { get; set; }
        public string limit { get; set; }
    }
}
