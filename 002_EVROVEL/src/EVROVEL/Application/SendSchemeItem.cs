namespace EVROVEL.Application
{
    /// <summary>
    /// One send scheme.
    /// </summary>
    public class SendSchemeItem
    {
        public string CombinationLabel { get; set; }
        public string SchemeClass { get; set; }
    }
}
