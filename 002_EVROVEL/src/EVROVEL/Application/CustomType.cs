namespace EVROVEL.Application
{
    /// <summary>
    /// Kinds of PLATFORM_CUSTOM rows, stored in TYPE as an int.
    /// </summary>
    public enum CustomType
    {
        ITENS,
        ITENS_ANWEI
    }
}
