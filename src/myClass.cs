/*
 * Wraps database work for three engines (OLE DB for Access files, MySQL and Oracle), plus message
 * boxes and grid styling. Each engine has a builder that only stores a new, unopened connection in
 * a field. The other methods for that engine read that field, so the builder must run first. Grid
 * and list queries rely on the data adapter to open a closed connection, while the non-query
 * methods open and close it themselves. The command, adapter, DataSet and DataTable fields are
 * shared and overwritten by every call, so they hold only the latest query's objects. Most methods
 * catch errors and show them in a message box instead of throwing.
 */
using System;
using System.Linq;
using System.Text;
using System.Data.OleDb;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Drawing;
using MySql.Data.MySqlClient;
using Oracle.ManagedDataAccess.Client;

namespace sqlPad
{
    class myClass
    {
        /// <summary>
        /// Set by connection or connect and read by every OLE DB method below.
        /// </summary>
        internal OleDbConnection Conn;
        internal OleDbCommand Cmd;
        internal OleDbDataAdapter da;
        internal DataSet ds;
        internal DataTable dt;
        /// <summary>
        /// Puts the path and password each inside single quotes in an ACE OLE DB connection string.
        /// It stores the unopened connection in Conn and returns that same object, so a caller that
        /// opens the returned value opens Conn.
        /// </summary>
        internal  OleDbConnection connection(string path, string password)
        {
            string constr = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source= '" + path + "';Jet OLEDB:Database Password= '" + password + "'";
            Conn = new System.Data.OleDb.OleDbConnection(constr);
            return Conn;
        }
        /// <summary>
        /// error picks the error icon, otherwise the information icon; the caption is the same for
        /// both.
        /// </summary>
        internal void msgbox(string msg,bool error)
        {
            if(error)
            MessageBox.Show(msg, "LorroRia sqlPad", MessageBoxButtons.OK, MessageBoxIcon.Error);
            else
                MessageBox.Show(msg, "LorroRia sqlPad", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Fill opens Conn if it is closed, and the grid is bound to the first result table. A
        /// statement that returns no result set leaves ds without tables, so Tables[0] throws and
        /// the message box reports it while the grid keeps its old data.
        /// </summary>
        internal void select(string sql, DataGridView grid)
        {
            try
            {
                Cmd = new OleDbCommand(sql, Conn);
                da = new OleDbDataAdapter(Cmd);
                ds = new DataSet();

                da.Fill(ds);
                dt = ds.Tables[0];
                grid.DataSource = dt;
                Conn.Close();

            }
            catch (Exception ex)
            {
                msgbox(ex.Message, true);
            }
        }
   

        internal void view_table_names(ListBox lst)
        {
            // Requires Conn to be open, which is why the form opens it first. A null restriction
            // array returns every schema entry.
            dt = Conn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null);
            lst.Items.Clear();

            foreach (DataRow row in dt.Rows)
            {

                string tbName = row["TABLE_NAME"].ToString();

                // Keeps only rows typed TABLE, so views, system tables and other entry types are
                // left out.
                if (row["TABLE_TYPE"].ToString() == "TABLE")
                lst.Items.Add(tbName);
            }
        }
        /// <summary>
        /// ExecuteNonQuery needs an open connection, so this method opens Conn itself. If Conn is
        /// already open, Open throws and the error box is shown. The finally block closes Conn on
        /// success and failure alike.
        /// </summary>
        internal void update_insert_create_delete(string sql)
        {
            try
            {
                Cmd = new OleDbCommand(sql, Conn);
                Conn.Open();

                Cmd.ExecuteNonQuery();
                msgbox("Query Successfully Executed", false);
            }
            catch (Exception ex)
            {
                msgbox(ex.Message, true);
            }
            finally
            {
                Conn.Close();
            }

        }
        internal void view_columns_names(string table_name, ListBox lst)
        {
            try
            {

                // Reads the table only to learn its column set. The square brackets let a name
                // with spaces pass as one identifier.
                string sql = "select * FROM [" + table_name + "] ";
                Cmd = new OleDbCommand(sql, Conn);
                da = new OleDbDataAdapter(Cmd);
                ds = new DataSet();

                // Naming the DataTable after the source table lets the next line find it by that
                // name. That local dt hides the shared field.
                da.Fill(ds, table_name);
                DataTable dt = ds.Tables[table_name];

                int colCount = dt.Columns.Count;

                lst.Items.Clear();


                for (int i = 0; i < colCount; i++)
                {
                    lst.Items.Add(dt.Columns[i].ToString());
                }


            }
            catch (Exception ex)
            {
                msgbox(ex.Message, true);
            }
        }

        internal void style_grid(DataGridView gridResult)
        {
            // Rows alternate light blue and white with a blue selection, and headers show white
            // text on silver in a larger font than the cells.
            gridResult.DefaultCellStyle.BackColor = Color.LightBlue;
            gridResult.AlternatingRowsDefaultCellStyle.BackColor = Color.White;
            gridResult.DefaultCellStyle.SelectionForeColor = Color.FromArgb(255, 255, 255);
            gridResult.DefaultCellStyle.SelectionBackColor = Color.Blue;
            gridResult.DefaultCellStyle.Font = new System.Drawing.Font("Arial", 9, FontStyle.Regular);
            gridResult.ColumnHeadersDefaultCellStyle.BackColor = Color.Silver;
            gridResult.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
            gridResult.ColumnHeadersDefaultCellStyle.Font = new System.Drawing.Font("Arial", 11, FontStyle.Regular);
        }
        /// <summary>
        /// Set only by mysql_Conn and used by every MySQL method.
        /// </summary>
        internal MySqlConnection mysqlConn;
        internal MySqlCommand mysqlCmd;
        internal MySqlDataAdapter mysqlDa;
        /// <summary>
        /// Copies column 0 of each result row into the list, so the query must return the name
        /// first. Fill opens the connection when it is closed. The Close that follows leaves it
        /// closed even if it was open before the call.
        /// </summary>
        internal void view_table_mysql(string sql, ListBox lst)
        {

            try
            {

                mysqlCmd = new MySqlCommand(sql, mysqlConn);
                mysqlDa = new MySqlDataAdapter(mysqlCmd);
                ds = new System.Data.DataSet();

                mysqlDa.Fill(ds);
                dt = ds.Tables[0];


                lst.Items.Clear();

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    lst.Items.Add(dt.Rows[i][0].ToString());

                }

                mysqlConn.Close();
                mysqlDa.Dispose();

            }
            catch (Exception ex)
            {

                this.msgbox(ex.Message, true);

            }
        }
        /// <summary>
        /// Same flow as view_table_mysql. For a DESC query the first column is the field name, so
        /// the list gets one entry per table column.
        /// </summary>
        internal void view_columns_mysql(string sql, ListBox lst)
        {

            try
            {

                mysqlCmd = new MySqlCommand(sql, mysqlConn);
                mysqlDa = new MySqlDataAdapter(mysqlCmd);
                ds = new System.Data.DataSet();

                mysqlDa.Fill(ds);
                dt = ds.Tables[0];


                lst.Items.Clear();

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    lst.Items.Add(dt.Rows[i][0].ToString());

                }

                mysqlConn.Close();
                mysqlDa.Dispose();

            }
            catch (Exception ex)
            {

                this.msgbox(ex.Message, true);

            }
        }
        /// <summary>
        /// Only builds the connection; nothing opens it here. If the string is rejected, the error
        /// is shown and mysqlConn keeps its previous value, which is null on first use.
        /// </summary>
        internal void mysql_Conn(string host, string username, string password, string database)
        {
            try
            {
                String connectionString;

                // Example: host db1, database shop, user u and password p give
                // SERVER=db1;DATABASE=shop;UID=u;PASSWORD=p;.
                connectionString = "SERVER=" + host + ";DATABASE=" +
                database + ";UID=" + username + ";PASSWORD=" + password + ";";

                mysqlConn = new MySqlConnection(connectionString);


            }
            catch (Exception ex)
            {
                this.msgbox(ex.Message, true);
            }

        }

