// Stand-in for SQL Server Compact that hands the work to SQLite through Mono.Data.Sqlite.
namespace System.Data.SqlServerCe
{
    public class SqlCeDataAdapter
    {
        public SqlCeDataAdapter()
        {
        }

        public SqlCeDataAdapter(SqlCeCommand selectCommand)
        {
            SelectCommand = selectCommand;
        }

        public SqlCeCommand SelectCommand { get; set; }

        public int Fill(DataTable table)
        {
            SqlCeConnection connection = SelectCommand.Connection;
            bool opened = connection != null && connection.State == ConnectionState.Closed;
            if (opened)
            {
                connection.Open();
            }
            try
            {
                using (SqlCeDataReader reader = SelectCommand.ExecuteReader())
                {
                    var columns = new DataColumn[reader.FieldCount];
                    for (int i = 0; i < columns.Length; i++)
                    {
                        string name = reader.GetName(i), unique = name;
                        for (int n = 1; Array.Exists(columns, c => c != null && string.Equals(c.ColumnName, unique, StringComparison.OrdinalIgnoreCase)); n++)
                        {
                            unique = name + n;
                        }
                        Type type = reader.Inner.GetFieldType(i);
                        columns[i] = table.Columns[unique] ?? table.Columns.Add(unique, type == typeof(long) ? typeof(int) : type);
                    }
                    int count = 0;
                    while (reader.Read())
                    {
                        DataRow row = table.NewRow();
                        for (int i = 0; i < columns.Length; i++)
                        {
                            row[columns[i]] = reader[i];
                        }
                        table.Rows.Add(row);
                        row.AcceptChanges();
                        count++;
                    }
                    return count;
                }
            }
            finally
            {
                if (opened)
                {
                    connection.Close();
                }
            }
        }
    }
}
