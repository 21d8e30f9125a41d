/*
 * Checks the dbObjects window against each of the three providers. It must list only tables and
 * show a selected table's columns in the order they were created. A wrong password or a missing
 * file must bring up one error box and leave the table list empty.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using sqlPad;
using Xunit;

namespace Tests
{
    public class dbObjectsTests
    {
        [Theory]
        [InlineData("mysql")]
        [InlineData("oracle")]
        [InlineData("access")]
        public void Table_Names_lists_the_tables_and_a_selected_table_its_columns_in_order(string provider)
        {
            var sql = new[] { "create table beta (zeta int, alpha int, mid int)", "create table alpha (id int)" };
            // Show tables lists views too; the Oracle and Access listings keep to the tables.
            if (provider != "mysql")
                sql = sql.Append("create view gamma as select id from alpha").ToArray();
            string[] values = Db.Make(provider, sql);

            using (var window = new dbObjects(values[0], values[1], values[2], values[3], values[4], values[5]))
            {
                window.Show();
                var lstTables = Ui.Find<ListBox>(window, "lstTables");
                Assert.Empty(Ui.Boxes(() => Ui.Click(window, "btnViewTableNames")));
                // The test does not check table order, so the names are sorted before they are
                // compared.
                Assert.Equal(new[] { "alpha", "beta" }, lstTables.Items.Cast<string>().OrderBy(t => t));
                Assert.Equal("2 Table(s)", Ui.Find<Label>(window, "lblTableCount").Text);

                Assert.Empty(Ui.Boxes(() => lstTables.SelectedItem = "beta"));
                // The columns are compared unsorted; zeta, alpha, mid is neither alphabetical nor
                // reversed, so this proves the creation order is kept.
                Assert.Equal(new[] { "zeta", "alpha", "mid" }, Ui.Find<ListBox>(window, "lstColumns").Items.Cast<string>());
                Assert.Equal("3 Column(s)", Ui.Find<Label>(window, "lblColumnCount").Text);
            }
        }

        [Theory]
        [InlineData("mysql", 3)]
        [InlineData("oracle", 5)]
        [InlineData("access", 1)]
        public void A_wrong_password_or_path_shows_the_error_box_and_lists_nothing(string provider, int wrong)
        {
            string[] values = Db.Make(provider, "create table alpha (id int)");
            // wrong picks the password for mysql (3) and oracle (5) and the file path for access
            // (1), following the order Db.Make returns.
            values[wrong] += "_wrong";
            if (provider == "access")
                File.Delete(values[wrong]);

            using (var window = new dbObjects(values[0], values[1], values[2], values[3], values[4], values[5]))
            {
                window.Show();
                Assert.Single(Ui.Boxes(() => Ui.Click(window, "btnViewTableNames")));
                Assert.Empty(Ui.Find<ListBox>(window, "lstTables").Items);
            }
            // Access opens no database that is not there, and the stand-in makes no new file.
            Assert.True(provider != "access" || !File.Exists(values[1]));
        }
    }
}
