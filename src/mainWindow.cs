/*
 * Holds the query window. The provider name in values[0] decides which connect and run methods of
 * cls each button calls. Both query buttons first build a connection from the start values, then
 * hand the text box's SQL to that provider's method. The object-listing button passes all six
 * values on to a new dbObjects window. An unknown or null provider makes the two query buttons do
 * nothing.
 */
using System;
using System.Windows.Forms;

namespace sqlPad
{
    public partial class mainWindow : Form
    {
        myClass cls = new myClass();
        /// <summary>
        /// btnDbObjects_Click reads this array up to index 5, so it needs at least six entries.
        /// Program fills any that are not given with null.
        /// </summary>
        string[] values;

        /// <summary>
        /// values holds the six start values in the order dbObjects takes them, provider first.
        /// </summary>
        public mainWindow(string[] values)
        {
            InitializeComponent();

            this.values = values;
            cls.style_grid(gridResult);
        }

        // Builds the provider's connection on every click, as dbObjects does.
        private void connect()
        {
            // The provider strings and their order must match those in the two click handlers, so
            // a provider added here must be added there too.
            if (values[0] == "access")
                cls.connection(values[1], values[2]);
            else if (values[0] == "mysql")
                cls.mysql_Conn(values[1], values[2], values[3], values[4]);
            else if (values[0] == "oracle")
                cls.oracle_Conn(values[1], values[2], values[3], values[4], values[5]);
        }

        private void btnRunQuery_Click(object sender, EventArgs e)
        {
            connect();

            if (values[0] == "access")
                cls.select(txtQuery.Text, gridResult);
            else if (values[0] == "mysql")
                cls.mysql_select(txtQuery.Text, gridResult);
            else if (values[0] == "oracle")
                cls.oracle_select(txtQuery.Text, gridResult);
        }

        private void btnExecute_Click(object sender, EventArgs e)
        {
            connect();

            if (values[0] == "access")
                cls.update_insert_create_delete(txtQuery.Text);
            else if (values[0] == "mysql")
                cls.mysql_update_insert_create_delete(txtQuery.Text);
            else if (values[0] == "oracle")
                cls.oracle_update_insert_create_delete(txtQuery.Text);
        }

        private void btnDbObjects_Click(object sender, EventArgs e)
        {
            new dbObjects(values[0], values[1], values[2], values[3], values[4], values[5]).Show();
        }
    }
}
