using System;
using System.Collections.Generic;
using EVROVEL.Application.Enties;
using EVROVEL.Infrastructure.IServices;

namespace EVROVEL.Application
{
    /// <summary>
    /// ICustomService over the local database (CustomService).
    /// </summary>
    public class UserCustomService : ICustomService
    {
        public PLATFORM_CUSTOM QueryCustomByGroupsName(string name)
        {
            throw new NotImplementedException("[9] Backup and restore, chain authentication and the heartbeat (002)");
        }

        public void UpdateDBbyTable(PLATFORM_CUSTOM entity, params string[] columns)
        {
            throw new NotImplementedException("[9] Backup and restore, chain authentication and the heartbeat (002)");
        }

        public void AddUserCustomWithfav(PLATFORM_CUSTOM entity)
        {
            CustomService.AddUserCustomWithfav(entity);
        }

        public IEnumerable<PLATFORM_CUSTOM> AllUserCustomByType(CustomType type)
        {
            return CustomService.AllUserCustomByType(type);
        }
    }
}
