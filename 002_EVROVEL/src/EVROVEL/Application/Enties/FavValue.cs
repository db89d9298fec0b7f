using System;

namespace EVROVEL.Application.Enties
{
    /// <summary>
    /// The fav of a custom row; Value holds the (escaped) address it points to.
    /// Serializable because the custom backup copies it as it is.
    /// </summary>
    [Serializable]
    public class FavValue
    {
        public string Value { get; set; }
    }
}