        /// <summary>
        /// The adapter opens the connection if needed, and the grid is bound to the first result
        /// table. A statement with no result set makes Tables[0] throw, and the error box reports
        /// it.
        /// </summary>
        internal void mysql_select(string sql, DataGridView grid)
        {
            try
            {
                mysqlCmd = new MySqlCommand(sql, mysqlConn);
                mysqlDa = new MySqlDataAdapter(mysqlCmd);
                ds = new DataSet();

                mysqlDa.Fill(ds);
                dt = ds.Tables[0];

                grid.DataSource = dt;

                mysqlConn.Close();
                mysqlDa.Dispose();
            }
            catch (Exception ex)
            {
                msgbox(ex.Message, true);
            }



        }
        /// <summary>
        /// Opens the connection itself because ExecuteNonQuery needs it open, and closes it in
        /// finally whether or not the statement succeeded.
        /// </summary>
        internal void mysql_update_insert_create_delete(string sql)
        {

            try
            {
                mysqlCmd = new MySqlCommand(sql, mysqlConn);
                mysqlConn.Open();

                mysqlCmd.ExecuteNonQuery();
                msgbox("Query Successfully Executed", false);
            }
            catch (Exception ex)
            {
                msgbox(ex.Message, true);
            }
            finally
            {
                mysqlConn.Close();
            }

        }
        /// <summary>
        /// Set only by oracle_Conn and shared by the Oracle methods.
        /// </summary>
        internal OracleConnection oracleConn;
        internal OracleCommand oracleCmd;
        internal OracleDataAdapter oracleDa;
        /// <summary>
        /// Same flow as view_table_mysql: column 0 of each row becomes a list entry, so for tabs
        /// the entries are TABLE_NAME values.
        /// </summary>
        internal void view_table_oracle(string sql, ListBox lst)
        {

            try
            {
                oracleCmd = new OracleCommand(sql, oracleConn);
                oracleDa = new OracleDataAdapter(oracleCmd);
                ds = new System.Data.DataSet();

                oracleDa.Fill(ds);
                dt = ds.Tables[0];

                lst.Items.Clear();

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    lst.Items.Add(dt.Rows[i][0].ToString());

                }

                oracleConn.Close();
                oracleDa.Dispose();

            }
            catch (Exception ex)
            {

                this.msgbox(ex.Message, true);

            }
        }
        /// <summary>
        /// With the user_tab_columns query the form sends, column 0 is column_name, already sorted
        /// by column_id.
        /// </summary>
        internal void view_columns_oracle(string sql, ListBox lst)
        {

            try
            {

                oracleCmd = new OracleCommand(sql, oracleConn);
                oracleDa = new OracleDataAdapter(oracleCmd);
                ds = new System.Data.DataSet();

                oracleDa.Fill(ds);
                dt = ds.Tables[0];

                lst.Items.Clear();

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    lst.Items.Add(dt.Rows[i][0].ToString());

                }

                oracleConn.Close();
                oracleDa.Dispose();

            }
            catch (Exception ex)
            {

                this.msgbox(ex.Message, true);

            }
        }
        internal void oracle_Conn(string host , string port,string servicename,string user, string pass)
        {
            try
            {
                String connectionString;

                //USING SERVICE NAME
                connectionString = @"Data Source=(DESCRIPTION=(ADDRESS=(PROTOCOL=TCP)(HOST={0})(PORT={1}))(CONNECT_DATA=(SERVICE_NAME={2})));User Id={3};Password={4};";

                

                // Fills placeholders 0 to 4 in order. For example, host db1, port 1521 and service
                // S give (HOST=db1)(PORT=1521) and (SERVICE_NAME=S) in the descriptor.
                string connString = string.Format(
               connectionString,
               host,
               port,
               servicename,
               user,
               pass);

                // Creating the object does not contact the server, so an unreachable host only
                // shows up when a later Fill or Open runs.
                oracleConn = new OracleConnection(connString);


            }
            catch (Exception ex)
            {
                this.msgbox(ex.Message, true);
            }

        }

        /// <summary>
        /// Binds the first result table to the grid. The adapter opens the connection if it is
        /// closed.
        /// </summary>
        internal void oracle_select(string sql, DataGridView grid)
        {
            try
            {
                oracleCmd = new OracleCommand(sql, oracleConn);
                oracleDa = new OracleDataAdapter(oracleCmd);
                ds = new System.Data.DataSet();

                oracleDa.Fill(ds);
                dt = ds.Tables[0];

                grid.DataSource = dt;

                oracleConn.Close();
                oracleDa.Dispose();
            }
            catch (Exception ex)
            {
                msgbox(ex.Message, true);
            }



        }
        /// <summary>
        /// Opens explicitly for ExecuteNonQuery and closes in finally whether or not the statement
        /// succeeded.
        /// </summary>
        internal void oracle_update_insert_create_delete(string sql)
        {

            try
            {
                oracleCmd = new OracleCommand(sql, oracleConn);
                oracleConn.Open();

                oracleCmd.ExecuteNonQuery();
                msgbox("Query Successfully Executed", false);
            }
            catch (Exception ex)
            {
                msgbox(ex.Message, true);
            }
            finally
            {
                oracleConn.Close();
            }

        }

        /// <summary>
        /// Points at activateDB.accdb in the application's startup folder. Like connection, it
        /// stores the unopened connection in Conn and returns it.
        /// </summary>
        internal OleDbConnection connect()
        {
            string constr = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source= " + System.Windows.Forms.Application.StartupPath.ToString() + "\\" + "activateDB.accdb;Jet OLEDB:Database Password= " + "YOUR_DB_PASSWORD";
            Conn = new System.Data.OleDb.OleDbConnection(constr);
            return Conn;
        }
        /// <summary>
        /// Replaces Conn with the connect database, opens it, and returns colname from the first
        /// result row as text. An empty result makes Rows[0] throw, and nothing here catches it.
        /// </summary>
        public string selectoneColume(string colname, string tablename, string id)
        {
            Conn = connect();
            System.Text.StringBuilder sqlStatement = new System.Text.StringBuilder("SELECT ");
            sqlStatement.Append(colname);
            sqlStatement.Append(" FROM ");
            sqlStatement.Append(tablename);
            sqlStatement.Append(" WHERE  id = '1'");
            string mySqlQuery = sqlStatement.ToString();

            da = new OleDbDataAdapter(mySqlQuery, Conn);
            ds = new DataSet();
            Conn.Open();
            // Naming the filled table after tablename lets ds.Tables[tablename] find it.
            da.Fill(ds, tablename);
            dt = new DataTable();
            dt = ds.Tables[tablename];
            string value = dt.Rows[0][colname].ToString();
            return value;
        }
    }

}
