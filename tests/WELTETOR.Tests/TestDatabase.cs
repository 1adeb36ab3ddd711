using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using WELTETOR.DB;
using WELTETOR.GUI;
using WELTETOR.OBJECT;

namespace WELTETOR.Tests
{
    /// <summary>
    /// A fresh db.db from the shipped schema in the folder that the tests' App.config points at,
    /// answers to the program's message boxes and dialogs, and the way to the screens.
    /// </summary>
    static class TestDatabase
    {
        public static readonly string Folder = AppDomain.CurrentDomain.BaseDirectory;

        public static void Create()
        {
            // Windows that an earlier test left open go, without their closing questions.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
            Application.DoEvents();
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
        /// none was shown. Windows open before the action are not its box.
        /// </summary>
        public static string Answer(DialogResult answer, Action action)
        {
            string text = null;
            Dialog<Form>(box =>
            {
                text = box.Controls.OfType<Label>().First().Text;
                SimpleButton button = box.Controls.OfType<SimpleButton>().FirstOrDefault(b => b.DialogResult == answer);
                if (button != null)
                    button.PerformClick();
                else
                    box.Close();
            }, action);
            return text;
        }

        /// <summary>
        /// Runs the action and, once it shows a new modal window of type T, runs inside on that
        /// window, then closes the window if inside left it open.
        /// </summary>
        public static void Dialog<T>(Action<T> inside, Action action) where T : Form
        {
            List<Form> before = Application.OpenForms.Cast<Form>().ToList();
            ExceptionDispatchInfo error = null;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                T dialog = Application.OpenForms.OfType<T>().LastOrDefault(f => f.Modal && !before.Contains(f));
                if (dialog == null)
                    return;
                timer.Stop();
                try
                {
                    inside(dialog);
                }
                catch (Exception ex)
                {
                    error = ExceptionDispatchInfo.Capture(ex);
                }
                if (!dialog.IsDisposed && dialog.Visible)
                    dialog.Close();
            };
            timer.Start();
            action();
            timer.Stop();
            timer.Dispose();
            error?.Throw();
        }

        /// <summary>
        /// Logs in through LoginForm, answering No to the first login's unit question, and
        /// returns the main window it opens.
        /// </summary>
        public static Main LogIn(string user_name = "admin", string password = "admin")
        {
            LoginForm login = new LoginForm();
            Answer(DialogResult.OK, () => login.Show());
            login.Controls["UserNameText"].Text = user_name;
            login.Controls["buttonEdit_password"].Text = password;
            Answer(DialogResult.No, () => ((Button)login.Controls["simpleButton_enter"]).PerformClick());
            return Application.OpenForms.OfType<Main>().Last();
        }

        /// <summary>
        /// Clicks the main window's ribbon item of that menu key and returns the screen it opened.
        /// </summary>
        public static T Open<T>(Main main, string key) where T : Form
        {
            main.Ribbon.Items.First(i => i.Name == key).PerformClick();
            return Application.OpenForms.OfType<T>().Last();
        }

        /// <summary>
        /// A field of a screen (its controls and bar items are private) by name.
        /// </summary>
        public static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(form);
        }

        private static long next_id = 1;

        /// <summary>
        /// Marks the item obsolete, as the item screens do, and reloads the item list that the
        /// screens read.
        /// </summary>
        public static void MarkObsolete(long item)
        {
            OBJECT.Configuration_DB.DatabaseContext db = new OBJECT.Configuration_DB.DatabaseContext();
            db.item.Single(x => x.ID == item).obsolete = true;
            db.SaveChanges();
            GlobalData.list_global_item = item_DB.get_all_items(-1);
        }

        /// <summary>
        /// A stock in of one line through item_stock_in_DB, as the stock-in screens post it.
        /// </summary>
        public static void StockIn(long item, long unit, decimal qty, bool toner)
        {
            transaction_item_stock_header header = new transaction_item_stock_header { ID = next_id++, transaction_type = toner ? 5 : 10, transaction_code = item_stock_in_DB.generate_trasnaction_code(toner ? 5 : 10), status = 1, is_active = true, date = Utilities.ConvertToTimestamp(DateTime.Now) };
            header.list = new List<transaction_stock_details> { new transaction_stock_details { ID = next_id++, transaction_id = header.ID, item_id = item, item_unit = unit, qty = qty, type = toner ? 1 : 2, date_added = header.date } };
            OBJECT.Configuration_DB.DatabaseContext db = new OBJECT.Configuration_DB.DatabaseContext();
            if (toner)
                item_stock_in_DB.save_stock_in_toner(header, db, true);
            else
                item_stock_in_DB.save_stock_in_sundry(header, db, true);
        }

        /// <summary>
        /// What a report window showed: its title, header and footer lines, and its rows with the
        /// cells as shown.
        /// </summary>
        public class Printout
        {
            public string Title, Header, Footer;
            public List<string[]> Rows;
        }

        /// <summary>
        /// Runs the print action and reads the report window that it opened, shown or modal, then
        /// closes that window.
        /// </summary>
        public static Printout Printed(Action print)
        {
            Printout printout = null;
            Action<Docshow> read = report =>
            {
                DataGridView rows = (DataGridView)report.Controls.Find("rows", true)[0];
                printout = new Printout
                {
                    Title = report.Text,
                    Header = report.Controls.Find("header", true)[0].Text,
                    Footer = report.Controls.Find("footer", true)[0].Text,
                    Rows = rows.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                        .Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)).ToArray()).ToList()
                };
                report.Close();
            };
            Dialog(read, () =>
            {
                print();
                Docshow shown = Application.OpenForms.OfType<Docshow>().LastOrDefault(d => !d.Modal);
                if (shown != null)
                    read(shown);
            });
            return printout;
        }

        /// <summary>
        /// Clicks a screen's bar item by its field name.
        /// </summary>
        public static void Click(object form, string item)
        {
            Field<BarItem>(form, item).PerformClick();
        }
    }
}
