// Stand-in for SQL Server Compact that hands the work to SQLite through Mono.Data.Sqlite.
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public class SqlCeDataReader : IDisposable
    {
        private readonly SqliteCommand command;
        private readonly SqlCeConnection connection;
        internal SqliteDataReader Inner;

        internal SqlCeDataReader(SqliteCommand command, SqlCeConnection connection)
        {
            this.command = command;
            this.connection = connection;
            Inner = command.ExecuteReader();
            connection.Readers.Add(this);
        }

        public int FieldCount => Inner.FieldCount;

        public object this[int index] => Narrow(Inner.GetValue(index));

        public object this[string name] => this[Inner.GetOrdinal(name)];

        public bool Read() => Inner.Read();

        public string GetName(int index) => Inner.GetName(index);

        public void Close()
        {
            if (Inner != null)
            {
                Inner.Dispose();
                command.Dispose();
                connection.Readers.Remove(this);
                Inner = null;
            }
        }

        public void Dispose() => Close();

        // SQL Server Compact gives int columns as Int32; SQLite gives 64-bit integers.
        internal static object Narrow(object value)
        {
            if (value is long)
            {
                long l = (long)value;
                if (l >= int.MinValue && l <= int.MaxValue)
                {
                    return (int)l;
                }
            }
            return value;
        }
    }
}
