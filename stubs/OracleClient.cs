// Stand-in for the Oracle client (Oracle.ManagedDataAccess.Client, not served for net48) and for an
// Oracle server (none can be had here): only the types and members that myClass calls. It hands on
// to MySql.Data: HOST, PORT, User Id and Password of the connection string reach a MariaDB server,
// and SERVICE_NAME names its database. The dictionary views that the program reads are plain views
// there, made by oracle_views.sql beside this file.
using System.Data.Common;
using System.Text.RegularExpressions;
using MySql.Data.MySqlClient;

namespace Oracle.ManagedDataAccess.Client
{
    public class OracleConnection
    {
        internal MySqlConnection mysqlConn;

        public OracleConnection(string connectionString)
        {
            mysqlConn = new MySqlConnection(new MySqlConnectionStringBuilder
            {
                Server = Part(connectionString, @"\(HOST=([^)]*)\)"),
                Port = uint.Parse(Part(connectionString, @"\(PORT=([^)]*)\)")),
                Database = Part(connectionString, @"\(SERVICE_NAME=([^)]*)\)"),
                UserID = Part(connectionString, @"User Id=([^;]*)"),
                Password = Part(connectionString, @"Password=([^;]*)")
            }.ConnectionString);
        }

        static string Part(string connectionString, string pattern)
        {
            return Regex.Match(connectionString, pattern, RegexOptions.IgnoreCase).Groups[1].Value;
        }

        public void Open()
        {
            mysqlConn.Open();
        }

        public void Close()
        {
            mysqlConn.Close();
        }
    }

    public class OracleCommand
    {
        internal MySqlCommand mysqlCmd;

        public OracleCommand(string sql, OracleConnection conn)
        {
            mysqlCmd = new MySqlCommand(sql, conn.mysqlConn);
        }

        public int ExecuteNonQuery()
        {
            return mysqlCmd.ExecuteNonQuery();
        }
    }

    // Fill and Dispose come from DbDataAdapter, which opens and closes a closed connection itself.
    public class OracleDataAdapter : DbDataAdapter
    {
        public OracleDataAdapter(OracleCommand cmd)
        {
            SelectCommand = cmd.mysqlCmd;
        }
    }
}
