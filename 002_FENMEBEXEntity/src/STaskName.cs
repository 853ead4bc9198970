using System;
using Microsoft.Data.Sqlite;

namespace FENMEBEX.Entity
{
    /// <summary>
    /// The STaskName table of the local database: the name of each recording task by its id.
    /// </summary>
    public class STaskName
    {
        private readonly string connectionString;

        /// <summary>
        /// Creates the table where it is missing.
        /// </summary>
        public STaskName(string connectionString)
        {
            this.connectionString = connectionString;
            using (var connection = new SqliteConnection(connectionString))
            using (var command = connection.CreateCommand())
            {
                connection.Open();
                command.CommandText = "CREATE TABLE IF NOT EXISTS STaskName (taskId TEXT PRIMARY KEY, taskName TEXT)";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// That task's name, or null where the table has none.
        /// </summary>
        public string GetNameById(string id)
        {
            using (var connection = new SqliteConnection(connectionString))
            using (var command = connection.CreateCommand())
            {
                connection.Open();
                command.CommandText = "SELECT taskName FROM STaskName WHERE taskId = $id";
                command.Parameters.AddWithValue("$id", (object)id ?? DBNull.Value);
                return command.ExecuteScalar() as string;
            }
        }
    }
}
