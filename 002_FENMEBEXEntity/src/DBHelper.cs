using System;
using System.IO;
using Microsoft.Data.Sqlite;

namespace FENMEBEX.Entity
{
    /// <summary>
    /// The program's local SQLite database: the file named by ConstData.dblogFileName in the
    /// application's folder.
    /// </summary>
    public class DBHelper
    {
        private static readonly object instanceLock = new object();
        private static DBHelper instance;

        /// <summary>
        /// The table accessors.
        /// </summary>
        public SQLiteDB sqlitedb { get; private set; }

        private DBHelper(string connectionString)
        {
            sqlitedb = new SQLiteDB(connectionString);
        }

        /// <summary>
        /// The one instance; the first call opens the database and creates its missing tables.
        /// </summary>
        public static DBHelper GetDBHelper()
        {
            lock (instanceLock)
            {
                if (instance == null)
                {
                    var path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConstData.dblogFileName);
                    instance = new DBHelper(new SqliteConnectionStringBuilder { DataSource = path }.ToString());
                }
                return instance;
            }
        }
    }
}
