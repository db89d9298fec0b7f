namespace EVROVEL.Application.DTO
{
    /// <summary>
    /// Request changing the invitation code of a user.
    /// </summary>
    public class UpdateInvitedCodeParams
    {
        public string phone { get; set; }
        public string uid { get; set; }
        public string invitedCode { get; set; }
    }
}
