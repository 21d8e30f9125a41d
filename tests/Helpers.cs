/*
 * Ui drives a shown form by control name and collects the text of every message box a step brings
 * up. Db builds a fresh database for each provider and returns the six start values that
 * mainWindow and dbObjects take. Access databases are SQLite files in the temp folder. The mysql
 * and oracle databases live on a local server reached with fixed credentials.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using MySql.Data.MySqlClient;

namespace Tests
{
    static class Ui
    {
        public static T Find<T>(Form form, string name) where T : Control
        {
            // Find also searches child controls, and Single throws unless exactly one control has
            // the name.
            return (T)form.Controls.Find(name, true).Single();
        }

        public static void Click(Form form, string button)
        {
            Find<Button>(form, button).PerformClick();
        }

        // Runs a user's step and closes each message box that it brings up (they are modal), giving
        // back their texts; Mono's box keeps its text in a private field.
        public static List<string> Boxes(Action step)
        {
            var texts = new List<string>();
            using (var timer = new Timer { Interval = 50 })
            {
                // The tick still fires while a modal box runs its own message loop, so the handler
                // can close the box and let step return.
                timer.Tick += (s, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        texts.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                        box.Close();
                    }
                };
                timer.Start();
                step();
            }
            return texts;
        }
    }

    static class Db
    {
        const string Host = "127.0.0.1", User = "sqlpad", Password = "sqlpad";

        // Makes a new database for the provider with the given statements run in it, and gives
        // back the six start values that reach it.
        public static string[] Make(string provider, params string[] sql)
        {
            if (provider == "access")
            {
                string path = Path.Combine(Path.GetTempPath(), "sqlpad_access.accdb");
                // Removes the file from the last run so the statements start on an empty database;
                // File.Delete does nothing when the file is missing.
                File.Delete(path);
                Sqlite(path, sql);
                return new[] { "access", path, "any", null, null, null };
            }
            string database = "sqlpad_" + provider;
            using (var conn = new MySqlConnection("SERVER=" + Host + ";UID=" + User + ";PASSWORD=" + Password + ";"))
            {
                conn.Open();
                var setup = new List<string> { "drop database if exists " + database, "create database " + database, "use " + database };
                if (provider == "oracle")
                    setup.Add(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "oracle_views.sql")));
                foreach (string statement in setup.Concat(sql))
                    new MySqlCommand(statement, conn).ExecuteNonQuery();
            }
            if (provider == "mysql")
                return new[] { "mysql", Host, User, Password, database, null };
            // The oracle order differs from mysql: host, port, database, user, password.
            return new[] { "oracle", Host, "3306", database, User, Password };
        }

        public static void Sqlite(string path, params string[] sql)
        {
            using (var conn = new SqliteConnection("Data Source=" + path))
            {
                conn.Open();
                foreach (string statement in sql)
                    new SqliteCommand(statement, conn).ExecuteNonQuery();
            }
        }
    }
}
