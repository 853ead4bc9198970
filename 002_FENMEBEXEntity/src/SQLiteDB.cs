namespace FENMEBEX.Entity
{
    /// <summary>
    /// The tables of the local database (DBHelper.sqlitedb).
    /// </summary>
    public class SQLiteDB
    {
        public SQLiteDB(string connectionString)
        {
            STaskName = new STaskName(connectionString);
        }

        public STaskName STaskName { get; private set; }
    }
}
