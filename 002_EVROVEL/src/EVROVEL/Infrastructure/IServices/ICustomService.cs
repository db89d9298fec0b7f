using System.Collections.Generic;
using EVROVEL.Application;
using EVROVEL.Application.Enties;

namespace EVROVEL.Infrastructure.IServices
{
    /// <summary>
    /// The custom records of the current user.
    /// </summary>
    public interface ICustomService
    {
        /// <summary>
        /// The record whose group name is name, or null.
        /// </summary>
        PLATFORM_CUSTOM QueryCustomByGroupsName(string name);

        /// <summary>
        /// Writes the named columns of the record.
        /// </summary>
        void UpdateDBbyTable(PLATFORM_CUSTOM entity, params string[] columns);

        /// <summary>
        /// Adds the record together with its fav.
        /// </summary>
        void AddUserCustomWithfav(PLATFORM_CUSTOM entity);

        IEnumerable<PLATFORM_CUSTOM> AllUserCustomByType(CustomType type);
    }
}
