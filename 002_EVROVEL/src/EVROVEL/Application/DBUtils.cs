using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using Mono.Data.Sqlite;

namespace EVROVEL.Application
{
    /// <summary>
    /// The local SQLite database. Its file is App.config's DatabaseFile (below the program's folder);
    /// when the file does not exist yet it is created by running data/schema.sql, then the other
    /// data/*.sql files in name order.
    /// </summary>
    public class DBUtils
    {
        private static DBUtils instance;
        private static readonly object locker = new object();

        private readonly string file;

        private DBUtils()
        {
            file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["DatabaseFile"]);
        }

        public static DBUtils GetInstance()
        {
            lock (locker)
            {
                if (instance == null)
                {
                    instance = new DBUtils();
                }
                return instance;
            }
        }

        /// <summary>
        /// Runs the SQL as it is and returns the tables it selected; parameters (name → value) are
        /// bound to the SQL's @names.
        /// </summary>
        public DbResult ExcuteDataset(string sql, CommandType type, IDictionary<string, object> parameters)
        {
            using (SqliteConnection connection = Open())
            using (SqliteCommand command = CreateCommand(connection, sql, type, parameters))
            using (SqliteDataAdapter adapter = new SqliteDataAdapter(command))
            {
                DataSet dataSet = new DataSet();
                adapter.Fill(dataSet);
                return new DbResult { ReturnValue = true, Tables = dataSet.Tables };
            }
        }

        /// <summary>
        /// Runs an INSERT, UPDATE or DELETE with the parameters (name → value) bound to its @names;
        /// returns the number of rows it changed.
        /// </summary>
        public int ExcuteNonQuery(string sql, IDictionary<string, object> parameters)
        {
            using (SqliteConnection connection = Open())
            using (SqliteCommand command = CreateCommand(connection, sql, CommandType.Text, parameters))
            {
                return command.ExecuteNonQuery();
            }
        }

        private static SqliteCommand CreateCommand(SqliteConnection connection, string sql, CommandType type, IDictionary<string, object> parameters)
        {
            SqliteCommand command = new SqliteCommand(sql, connection);
            command.CommandType = type;
            if (parameters != null)
            {
                foreach (KeyValuePair<string, object> parameter in parameters)
                {
                    command.Parameters.AddWithValue(parameter.Key, parameter.Value ?? DBNull.Value);
                }
            }
            return command;
        }

        /// <summary>
        /// Opens a connection, creating the database first when its file does not exist.
        /// </summary>
        private SqliteConnection Open()
        {
            lock (locker)
            {
                bool create = !File.Exists(file);
                if (create)
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(file));
                }
                SqliteConnection connection = new SqliteConnection("Data Source=" + file + ";Version=3;");
                connection.Open();
                if (create)
                {
                    string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");
                    IEnumerable<string> scripts = Directory.GetFiles(dir, "*.sql")
                        .OrderBy(f => Path.GetFileName(f) != "schema.sql")
                        .ThenBy(f => Path.GetFileName(f), StringComparer.Ordinal);
                    foreach (string script in scripts)
                    {
                        using (SqliteCommand command = new SqliteCommand(File.ReadAllText(script), connection))
                        {
                            command.ExecuteNonQuery();
                        }
                    }
                }
                return connection;
            }
        }
    }
}
