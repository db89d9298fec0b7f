using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace EVROVEL.Application
{
    /// <summary>
    /// Copies between entities and table rows whose column names are the entities' member names.
    /// </summary>
    public static class RowMapper
    {
        /// <summary>
        /// A new T holding the named columns of the row (DBNull as null, or 0 in a plain number).
        /// </summary>
        public static T ToEntity<T>(DataRow row, IEnumerable<string> columns) where T : new()
        {
            T entity = new T();
            foreach (string column in columns)
            {
                var property = typeof(T).GetProperty(column);
                Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                property.SetValue(entity, row[column] is DBNull ? null : Convert.ChangeType(row[column], type));
            }
            return entity;
        }

        /// <summary>
        /// The named members of the entity as parameters: @name → value.
        /// </summary>
        public static Dictionary<string, object> ToValues(object entity, IEnumerable<string> columns)
        {
            return columns.ToDictionary(column => "@" + column, column => entity.GetType().GetProperty(column).GetValue(entity));
        }

        /// <summary>
        /// "A = @A, B = @B" for an UPDATE's SET.
        /// </summary>
        public static string Assignments(IEnumerable<string> columns)
        {
            return string.Join(", ", columns.Select(column => column + " = @" + column));
        }

        /// <summary>
        /// The rows the SQL selects, its @names bound to the parameters.
        /// </summary>
        public static DataRowCollection Query(string sql, IDictionary<string, object> parameters)
        {
            return DBUtils.GetInstance().ExcuteDataset(sql, CommandType.Text, parameters).Tables[0].Rows;
        }
    }
}
