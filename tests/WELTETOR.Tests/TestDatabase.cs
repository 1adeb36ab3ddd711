using System;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace WELTETOR.Tests
{
    /// <summary>
    /// A fresh db.db from the shipped schema in the folder that the tests' App.config points at,
    /// and answers to the program's message boxes.
    /// </summary>
    static class TestDatabase
    {
        public static readonly string Folder = AppDomain.CurrentDomain.BaseDirectory;

        public static void Create()
        {
            Environment.CurrentDirectory = Folder;
            string file = Path.Combine(Folder, "db.db");
            File.Delete(file);
            using (SQLiteConnection connection = new SQLiteConnection("Data Source=" + file))
            {
                connection.Open();
                using (SQLiteCommand command = new SQLiteCommand(File.ReadAllText(Path.Combine(Folder, "schema.sql")), connection))
                    command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Runs the action and clicks the button of the given answer on the message box that it
        /// shows (or closes a box without that answer); returns that message's text, or null when
        /// none was shown.
        /// </summary>
        public static string Answer(DialogResult answer, Action action)
        {
            string text = null;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
                if (box == null)
                    return;
                timer.Stop();
                text = box.Controls.OfType<Label>().First().Text;
                SimpleButton button = box.Controls.OfType<SimpleButton>().FirstOrDefault(b => b.DialogResult == answer);
                if (button != null)
                    button.PerformClick();
                else
                    box.Close();
            };
            timer.Start();
            action();
            timer.Stop();
            timer.Dispose();
            return text;
        }
    }
}
