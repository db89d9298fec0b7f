namespace EVROVEL.Application.Enties
{
    /// <summary>
    /// A licensed user served by an agent.
    /// </summary>
    public class BA_APP_USER : APP_USER
    {
        public string AGENTID { get; set; }
        public string AGENTNAME { get; set; }
    }
}
