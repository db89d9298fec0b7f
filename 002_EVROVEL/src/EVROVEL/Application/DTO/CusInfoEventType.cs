namespace EVROVEL.Application.DTO
{
    /// <summary>
    /// What the user did with a message item: opened or deleted it.
    /// </summary>
    public enum CusInfoEventType
    {
        ItemClick,
        ItemDel
    }
}
