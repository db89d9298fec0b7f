namespace EVROVEL.Application.Enties
{
    /// <summary>
    /// A key and value stored with a custom row.
    /// </summary>
    public class FavCustom
    {
        public string KEYS { get; set; }
        public string VALUE { get; set; }
    }
}
