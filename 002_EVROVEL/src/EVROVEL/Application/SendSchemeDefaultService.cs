using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using EVROVEL.Infrastructure.IServices;

namespace EVROVEL.Application
{
    public static class SendSchemeDefaultService
    {
        private static readonly Dictionary<Type, object> serves = new Dictionary<Type, object>
        {
            { typeof(ILicenceService), new LicenceService() },
            { typeof(ICustomService), new UserCustomService() }
        };

        /// <summary>
        /// The send schemes the users' settings are kept under (each label and scheme class of PLATFORM_USER).
        /// </summary>
        public static List<SendSchemeItem> schemeList
        {
            get
            {
                DataRowCollection rows = RowMapper.Query("SELECT DISTINCT COMBINATIONLABEL, SCHEMECLASS FROM PLATFORM_USER WHERE COMBINATIONLABEL IS NOT NULL", null);
                return rows.Cast<DataRow>().Select(row => new SendSchemeItem { CombinationLabel = row["COMBINATIONLABEL"] as string, SchemeClass = row["SCHEMECLASS"] as string }).ToList();
            }
        }

        /// <summary>
        /// The service registered for T.
        /// </summary>
        public static T GetMyServe<T>()
        {
            return (T)serves[typeof(T)];
        }
    }
}
