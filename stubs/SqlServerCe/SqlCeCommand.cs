// Stand-in for SQL Server Compact that hands the work to SQLite through Mono.Data.Sqlite.
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public class SqlCeCommand : IDisposable
    {
        private SqlCeDataReader reader;

        public SqlCeCommand()
        {
            CommandType = CommandType.Text;
            Parameters = new SqlCeParameterCollection();
        }

        public SqlCeCommand(string commandText, SqlCeConnection connection) : this()
        {
            CommandText = commandText;
            Connection = connection;
        }

        public string CommandText { get; set; }

        public CommandType CommandType { get; set; }

        public SqlCeConnection Connection { get; set; }

        public SqlCeParameterCollection Parameters { get; private set; }

        public SqlCeDataReader ExecuteReader() => reader = new SqlCeDataReader(Prepare(), Connection);

        public int ExecuteNonQuery()
        {
            using (SqliteCommand cmd = Prepare())
            {
                return cmd.ExecuteNonQuery();
            }
        }

        public object ExecuteScalar()
        {
            using (SqliteCommand cmd = Prepare())
            {
                return SqlCeDataReader.Narrow(cmd.ExecuteScalar());
            }
        }

        public void Dispose() => reader?.Close();

        private SqliteCommand Prepare()
        {
            Dispose(); // closes this command's earlier reader, as the program reuses commands
            if (Connection == null || Connection.Inner == null)
            {
                throw new InvalidOperationException("The command needs an open connection.");
            }
            string sql = Regex.Replace(CommandText ?? "", "@@IDENTITY", "last_insert_rowid()", RegexOptions.IgnoreCase);
            var cmd = new SqliteCommand(sql, Connection.Inner);
            foreach (SqlCeParameter p in Parameters.Items)
            {
                cmd.Parameters.Add(new SqliteParameter(p.ParameterName, p.Value ?? DBNull.Value));
            }
            return cmd;
        }
    }

    public class SqlCeParameter
    {
        public string ParameterName { get; set; }

        public object Value { get; set; }
    }

    public class SqlCeParameterCollection
    {
        internal readonly List<SqlCeParameter> Items = new List<SqlCeParameter>();

        public SqlCeParameter AddWithValue(string parameterName, object value)
        {
            var p = new SqlCeParameter { ParameterName = parameterName, Value = value ?? DBNull.Value };
            Items.Add(p);
            return p;
        }
    }
}
