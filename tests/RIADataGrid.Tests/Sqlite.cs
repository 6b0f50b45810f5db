/*
 * Opens the database file through the provider factory registered as Mono.Data.Sqlite, runs one
 * SQL text with positional values, and disposes the connection when done.
 */
using System.Data.Common;

namespace RIADataGrid.Tests
{
    /// <summary>Runs SQL on a database file with Mono's SQLite provider, to set up the tests' rows.</summary>
    public static class Sqlite
    {
        public static void Execute(string database, string sql, params object[] values)
        {
            using (DbConnection connection = DbProviderFactories.GetFactory("Mono.Data.Sqlite").CreateConnection())
            {
                connection.ConnectionString = "Data Source=" + database;
                connection.Open();
                DbCommand command = connection.CreateCommand();
                command.CommandText = sql;
                for (int i = 0; i < values.Length; i++)
                {
                    DbParameter parameter = command.CreateParameter();
                    // Values are bound by position as @p0, @p1 and so on, so the SQL must use
                    // those names.
                    parameter.ParameterName = "@p" + i;
                    parameter.Value = values[i];
                    command.Parameters.Add(parameter);
                }
                // The affected-row count is not used.
                command.ExecuteNonQuery();
            }
        }
    }
}
