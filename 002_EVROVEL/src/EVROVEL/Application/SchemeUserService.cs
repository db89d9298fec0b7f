using System;
using System.Collections.Generic;
using System.Linq;
using EVROVEL.Application.Enties;

namespace EVROVEL.Application
{
    /// <summary>
    /// The user rows of one scheme: PLATFORM_USER rows whose INCLUDE is the scheme, one per
    /// COMBINATIONLABEL.
    /// </summary>
    public class SchemeUserService
    {
        /// <summary>
        /// The scheme setting columns of PLATFORM_USER, named as PLATFORM_USER's members.
        /// </summary>
        public static readonly string[] Columns =
        {
            "ARGS", "BROADTIME", "CREATETIME", "FLOOR", "GROUPS", "KEYS", "MINJSZL", "NAME", "PARENTNAME", "SACCTYPE",
            "SLMONEY", "SORTING", "STATUS", "STMONEY", "TAG", "TYPE", "USER", "VALUE", "VALUE2", "VALUE3", "XJTIME",
            "ZXMONEY", "ZZETIME", "TAG2", "TAG3", "BIGTSTATUS", "ISUPORG", "ISUPSYSTEM", "ISWEIGHT", "LOCAL", "OMID",
            "OMTIME", "PACETIME", "SENDMODE", "SISIGN"
        };

        private readonly string include;

        /// <param name="include">the scheme (INCLUDE, also its SCHEMECLASS)</param>
        public SchemeUserService(string include)
        {
            this.include = include;
        }

        public bool SchemeUser_Exist(string combinationLabel)
        {
            return RowMapper.Query("SELECT ID FROM PLATFORM_USER WHERE INCLUDE = @INCLUDE AND COMBINATIONLABEL = @COMBINATIONLABEL", Key(combinationLabel)).Count > 0;
        }

        /// <summary>
        /// Adds an empty row for the label to the scheme.
        /// </summary>
        public void SchemeUser_Add(string combinationLabel)
        {
            Dictionary<string, object> values = Key(combinationLabel);
            values["@ID"] = Guid.NewGuid().ToString("N");
            DBUtils.GetInstance().ExcuteNonQuery("INSERT INTO PLATFORM_USER (ID, INCLUDE, SCHEMECLASS, COMBINATIONLABEL) VALUES (@ID, @INCLUDE, @INCLUDE, @COMBINATIONLABEL)", values);
        }

        /// <summary>
        /// Writes the entity's scheme setting over the label's row of the scheme.
        /// </summary>
        public void SchemeUser_EditByUserId(PLATFORM_USER entity, string combinationLabel)
        {
            Dictionary<string, object> values = RowMapper.ToValues(entity, Columns);
            Key(combinationLabel).ToList().ForEach(value => values[value.Key] = value.Value);
            DBUtils.GetInstance().ExcuteNonQuery("UPDATE PLATFORM_USER SET " + RowMapper.Assignments(Columns) + " WHERE INCLUDE = @INCLUDE AND COMBINATIONLABEL = @COMBINATIONLABEL", values);
        }

        private Dictionary<string, object> Key(string combinationLabel)
        {
            return new Dictionary<string, object> { { "@INCLUDE", include }, { "@COMBINATIONLABEL", combinationLabel } };
        }
    }
}
