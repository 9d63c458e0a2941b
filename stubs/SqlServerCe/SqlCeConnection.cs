// Stand-in for SQL Server Compact that hands the work to SQLite through Mono.Data.Sqlite.
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public class SqlCeConnection : IDisposable
    {
        internal SqliteConnection Inner;
        internal readonly List<SqlCeDataReader> Readers = new List<SqlCeDataReader>();

        public SqlCeConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public string ConnectionString { get; set; }

        public ConnectionState State => Inner == null ? ConnectionState.Closed : ConnectionState.Open;

        public void Open()
        {
            if (Inner != null)
            {
                throw new InvalidOperationException("The connection is already open.");
            }
            string path = DataSourcePath();
            string script = Path.ChangeExtension(path, ".sql");
            bool create = !File.Exists(path);
            if (create && !File.Exists(script))
            {
                throw new SqlCeException("The database file cannot be found. Check the path to the database. [ Data Source = " + path + " ]");
            }
            var conn = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = path }.ToString());
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                conn.Open();
                if (create)
                {
                    RunScript(conn, script);
                }
            }
            catch
            {
                conn.Dispose();
                if (create)
                {
                    File.Delete(path); // leave no half-made database behind
                }
                throw;
            }
            Inner = conn;
        }

        public void Close()
        {
            foreach (SqlCeDataReader reader in Readers.ToArray())
            {
                reader.Close();
            }
            if (Inner != null)
            {
                Inner.Dispose();
                Inner = null;
            }
        }

        public void Dispose() => Close();

        private string DataSourcePath()
        {
            var builder = new DbConnectionStringBuilder { ConnectionString = ConnectionString };
            object source;
            if (!builder.TryGetValue("Data Source", out source) || string.IsNullOrEmpty(source as string))
            {
                throw new SqlCeException("The connection string has no Data Source.");
            }
            string dir = AppDomain.CurrentDomain.GetData("DataDirectory") as string ?? AppDomain.CurrentDomain.BaseDirectory;
            string path = Regex.Replace((string)source, @"\|DataDirectory\|[\\/]?", m => dir.TrimEnd('\\', '/') + "\\", RegexOptions.IgnoreCase);
            return Path.GetFullPath(path.Replace('\\', Path.DirectorySeparatorChar));
        }

        private static void RunScript(SqliteConnection conn, string script)
        {
            using (SqliteTransaction transaction = conn.BeginTransaction())
            {
                foreach (string chunk in File.ReadAllText(script).Split(';'))
                {
                    string[] lines = Array.FindAll(chunk.Split('\n'), l => !l.TrimStart().StartsWith("--"));
                    string sql = string.Join("\n", lines).Trim();
                    if (sql.Length > 0)
                    {
                        using (var cmd = new SqliteCommand(sql, conn, transaction))
                        {
                            cmd.ExecuteNonQuery();
                        }
                    }
                }
                transaction.Commit();
            }
        }
    }

    public class SqlCeException : Exception
    {
        public SqlCeException(string message) : base(message)
        {
        }
    }
}
