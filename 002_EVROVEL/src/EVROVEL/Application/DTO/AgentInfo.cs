namespace EVROVEL.Application.DTO
{
    /// <summary>
    /// An agent serving an area.
    /// </summary>
    public class AgentInfo
    {
    }
}
