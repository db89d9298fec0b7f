namespace EVROVEL.Application.DTO
{
    /// <summary>
    /// Request of the area data of an invitation code.
    /// </summary>
    public class InvitedCodeParams
    {
        public string invitedCode { get; set; }
    }
}
