/*
 * Checks that selectoneColume reads the named column from the row with id 1 in activateDB.accdb in
 * the startup folder. It must throw once that row is gone.
 */
using System;
using System.IO;
using System.Windows.Forms;
using sqlPad;
using Xunit;

namespace Tests
{
    public class myClassTests
    {
        [Fact]
        public void selectoneColume_reads_the_column_of_row_1_in_activateDB()
        {
            string path = Path.Combine(Application.StartupPath, "activateDB.accdb");
            // Row 2 is inserted first, so reading ann shows that the lookup goes by id and not by
            // row position.
            Db.Sqlite(path, "create table settings (id text, name text)", "insert into settings values ('2', 'bob'), ('1', 'ann')");
            try
            {
                Assert.Equal("ann", new myClass().selectoneColume("name", "settings", "1"));
                Db.Sqlite(path, "delete from settings where id = '1'");
                Assert.ThrowsAny<Exception>(() => new myClass().selectoneColume("name", "settings", "1"));
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
