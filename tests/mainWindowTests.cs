/*
 * Runs one mainWindow through a whole session for each provider. Two statements each report
 * success, and a broken one reports something else. A query fills the grid, a failing query shows
 * one box, and a dbObjects window opened from it sees the new table.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using sqlPad;
using Xunit;

namespace Tests
{
    public class mainWindowTests
    {
        const string Success = "Query Successfully Executed";

        [Theory]
        [InlineData("mysql")]
        [InlineData("oracle")]
        [InlineData("access")]
        public void Statements_change_the_database_and_a_query_fills_the_grid(string provider)
        {
            // Db.Make with no statements gives an empty database, so fruit is the only table the
            // last check can find.
            using (var window = new mainWindow(Db.Make(provider)))
            {
                window.Show();
                var txtQuery = Ui.Find<TextBox>(window, "txtQuery");
                txtQuery.Text = "create table fruit (id int, name varchar(20))";
                Assert.Equal(new[] { Success }, Ui.Boxes(() => Ui.Click(window, "btnExecute")));
                txtQuery.Text = "insert into fruit values (1, 'apple'), (2, 'pear')";
                Assert.Equal(new[] { Success }, Ui.Boxes(() => Ui.Click(window, "btnExecute")));
                txtQuery.Text = "insert into fruit values (3, 'plum'";
                Assert.NotEqual(Success, Ui.Boxes(() => Ui.Click(window, "btnExecute")).Single());

                txtQuery.Text = "select name from fruit order by id";
                // A query that works shows no box at all.
                Assert.Empty(Ui.Boxes(() => Ui.Click(window, "btnRunQuery")));
                var grid = Ui.Find<DataGridView>(window, "gridResult");
                Assert.Equal(new[] { "apple", "pear" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value.ToString()));
                Assert.Equal(Color.LightBlue, grid.DefaultCellStyle.BackColor);
                txtQuery.Text = "select * from nowhere";
                Assert.Single(Ui.Boxes(() => Ui.Click(window, "btnRunQuery")));

                Ui.Click(window, "btnDbObjects");
                // The click shows the window without handing it back, so the test finds it among
                // the open forms.
                using (var objects = Application.OpenForms.OfType<dbObjects>().Single())
                {
                    Ui.Click(objects, "btnViewTableNames");
                    Assert.Equal(new[] { "fruit" }, Ui.Find<ListBox>(objects, "lstTables").Items.Cast<string>());
                }
            }
        }
    }
}
