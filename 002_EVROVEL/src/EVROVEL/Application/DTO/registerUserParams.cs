namespace EVROVEL.Application.DTO
{
    /// <summary>
    /// Register request.
    /// </summary>
    public class registerUserParams
    {
        /// <summary>
        /// No member has a default, so any field that is not sent stays null.
        /// </summary>
        public string phone { get; set; }
        public string pwd { get; set; }
        public string invitedcode { get; set; }
    }
}
