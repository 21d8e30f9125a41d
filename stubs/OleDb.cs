// Stand-in for the Access engine behind System.Data.OleDb, which Mono does not implement: only the
// types and members that the program calls, handing on to Mono.Data.Sqlite. The Data Source of the
// connection string names a SQLite file, which must exist; a backslash in it is a separator, as on
// Windows. The database password is not checked.
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection
    {
        internal SqliteConnection sqliteConn;

        public OleDbConnection(string connectionString)
        {
            string path = (string)new DbConnectionStringBuilder { ConnectionString = connectionString }["Data Source"];
            sqliteConn = new SqliteConnection(new SqliteConnectionStringBuilder
            {
                DataSource = path.Replace('\\', Path.DirectorySeparatorChar),
                FailIfMissing = true
            }.ConnectionString);
        }

        public void Open()
        {
            sqliteConn.Open();
        }

        public void Close()
        {
            sqliteConn.Close();
        }

        // Lists the file's tables and views; TABLE_TYPE is "TABLE" for the file's own tables only.
        public DataTable GetOleDbSchemaTable(Guid schema, object[] restrictions)
        {
            DataTable dt = new DataTable();
            new SqliteDataAdapter("select name as TABLE_NAME, case when type = 'view' then 'VIEW' " +
                "when name like 'sqlite!_%' escape '!' then 'SYSTEM TABLE' else 'TABLE' end as TABLE_TYPE " +
                "from sqlite_master where type in ('table', 'view')", sqliteConn).Fill(dt);
            return dt;
        }
    }

    public static class OleDbSchemaGuid
    {
        public static readonly Guid Tables = new Guid("c8b52229-5cf3-11ce-ade5-00aa0044773d");
    }

    public class OleDbCommand
    {
        internal SqliteCommand sqliteCmd;

        public OleDbCommand(string sql, OleDbConnection conn)
        {
            sqliteCmd = new SqliteCommand(sql, conn.sqliteConn);
        }

        public int ExecuteNonQuery()
        {
            return sqliteCmd.ExecuteNonQuery();
        }
    }

    // Fill and Dispose come from DbDataAdapter, which opens and closes a closed connection itself.
    public class OleDbDataAdapter : DbDataAdapter
    {
        public OleDbDataAdapter(OleDbCommand cmd)
        {
            SelectCommand = cmd.sqliteCmd;
        }

        public OleDbDataAdapter(string sql, OleDbConnection conn) : this(new OleDbCommand(sql, conn))
        {
        }
    }
}
