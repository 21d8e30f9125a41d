/*
 * Lets the user browse the tables and columns of one database, which can be an Access file, a
 * MySQL server or an Oracle service. The constructor stores the connection settings for the engine
 * named in its first argument. The Table Names button has the shared myClass helper connect and
 * fill the left list. Picking a table then asks the same helper for that table's columns in the
 * right list. Each handler rebuilds the helper's connection from the stored settings, sets a count
 * label from the filled list, and shows the wait cursor while it runs.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;

namespace sqlPad
{
    public partial class dbObjects : Form
    {
        /// <summary>
        /// One helper instance serves every lookup on this form; its connection fields are
        /// overwritten each time a handler calls connection, mysql_Conn or oracle_Conn.
        /// </summary>
        myClass cls = new myClass();
        string connection_type, path, access_password, mysql_host, mysql_user, mysql_pass, mysql_dbname, oracle_host, oracle_port, oracle_service_name, oracle_user, oracle_pass;
       /// <summary>
       /// The meaning of str1 to str5 depends on str0: access takes path and password; mysql takes
       /// host, user, password and database; oracle takes host, port, service name, user and
       /// password. Any other str0 leaves every setting null, and both handlers then only toggle
       /// the cursor.
       /// </summary>
       public dbObjects(string str0, string str1, string str2, string str3, string str4, string str5)
        {
            InitializeComponent();

            connection_type = str0;

            if (str0 == "access")
            {
                this.path = str1;
                this.access_password = str2;
            }
            else if (str0 == "mysql")
            {
                this.mysql_host = str1;
                this.mysql_user = str2;
                this.mysql_pass = str3;
                this.mysql_dbname = str4;
            }
            else if (str0 == "oracle")
            {
                this.oracle_host = str1;
                this.oracle_port = str2;
                this.oracle_service_name = str3;
                this.oracle_user = str4;
                this.oracle_pass = str5;
            }


        }

        private void btnViewTableNames_Click(object sender, EventArgs e)
        {
            progressing(true);

            try
            {

                if (connection_type == "access")
                {
                    // connection stores the new connection in cls.Conn as well as returning it, so
                    // opening cnn here opens the object view_table_names reads its schema from,
                    // and that schema call needs it open.
                    OleDbConnection cnn = cls.connection(path, access_password);

                    cnn.Open();
                    this.cls.view_table_names(this.lstTables);
                    cnn.Close();
                    lblTableCount.Text = lstTables.Items.Count.ToString() + " Table(s)";

                    progressing(false);
                }
                else if (connection_type == "mysql")
                {
                    // Only builds the connection; the adapter in view_table_mysql opens and closes
                    // it around its query.
                    this.cls.mysql_Conn(mysql_host, mysql_user, mysql_pass, mysql_dbname);


                    // SHOW TABLES returns a single column of table names, which view_table_mysql
                    // reads as column 0.
                    String sql = "Show tables";
                    this.cls.view_table_mysql(sql, this.lstTables);
                    lblTableCount.Text = lstTables.Items.Count.ToString() + " Table(s)";

                    progressing(false);
                }
                else if (connection_type == "oracle")
                {
                    this.cls.oracle_Conn(oracle_host,oracle_port,oracle_service_name, oracle_user, oracle_pass);


                    // tabs lists the current user's tables with TABLE_NAME as the first column,
                    // the one view_table_oracle copies into the list.
                    String sql = "select * from tabs";
                    this.cls.view_table_oracle(sql, this.lstTables);
                    lblTableCount.Text = lstTables.Items.Count.ToString() + " Table(s)";

                    progressing(false);
                }
            }
            catch (Exception ex)
            {
                // Errors from opening the Access file land here and are shown with their full
                // text. The MySQL and Oracle helpers catch their own errors and report them before
                // returning.
                this.cls.msgbox(ex.ToString(), true);
                progressing(false);
            }


        }

        private void lstTables_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Returns when nothing is selected, which also happens while the table list is cleared
            // for a refill.
            if (lstTables.SelectedItem == null)
                return;

            progressing(true);

            if(connection_type == "access")
            {
                OleDbConnection cnn = cls.connection(path, access_password);

                cnn.Open();
                string table = lstTables.SelectedItem.ToString();
                cls.view_columns_names(table, lstColumns);
                cnn.Close();
                lblColumnCount.Text = lstColumns.Items.Count.ToString() + " Column(s)";

                progressing(false);
            }
            else if (connection_type == "mysql")
            {
                this.cls.mysql_Conn(mysql_host, mysql_user, mysql_pass, mysql_dbname);

                String table = lstTables.SelectedItem.ToString();
                // Wraps the name in backticks and doubles any backtick inside it, so a table named
                // a`b becomes desc `a``b`. The first column of the DESC result holds the column
                // names.
                string sql = "desc `" + table.Replace("`", "``") + "`";
                cls.view_columns_mysql(sql, lstColumns);
                lblColumnCount.Text = lstColumns.Items.Count.ToString() + " Column(s)";

                progressing(false);
            }
            else if (connection_type == "oracle")
            {
                this.cls.oracle_Conn(oracle_host,oracle_port,oracle_service_name, oracle_user, oracle_pass);

                String table = lstTables.SelectedItem.ToString();
                // Doubles single quotes inside the literal, so O'X becomes 'O''X'. Ordering by
                // column_id lists columns in the order they are defined.
                string sql = "select column_name from user_tab_columns where table_name = '"+ table.Replace("'", "''") + "' order by column_id ";
                cls.view_columns_oracle(sql, lstColumns);
                lblColumnCount.Text = lstColumns.Items.Count.ToString() + " Column(s)";

                progressing(false);
            }

            // Resets the cursor also when connection_type matches none of the branches.
            progressing(false);
        }
        /// <summary>
        /// true shows the wait cursor for a running lookup; false restores the default cursor.
        /// </summary>
        private void progressing(bool val)
        {
            if (val == true)
            {
                this.Cursor = Cursors.WaitCursor;
            }

            else
            {
                this.Cursor = Cursors.Default;
            }

        }
    }
}
