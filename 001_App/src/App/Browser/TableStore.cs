/*
 * Opens a new SQL Server Compact connection from the application settings on every call. Load
 * fills a DataTable with invariant locale from a query, binding @ProductID only when a value is
 * given; Save turns each changed row into its own DELETE, INSERT or UPDATE keyed on ID and then
 * accepts the table's changes.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using System.Globalization;
using App.Configuration;

namespace App.Browser
{
    // Loads a table of the License Manager database for an editable grid and writes the grid's
    // added, changed and deleted rows back; the first column of each table is its ID.
    internal static class TableStore
    {
        public static DataTable Load(string query, object productId)
        {
            SqlCeConnection connection = new SqlCeConnection(AppSettings.Default.CALVOVEXConnectionString);
            SqlCeCommand command = new SqlCeCommand(query, connection);
            // When productId is null no parameter is bound, so the query must not use @ProductID.
            if (productId != null)
            {
                command.Parameters.AddWithValue("@ProductID", productId);
            }
            SqlCeDataAdapter adapter = new SqlCeDataAdapter();
            adapter.SelectCommand = command;
            DataTable table = new DataTable();
            table.Locale = CultureInfo.InvariantCulture;
            // Fill opens and closes the connection itself when given a closed one.
            adapter.Fill(table);
            return table;
        }

        public static void Save(DataTable table, string tableName, params string[] columns)
        {
            SqlCeConnection connection = new SqlCeConnection(AppSettings.Default.CALVOVEXConnectionString);
            try
            {
                connection.Open();
                foreach (DataRow row in table.Rows)
                {
                    SqlCeCommand command = new SqlCeCommand("", connection);
                    if (row.RowState == DataRowState.Deleted)
                    {
                        // Deleted rows only expose original values, so the ID comes from
                        // DataRowVersion.Original.
                        command.CommandText = "DELETE FROM " + tableName + " WHERE ID = @ID";
                        command.Parameters.AddWithValue("@ID", row["ID", DataRowVersion.Original]);
                    }
                    else if (row.RowState == DataRowState.Added)
                    {
                        // ID is left out of the column list; for Customers with Name and
                        // CustomerCode this gives INSERT INTO Customers (Name, CustomerCode)
                        // VALUES (@Name, @CustomerCode).
                        command.CommandText = "INSERT INTO " + tableName + " (" + string.Join(", ", columns) + ") VALUES (@" + string.Join(", @", columns) + ")";
                    }
                    else if (row.RowState == DataRowState.Modified)
                    {
                        command.CommandText = "UPDATE " + tableName + " SET ";
                        for (int i = 0; i < columns.Length; i++)
                        {
                            // For the same columns this builds UPDATE Customers SET Name = @Name,
                            // CustomerCode = @CustomerCode WHERE ID = @ID.
                            command.CommandText += (i > 0 ? ", " : "") + columns[i] + " = @" + columns[i];
                        }
                        command.CommandText += " WHERE ID = @ID";
                        command.Parameters.AddWithValue("@ID", row["ID"]);
                    }
                    else
                    {
                        continue;
                    }
                    if (row.RowState != DataRowState.Deleted)
                    {
                        foreach (string column in columns)
                        {
                            command.Parameters.AddWithValue("@" + column, row[column]);
                        }
                    }
                    command.ExecuteNonQuery();
                }
                // Reached only when every command succeeds: deleted rows leave the table and the
                // rest become Unchanged; if one throws, earlier statements stay applied and the
                // table keeps its pending row states.
                table.AcceptChanges();
            }
            finally
            {
                connection.Close();
            }
        }
    }
}
