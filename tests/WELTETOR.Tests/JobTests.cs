/*
 * Drives the job workflow end to end through its forms: toner jobs imported from an XML file,
 * sundries and kits booked against a job, deletions that return stock, customers attached to jobs,
 * date filtering, and the consumption, cost-tracking, stock and statement screens with their
 * printouts. Each test seeds items, units, stock, kits, purchases or price lists through the DB
 * classes, then logs in and clicks named bar buttons. Boxes answers the modal windows those clicks
 * open through a timer, so actions that block on a dialog still finish. Pick and ClickCell act on
 * lookups and grids as a mouse would, and results are read from grid rows, fresh
 * item_current_stock queries and captured print rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using WELTETOR.DB;
using WELTETOR.GUI;
using WELTETOR.OBJECT;
using Xunit;

namespace WELTETOR.Tests
{
    public class JobTests
    {
        /// <summary>
        /// xUnit makes a new instance for every test, so TestDatabase.Create runs before each one;
        /// counts asserted below, such as two job rows after one import, rely on no jobs being left
        /// behind.
        /// </summary>
        public JobTests()
        {
            TestDatabase.Create();
        }

        /// <summary>
        /// A toner (type 1) or a sundry (type 2) through item_DB; returns its ID.
        /// </summary>
        private static long Item(string code, long type)
        {
            // The returned ID is the key every later helper takes. The order points 1 and 10 set
            // here come back as the last two columns of the stock printouts ("|1|10").
            return item_DB.save_item(new item { code = code, description = "Item " + code, type = type, is_active = true, min_order_point = 1, max_order_point = 10 });
        }

        /// <summary>
        /// An XML file of jobs as the mixing software writes it (dates as yyyyddMM): each job has
        /// an id, its age in days and its lines as "code:liters code:liters".
        /// </summary>
        private static string JobsFile(params (int id, int days_ago, string lines)[] jobs)
        {
            // Codes and amounts go into the XML verbatim, and every line must hold a colon or
            // Split(':')[1] throws. For example, (1, 0, "T-101:0.25 T-102:0.5") gives one MIX with
            // id 1, job number JN-1, today's date and two ingredients. Make VW and job number
            // JN-<id> reappear in the job consumption printout.
            string xml = "<JOBS>" + string.Concat(jobs.Select(j => "<MIX><id>" + j.id + "</id><jobnumber>JN-" + j.id + "</jobnumber><date>"
                + DateTime.Now.AddDays(-j.days_ago).ToString("yyyyddMM") + "</date><time>0930</time><make>VW</make><mixername>M1</mixername><MIX_PAINTLINE><MIXREC><ingredients>"
                + string.Concat(j.lines.Split(' ').Select(l => "<ingredient><code>" + l.Split(':')[0] + "</code><amount_in_liters>" + l.Split(':')[1] + "</amount_in_liters></ingredient>"))
                + "</ingredients></MIXREC></MIX_PAINTLINE></MIX>")) + "</JOBS>";
            // The file name is fixed, so each call overwrites the previous file in the test
            // folder.
            string file = Path.Combine(TestDatabase.Folder, "jobs.xml");
            File.WriteAllText(file, xml);
            return file;
        }

        /// <summary>
        /// Runs the action and answers the modal windows that it opens one after another: the
        /// open dialog gets the file, each message box the next answer (then the last one again).
        /// Returns the message boxes as "title: text".
        /// </summary>
        private static List<string> Boxes(Action action, string file, params DialogResult[] answers)
        {
            // Forms that are already open go into seen, so only windows opened by the action are
            // answered.
            List<string> texts = new List<string>();
            List<Form> seen = Application.OpenForms.Cast<Form>().ToList();
            // A Windows Forms timer ticks on the UI thread. While the action is blocked inside a
            // modal dialog, that dialog's message loop keeps dispatching ticks, which is how each
            // window gets answered. Disposing the timer at the end of the using block stops it.
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    // The newest visible modal form not yet handled is taken; when there is none,
                    // the tick does nothing and the next tick tries again.
                    Form box = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !seen.Contains(f));
                    if (box == null)
                        return;
                    // The box is marked before it is answered, so a window that stays open for a
                    // moment is not answered twice on the next tick.
                    seen.Add(box);
                    // A combo box with DropDown style is the file-name box of the open dialog;
                    // message boxes have none, which tells the two apart.
                    ComboBox name = Descendants(box).OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                    if (name != null)
                    {
                        name.Text = file;
                        // The mnemonic ampersand is stripped before matching "Open". Returning
                        // here keeps the open dialog out of texts, so it uses up none of the
                        // answers.
                        Descendants(box).OfType<Button>().First(b => b.Text.Replace("&", "") == "Open").PerformClick();
                        return;
                    }
                    // The expected strings in the tests, such as "Success: The jobs were imported
                    // successfully.", are the box caption joined to its first label.
                    texts.Add(box.Text + ": " + box.Controls.OfType<Label>().First().Text);
                    // texts.Count already counts this box, so the first box gets answers[0]. With
                    // two answers, a third box gets answers[Math.Min(3, 2) - 1] = answers[1], the
                    // last one again.
                    DialogResult answer = answers[Math.Min(texts.Count, answers.Length) - 1];
                    // When no button carries the wanted result, the box is closed instead, so the
                    // action is never left blocked.
                    DevExpress.XtraEditors.SimpleButton button = box.Controls.OfType<DevExpress.XtraEditors.SimpleButton>().FirstOrDefault(b => b.DialogResult == answer);
                    if (button != null)
                        button.PerformClick();
                    else
                        box.Close();
                };
                timer.Start();
                // action returns only after every modal window it opened has closed, which keeps
                // the timer running for all of them.
                action();
            }
            return texts;
        }

        /// <summary>
        /// Imports the file through JobForm's Import button; returns the message shown.
        /// </summary>
        private static string Import(JobForm form, string file)
        {
            // Single requires exactly one message box. The open dialog is not counted, so this box
            // is the import's result.
            return Boxes(() => TestDatabase.Click(form, "barButtonItem_reload"), file, DialogResult.OK).Single();
        }

        /// <summary>
        /// Clicks a cell of a grid's DataGridView as a user does (the "+" of a master row is
        /// column 0).
        /// </summary>
        private static void ClickCell(DataGridView grid, int column, int row)
        {
            // Pending events are processed first so layout is finished and the display rectangle
            // matches what is on screen.
            Application.DoEvents();
            System.Drawing.Rectangle cell = grid.GetCellDisplayRectangle(column, row, false);
            // OnMouseDown is protected, so it is called through reflection. The call dispatches to
            // DataGridView's override, which handles it like a left click two pixels inside the
            // cell's top-left corner.
            typeof(Control).GetMethod("OnMouseDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(grid, new object[] { new MouseEventArgs(MouseButtons.Left, 1, cell.X + 2, cell.Y + 2, 0) });
        }

        private static IEnumerable<Control> Descendants(Control control)
        {
            // The control itself comes first, followed by all of its children depth-first, so
            // Descendants(form) includes the form.
            return new[] { control }.Concat(control.Controls.Cast<Control>().SelectMany(Descendants));
        }

        /// <summary>
        /// Picks a row in a bar item's lookup as a user does: opens its popup, types in its search
        /// box and clicks the first row left.
        /// </summary>
        private static void Pick(Form form, string item, string text)
        {
            // A BarEditItem holds only a repository item. The editor actually on screen is the one
            // whose Properties are that repository item, and that editor gets the popup.
            DevExpress.XtraBars.BarEditItem edit = TestDatabase.Field<DevExpress.XtraBars.BarEditItem>(form, item);
            Pick(form, Descendants(form).OfType<DevExpress.XtraEditors.LookUpEditBase>().First(e => e.Properties == edit.Edit), text);
        }

        private static void Pick(Form form, DevExpress.XtraEditors.LookUpEditBase editor, string text)
        {
            editor.ShowPopup();
            // The popup is taken to be the form's most recently owned form.
            Form popup = form.OwnedForms.Last();
            // Typing into the search box filters the popup's rows, so row 0 is the first match for
            // the text.
            Descendants(popup).OfType<TextBox>().First().Text = text;
            DataGridView rows = Descendants(popup).OfType<DataGridView>().First();
            // The first visible column is clicked, because clicking a hidden column's cell would
            // give an empty rectangle.
            ClickCell(rows, rows.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index, 0);
        }

        private static long Unit(long sundry, string description, decimal pieces, bool base_uom)
        {
            // amount_in_piece is how many pieces one unit holds. A Box of 12 makes 5 boxes count
            // as 60 pieces in the stock figures asserted below.
            return UnitSundryDB.save_unit_sundry(new Unit_Sundry { sundry_id = sundry, description = description, amount_in_piece = pieces, base_uom = base_uom, is_active = true });
        }

        /// <summary>
        /// An approved purchase order of one line, dated that many days ago.
        /// </summary>
        private static void Purchase(long item, long unit, decimal price, long type, int days_ago)
        {
            // Both dates are stored as timestamps. With initial and remaining quantity 1, the
            // line's price is the price of one unit, which is the figure the cost-tracking screens
            // show.
            long date = Utilities.ConvertToTimestamp(DateTime.Now.AddDays(-days_ago));
            long order = item_purchase_DB.save_item_purchase(new item_purchase { type = type, status = 1, date = date, total = price, is_active = true });
            item_purchase_DB.save_item_purchase_details(new item_purchase_details { item_purchase_id = order, item_id = item, unit_id = unit, type = type, status = 1, initial_qty = 1, remaining_qty = 1, price = price, total = price, date_added = date, is_active = true });
        }

        /// <summary>
        /// Focuses the grid row of the job with that MIX id.
        /// </summary>
        private static GridView FocusJob(JobForm form, int job_id)
        {
            GridView view = TestDatabase.Field<GridView>(form, "gridView_job");
            // This matches job_id, the MIX id from the file, not ID, the database key that the
            // sundry lines use. First throws when no row has that id.
            view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).First(i => ((job)view.GetRow(i)).job_id == job_id);
            return view;
        }

        /// <summary>
        /// Opens Add Sundries on the focused job, lets fill write the lines into its grid and
        /// saves; returns the messages shown.
        /// </summary>
        private static List<string> AddSundries(JobForm jobs, Action<DataTable> fill)
        {
            // saved stays null if the dialog never opens and the callback never runs.
            List<string> saved = null;
            TestDatabase.Dialog<Add_Sundry_To_Job>(add =>
            {
                // The grid is bound to a DataTable, and fill adds rows in column order: an empty
                // first cell, the type (1 sundry, 2 kit), the sundry or kit ID, the unit (null for
                // a kit) and the quantity.
                fill((DataTable)TestDatabase.Field<DevExpress.XtraGrid.GridControl>(add, "gridControl_sundry_kit").DataSource);
                saved = Boxes(() => TestDatabase.Click(add, "barButtonItem_save_close"), null, DialogResult.OK);
            }, () => TestDatabase.Click(jobs, "barButtonItem1"));
            return saved;
        }

        private static item_current_stock Stock(long item_id)
        {
            // A new context is used on every call so the query reads what the forms saved.
            // FirstOrDefault gives null for an item with no stock row, which the refused-import
            // test asserts.
            return new OBJECT.Configuration_DB.DatabaseContext().item_current_stock.FirstOrDefault(s => s.item_id == item_id);
        }

        [Fact]
        public void Importing_two_jobs_takes_their_toner_out_and_the_stock_and_consumption_screens_show_it()
        {
            // No stock comes in, so the imported amounts drive both toners below zero.
            long t1 = Item("T-101", 1), t2 = Item("T-102", 1);
            Main main = TestDatabase.LogIn();
            JobForm jobs = TestDatabase.Open<JobForm>(main, "jobs");

            string message = Import(jobs, JobsFile((1, 0, "T-101:0.25 T-102:0.5"), (2, 0, "T-101:0.125 T-102:1")));

            // Taken out: T-101 0.25 + 0.125 = 0.375 and T-102 0.5 + 1 = 1.5 liters.
            Assert.Equal("Success: The jobs were imported successfully.", message);
            Assert.Equal(2, TestDatabase.Field<GridView>(jobs, "gridView_job").RowCount);
            Assert.Equal(-0.375m, Stock(t1).amount_in_liter);
            Assert.Equal(-1.5m, Stock(t2).amount_in_liter);
            Toner_Inventory_Form stock = TestDatabase.Open<Toner_Inventory_Form>(main, "toner_current_stock");
            GridView stock_view = TestDatabase.Field<GridView>(stock, "gridView_category");
            // The stock screen's row order is asserted as it stands, not sorted.
            Assert.Equal(new[] { -0.375m, -1.5m }, Enumerable.Range(0, 2).Select(i => Convert.ToDecimal(stock_view.GetRowCellValue(i, "amount_in_liter"))));
            Toner_Consumption_Form consumption = TestDatabase.Open<Toner_Consumption_Form>(main, "toner_consumption");
            TestDatabase.Click(consumption, "barButtonItem_search");
            GridView view = TestDatabase.Field<GridView>(consumption, "gridView_category");
            // There is one consumption row per job line, two jobs of two toners each, until a
            // toner is picked.
            Assert.Equal(4, view.RowCount);
            Pick(consumption, "barEditItem_toner_it", "T-102");
            TestDatabase.Click(consumption, "barButtonItem_search");
            // After picking T-102, only that toner's lines remain: 0.5 from job 1 and 1 from job
            // 2.
            Assert.Equal(new[] { 0.5m, 1m }, Enumerable.Range(0, view.RowCount).Select(i => ((Item_consumption)view.GetRow(i)).amount).OrderBy(x => x));
        }

        [Fact]
        public void A_file_with_an_unknown_toner_code_is_refused_and_saves_nothing()
        {
            long t1 = Item("T-101", 1);
            Main main = TestDatabase.LogIn();
            JobForm jobs = TestDatabase.Open<JobForm>(main, "jobs");

            // Job 1 is valid on its own; only job 2 names the unknown code X-999.
            string message = Import(jobs, JobsFile((1, 0, "T-101:0.25"), (2, 0, "T-101:0.1 X-999:0.2")));

            Assert.Equal("Error: Some toners in the file don't exist. The jobs were not imported.", message);
            OBJECT.Configuration_DB.DatabaseContext db = new OBJECT.Configuration_DB.DatabaseContext();
            // The whole file is refused: no job rows, no stock transaction headers, and no stock
            // row for T-101 even from the valid first job.
            Assert.Empty(db.job.ToList());
            Assert.Empty(db.transaction_item_stock_header.ToList());
            Assert.Null(Stock(t1));
        }

        [Fact]
        public void Deleting_a_job_puts_its_toner_back_and_is_refused_while_the_job_has_sundries()
        {
            long t1 = Item("T-101", 1), s1 = Item("S-1", 2);
            long piece = Unit(s1, "Piece", 1, true);
            // 2 liters of T-101 come in first, so the two imports leave 2 - 0.25 - 0.5 = 1.25.
            TestDatabase.StockIn(t1, 1, 2, true);
            Main main = TestDatabase.LogIn();
            JobForm jobs = TestDatabase.Open<JobForm>(main, "jobs");
            Import(jobs, JobsFile((1, 0, "T-101:0.25"), (2, 0, "T-101:0.5")));
            job first = (job)FocusJob(jobs, 1).GetFocusedRow();
            // The sundry line is saved straight through the DB class rather than the dialog, which
            // marks job 1 as used. The refresh reloads the grid so the form sees it.
            Add_Sundry_JobDB.save_add_sundry_to_job(new List<OBJECT.Object_Tables_DB.Add_Sundries_To_Job> { new OBJECT.Object_Tables_DB.Add_Sundries_To_Job { ID = 7, job_id = first.ID, job_number = first.job_number, Type_Add_Sundry = 1, sundry_kit_ID = s1, unit_id = piece, qty = 1, is_active = true } }, first.ID, first.job_number);
            TestDatabase.Click(jobs, "barButtonItem_refresh");

            // The grid was reloaded, so the job is focused again before the delete.
            FocusJob(jobs, 1);
            // Yes answers the confirmation and OK answers the result box that follows it.
            List<string> refused = Boxes(() => TestDatabase.Click(jobs, "barButtonItem_delete"), null, DialogResult.Yes, DialogResult.OK);
            FocusJob(jobs, 2);
            List<string> deleted = Boxes(() => TestDatabase.Click(jobs, "barButtonItem_delete"), null, DialogResult.Yes, DialogResult.OK);

            Assert.Equal(new[] { "Information: Are you sure you want to delete this job?", "Error: This job is used and can't be deleted." }, refused);
            Assert.Equal(new[] { "Information: Are you sure you want to delete this job?", "Success: The job was deleted successfully." }, deleted);
            // Only job 2 is deleted, and its 0.5 liters return: 1.25 + 0.5 = 1.75.
            Assert.Equal(1.75m, Stock(t1).amount_in_liter);
            Assert.Equal(1, TestDatabase.Field<GridView>(jobs, "gridView_job").RowCount);
        }

        [Fact]
        public void Sundries_and_a_kit_added_to_a_job_come_out_of_stock_and_deleting_a_line_puts_them_back()
        {
            Item("T-101", 1);
            long s1 = Item("S-1", 2), s2 = Item("S-2", 2);
            long piece1 = Unit(s1, "Piece", 1, true), box1 = Unit(s1, "Box", 12, false), piece2 = Unit(s2, "Piece", 1, true);
            // s1 gets 5 boxes of 12 = 60 pieces; s2 gets 10 pieces.
            TestDatabase.StockIn(s1, box1, 5, false);
            TestDatabase.StockIn(s2, piece2, 10, false);
            long kit = KitDB.save_kit(new Kit { description = "Kit A", is_active = true });
            KitDB.save_kit_details(new Kit_Details { kit_id = kit, item_id = s1, item_unit = piece1, qty = 2, is_active = true });
            KitDB.save_kit_details(new Kit_Details { kit_id = kit, item_id = s2, item_unit = piece2, qty = 3, is_active = true });
            Main main = TestDatabase.LogIn();
            JobForm jobs = TestDatabase.Open<JobForm>(main, "jobs");
            Import(jobs, JobsFile((1, 0, "T-101:0.25")));
            FocusJob(jobs, 1);

            List<string> saved = AddSundries(jobs, lines =>
            {
                // Two boxes of s1 take 24 pieces. The kit taken twice takes 2 × 2 = 4 more pieces
                // of s1 and 2 × 3 = 6 pieces of s2.
                lines.Rows.Add(null, 1, s1, box1, 2);
                lines.Rows.Add(null, 2, kit, null, 2);
            });

            Assert.Equal(new[] { "Success: The sundries were added to the job successfully." }, saved);
            // s1 ends at 60 - 24 - 4 = 32 pieces and s2 at 10 - 6 = 4.
            Assert.Equal(60m - 24 - 4, Stock(s1).amount_in_piece);
            Assert.Equal(10m - 6, Stock(s2).amount_in_piece);
            GridView view = FocusJob(jobs, 1);
            DataGridView master = Descendants(TestDatabase.Field<DevExpress.XtraGrid.GridControl>(jobs, "gridControl_job")).OfType<DataGridView>().First();
            // Clicking column 0 of the master row expands it; detail relation 1 holds the sundry
            // lines and relation 0 the toner lines.
            ClickCell(master, 0, view.FocusedRowHandle);
            GridView lines_view = (GridView)view.GetDetailView(view.FocusedRowHandle, 1);
            Assert.Equal(2, lines_view.RowCount);
            // The kit line is the one with Type_Add_Sundry 2. Deleting it returns only the kit's
            // pieces, 4 of s1 and 6 of s2, while the two boxes stay booked.
            lines_view.FocusedRowHandle = Enumerable.Range(0, 2).First(i => Convert.ToInt64(lines_view.GetRowCellValue(i, "Type_Add_Sundry")) == 2);
            List<string> deleted = Boxes(() => TestDatabase.Click(jobs, "barButtonItem_delete_sundry"), null, DialogResult.Yes, DialogResult.OK);

            Assert.Equal("Success: The sundry/kit was deleted from the job successfully.", deleted.Last());
            Assert.Equal(60m - 24, Stock(s1).amount_in_piece);
            Assert.Equal(10m, Stock(s2).amount_in_piece);
        }

        [Fact]
        public void Eleven_lines_with_a_kit_of_ten_sundries_come_out_of_stock_and_the_header_reversal_puts_one_line_back()
        {
            Item("T-101", 1);
            long[] sundries = new long[10], pieces = new long[10];
            long kit = KitDB.save_kit(new Kit { description = "Kit of ten", is_active = true });
            for (int i = 0; i < 10; i++)
            {
                sundries[i] = Item("S-" + i, 2);
                pieces[i] = Unit(sundries[i], "Piece", 1, true);
                // Every sundry starts at 100 pieces and is in the kit once, so the ten lines and
                // the kit each take one piece of every sundry, leaving 98.
                TestDatabase.StockIn(sundries[i], pieces[i], 100, false);
                KitDB.save_kit_details(new Kit_Details { kit_id = kit, item_id = sundries[i], item_unit = pieces[i], qty = 1, is_active = true });
            }
            Main main = TestDatabase.LogIn();
            JobForm jobs = TestDatabase.Open<JobForm>(main, "jobs");
            Import(jobs, JobsFile((1, 0, "T-101:0.25")));
            FocusJob(jobs, 1);

            List<string> saved = AddSundries(jobs, lines =>
            {
                for (int i = 0; i < 10; i++)
                    lines.Rows.Add(null, 1, sundries[i], pieces[i], 1);
                lines.Rows.Add(null, 2, kit, null, 1);
            });

            Assert.Equal(new[] { "Success: The sundries were added to the job successfully." }, saved);
            Assert.All(sundries, s => Assert.Equal(98m, Stock(s).amount_in_piece));

            // Reversing the booking's header for one line puts that line back and records the
            // stock before and after it; the header is then inactive, so a second line is refused.
            OBJECT.Configuration_DB.DatabaseContext db = new OBJECT.Configuration_DB.DatabaseContext();
            // The whole booking has a single header of type 16, which Single checks.
            long header = db.transaction_item_stock_header.Single(h => h.transaction_type == 16).ID;
            // Only the ten sundry lines are taken, ordered by ID, so line0 and line1 are the first
            // two sundries booked.
            long[] job_lines = db.Add_Sundries_To_Job.Where(l => l.Type_Add_Sundry == 1).OrderBy(l => l.ID).Select(l => l.ID).ToArray();
            long line0 = job_lines[0], line1 = job_lines[1];
            Assert.Equal(1, Add_Sundry_JobDB.delete_trasnacction(header, db, true, line0));
            // A fresh context is used for the second call, so the refusal comes from the saved
            // inactive header rather than from state left in db.
            Assert.Equal(-1, Add_Sundry_JobDB.delete_trasnacction(header, new OBJECT.Configuration_DB.DatabaseContext(), true, line1));

            long s0 = db.Add_Sundries_To_Job.Single(l => l.ID == line0).sundry_kit_ID;
            // Only line0's sundry gets its piece back (98 → 99); line1's sundry stays at 98.
            Assert.Equal(99m, Stock(s0).amount_in_piece);
            Assert.Equal(98m, Stock(db.Add_Sundries_To_Job.Single(l => l.ID == line1).sundry_kit_ID).amount_in_piece);
            // The newest history row of that sundry is the reversal, recording the stock before
            // and after it.
            item_stock_history reversal = new OBJECT.Configuration_DB.DatabaseContext().item_stock_history.Where(h => h.item_id == s0).OrderByDescending(h => h.ID).First();
            Assert.Equal(new[] { 98m, 99m }, new[] { reversal.previous_amount_in_piece, reversal.current_amount_in_piece });
        }

        [Fact]
        public void A_customer_picked_for_a_job_is_saved_on_it_and_none_picked_is_refused()
        {
            Item("T-101", 1);
            CustomerDB.save_customer(new customer { contact_name = "Ann", multiple_phone_number = "555", is_active = true });
            long bob = CustomerDB.save_customer(new customer { contact_name = "Bob", multiple_phone_number = "777", is_active = true });
            Main main = TestDatabase.LogIn();
            JobForm jobs = TestDatabase.Open<JobForm>(main, "jobs");
            Import(jobs, JobsFile((1, 0, "T-101:0.25"), (2, 0, "T-101:0.5")));
            FocusJob(jobs, 2);

            bool refused = false;
            // Saving with no customer picked must leave the form open, which refused records; Bob
            // is then picked and saved.
            TestDatabase.Dialog<Customer_Job_Form>(form =>
            {
                TestDatabase.Click(form, "barButtonItem_save_close");
                refused = form.Visible;
                Pick(form, TestDatabase.Field<DevExpress.XtraEditors.SearchLookUpEdit>(form, "searchLookUpEdit_customer"), "Bob");
                TestDatabase.Click(form, "barButtonItem_save_close");
            }, () => TestDatabase.Click(jobs, "barButtonItem_add_customer"));

            Assert.True(refused);
            // Only the focused job, job 2, gets the customer; job 1 keeps customer_id 0.
            Assert.Equal(bob, ((job)FocusJob(jobs, 2).GetFocusedRow()).customer_id);
            Assert.Equal(0, ((job)FocusJob(jobs, 1).GetFocusedRow()).customer_id);
        }

        [Fact]
        public void Jobs_are_listed_between_the_dates_with_their_toner_lines()
        {
            Item("T-101", 1);
            Item("T-102", 1);
            Main main = TestDatabase.LogIn();
            JobForm jobs = TestDatabase.Open<JobForm>(main, "jobs");
            // The jobs are 0, 40 and 3 days old. The default list shows jobs 1 and 3, so its
            // default range leaves out a job 40 days old.
            Import(jobs, JobsFile((1, 0, "T-101:0.25 T-102:0.5"), (2, 40, "T-101:1"), (3, 3, "T-102:2")));
            GridView view = TestDatabase.Field<GridView>(jobs, "gridView_job");
            Assert.Equal(new[] { 1L, 3L }, Enumerable.Range(0, view.RowCount).Select(i => ((job)view.GetRow(i)).job_id).OrderBy(x => x));

            // A range from 45 to 2 days ago takes in jobs 2 and 3 and leaves out today's job 1.
            TestDatabase.Field<DevExpress.XtraBars.BarEditItem>(jobs, "barEditItem_frm_date").EditValue = DateTime.Now.AddDays(-45);
            TestDatabase.Field<DevExpress.XtraBars.BarEditItem>(jobs, "barEditItem_to_date").EditValue = DateTime.Now.AddDays(-2);
            TestDatabase.Click(jobs, "barButtonItem_search");

            Assert.Equal(new[] { 2L, 3L }, Enumerable.Range(0, view.RowCount).Select(i => ((job)view.GetRow(i)).job_id).OrderBy(x => x));
            DataGridView master = Descendants(TestDatabase.Field<DevExpress.XtraGrid.GridControl>(jobs, "gridControl_job")).OfType<DataGridView>().First();
            ClickCell(master, 0, FocusJob(jobs, 3).FocusedRowHandle);
            // Detail relation 0 holds the toner lines; job 3 has the single line T-102 of 2
            // liters.
            GridView lines = (GridView)view.GetDetailView(view.FocusedRowHandle, 0);
            Assert.Equal("T-102", lines.GetRowCellValue(0, "code"));
            Assert.Equal(2m, Convert.ToDecimal(lines.GetRowCellValue(0, "amount_in_liter")));
        }

        [Fact]
        public void Toner_consumption_prints_the_rows_of_the_screen()
        {
            Item("T-101", 1);
            long s1 = Item("S-1", 2);
            long box = Unit(s1, "Box", 12, false);
            Unit(s1, "Piece", 1, true);
            Main main = TestDatabase.LogIn();
            JobForm jobs = TestDatabase.Open<JobForm>(main, "jobs");
            Import(jobs, JobsFile((1, 0, "T-101:0.25")));
            job first = (job)FocusJob(jobs, 1).GetFocusedRow();
            // Two boxes of 12 are booked directly with today's date.
            Add_Sundry_JobDB.save_add_sundry_to_job(new List<OBJECT.Object_Tables_DB.Add_Sundries_To_Job> { new OBJECT.Object_Tables_DB.Add_Sundries_To_Job { ID = 7, job_id = first.ID, job_number = first.job_number, Type_Add_Sundry = 1, sundry_kit_ID = s1, unit_id = box, qty = 2, is_active = true, date = Utilities.ConvertToTimestamp(DateTime.Now) } }, first.ID, first.job_number);
            Toner_Consumption_Form consumption = TestDatabase.Open<Toner_Consumption_Form>(main, "toner_consumption");
            TestDatabase.Click(consumption, "barButtonItem_search");

            List<string[]> rows = TestDatabase.Printed(() => TestDatabase.Click(consumption, "barButtonItem_print")).Rows;

            // The first printed column is skipped. The sundry shows in its base unit, Piece, as 2
            // × 12 = 24, and the toner in liters; both quantity columns match.
            Assert.Equal(new[] { "Item S-1|Piece|24|24", "Item T-101|Liter|0.25|0.25" }, rows.Select(r => string.Join("|", r.Skip(1))).OrderBy(r => r));
        }

        [Fact]
        public void Toner_cost_tracking_shows_and_prints_the_purchase_prices_of_the_picked_toner()
        {
            long t1 = Item("T-101", 1), t2 = Item("T-102", 1);
            Purchase(t1, 1, 10, 1, 5);
            Purchase(t1, 1, 12.5m, 1, 2);
            Purchase(t2, 1, 99, 1, 2);
            // The T-101 purchase 60 days old is left out by the screen's default date range, and
            // T-102's by the pick, which leaves only 10 and 12.5.
            Purchase(t1, 1, 8, 1, 60);
            Item("T-103", 1);
            Main main = TestDatabase.LogIn();
            Toner_Cost_Tracking_Form form = TestDatabase.Open<Toner_Cost_Tracking_Form>(main, "toner_cost_tracking");

            Pick(form, "barEditItem_toner_it", "T-101");
            TestDatabase.Click(form, "barButtonItem_search");

            GridView view = TestDatabase.Field<GridView>(form, "gridView_category");
            Assert.Equal(new[] { 10m, 12.5m }, Enumerable.Range(0, view.RowCount).Select(i => ((item_cost_tracking)view.GetRow(i)).price).OrderBy(x => x));
            List<string[]> rows = TestDatabase.Printed(() => TestDatabase.Click(form, "barButtonItem_print")).Rows;
            // Prices print with two decimals, and the unit shows as Liter.
            Assert.Equal(new[] { "T-101|Item T-101|Liter|10.00", "T-101|Item T-101|Liter|12.50" }, rows.Select(r => string.Join("|", r.Skip(1))).OrderBy(r => r));

            // A toner without purchases leaves no rows of the last one.
            Pick(form, "barEditItem_toner_it", "T-103");
            TestDatabase.Click(form, "barButtonItem_search");
            // The grid is empty afterwards, so the earlier T-101 rows do not carry over.
            Assert.Equal(0, view.RowCount);
        }

        [Fact]
        public void Sundry_cost_tracking_shows_and_prints_the_purchase_prices_of_the_picked_sundry()
        {
            long s1 = Item("S-1", 2), s2 = Item("S-2", 2);
            long box = Unit(s1, "Box", 12, false);
            Unit(s2, "Piece", 1, true);
            Purchase(s1, box, 30, 2, 3);
            // Both purchases are of boxes, 3 days old and today, so both are listed with unit Box.
            Purchase(s1, box, 33, 2, 0);
            Main main = TestDatabase.LogIn();
            Sundry_Cost_Tracking_Form form = TestDatabase.Open<Sundry_Cost_Tracking_Form>(main, "sundry_cost_tracking");

            Pick(form, "barEditItem_sundry", "S-1");
            TestDatabase.Click(form, "barButtonItem_search");

            List<string[]> rows = TestDatabase.Printed(() => TestDatabase.Click(form, "barButtonItem_print")).Rows;
            Assert.Equal(new[] { "S-1|Item S-1|Box|30.00", "S-1|Item S-1|Box|33.00" }, rows.Select(r => string.Join("|", r.Skip(1))).OrderBy(r => r));
        }

        [Fact]
        public void Stock_on_hand_shows_and_prints_what_came_in_less_what_jobs_took()
        {
            long t1 = Item("T-101", 1), t2 = Item("T-102", 1), s1 = Item("S-1", 2), s2 = Item("S-2", 2);
            long box = Unit(s1, "Box", 12, false);
            long piece = Unit(s1, "Piece", 1, true);
            Unit(s2, "Piece", 1, true);
            TestDatabase.StockIn(t1, 1, 2, true);
            // T-101 gets 2 liters and S-1 3 boxes = 36 pieces; T-102 and S-2 get nothing.
            TestDatabase.StockIn(s1, box, 3, false);
            Main main = TestDatabase.LogIn();
            JobForm jobs = TestDatabase.Open<JobForm>(main, "jobs");
            Import(jobs, JobsFile((1, 0, "T-101:0.25 T-102:0.5")));
            job first = (job)FocusJob(jobs, 1).GetFocusedRow();
            Add_Sundry_JobDB.save_add_sundry_to_job(new List<OBJECT.Object_Tables_DB.Add_Sundries_To_Job> { new OBJECT.Object_Tables_DB.Add_Sundries_To_Job { ID = 7, job_id = first.ID, job_number = first.job_number, Type_Add_Sundry = 1, sundry_kit_ID = s1, unit_id = piece, qty = 5, is_active = true } }, first.ID, first.job_number);

            Toner_Inventory_Form toner = TestDatabase.Open<Toner_Inventory_Form>(main, "toner_current_stock");
            List<string[]> toner_rows = TestDatabase.Printed(() => TestDatabase.Click(toner, "barButtonItem_print")).Rows;
            Sundry_Inventory_Form sundry = TestDatabase.Open<Sundry_Inventory_Form>(main, "sundry_current_stock");
            List<string[]> sundry_rows = TestDatabase.Printed(() => TestDatabase.Click(sundry, "barButtonItem_print")).Rows;

            // T-101 is at 2 - 0.25 = 1.75 liters and T-102 at -0.5. The next column is the same
            // amount at about 1.0567 quarts per liter (1.75 → 1.849, -0.5 → -0.528), followed by
            // the order points 1 and 10.
            Assert.Equal(new[] { "T-101|Item T-101|1.75|1.849|1|10", "T-102|Item T-102|-0.5|-0.528|1|10" }, toner_rows.Select(r => string.Join("|", r)).OrderBy(r => r));
            // S-1 is at 36 - 5 = 31 pieces. S-2 had no movement and still prints as 0.
            Assert.Equal(new[] { "S-1|Item S-1|31|1|10", "S-2|Item S-2|0|1|10" }, sundry_rows.Select(r => string.Join("|", r)).OrderBy(r => r));
        }

        [Fact]
        public void The_sundry_statement_shows_and_prints_each_movement_with_the_balance()
        {
            Item("T-101", 1);
            long s1 = Item("S-1", 2);
            long box = Unit(s1, "Box", 12, false);
            long piece = Unit(s1, "Piece", 1, true);
            TestDatabase.StockIn(s1, box, 3, false);
            Main main = TestDatabase.LogIn();
            JobForm jobs = TestDatabase.Open<JobForm>(main, "jobs");
            Import(jobs, JobsFile((1, 0, "T-101:0.25")));
            job first = (job)FocusJob(jobs, 1).GetFocusedRow();
            Add_Sundry_JobDB.save_add_sundry_to_job(new List<OBJECT.Object_Tables_DB.Add_Sundries_To_Job> { new OBJECT.Object_Tables_DB.Add_Sundries_To_Job { ID = 7, job_id = first.ID, job_number = first.job_number, Type_Add_Sundry = 1, sundry_kit_ID = s1, unit_id = piece, qty = 5, is_active = true, date = Utilities.ConvertToTimestamp(DateTime.Now) } }, first.ID, first.job_number);
            Sundry_Statment_Form form = TestDatabase.Open<Sundry_Statment_Form>(main, "sundry_statment");

            Pick(form, "barEditItem2", "S-1");
            TestDatabase.Click(form, "barButtonItem_search");

            GridView view = TestDatabase.Field<GridView>(form, "gridView_category");
            // The stock-in takes S-1 from 0 to 36 pieces, and the job takes it from 36 to 31.
            Assert.Equal(new[] { "0>36", "36>31" }, Enumerable.Range(0, view.RowCount).Select(i => (OBJECT.sundry_statment)view.GetRow(i)).Select(r => r.previous_amount.ToString("0.###") + ">" + r.current_amount.ToString("0.###")).OrderBy(r => r));
            List<string[]> rows = TestDatabase.Printed(() => TestDatabase.Click(form, "barButtonItem_print")).Rows;
            string today = DateTime.Now.ToString("dd/MM/yyyy");
            // Each printed row holds the date as dd/MM/yyyy, the document number, the movement's
            // description, the item and its previous and current balance.
            Assert.Equal(new[] { today + "|AS260001|Add sundries to job|Item S-1|36|31", today + "|SSI260001|Sundry stock in|Item S-1|0|36" }, rows.Select(r => string.Join("|", r)).OrderBy(r => r));
        }

        [Fact]
        public void Job_consumption_and_the_toner_consumption_report_cost_the_imported_lines_at_the_price_list()
        {
            long t1 = Item("T-101", 1), t2 = Item("T-102", 1);
            // The Can holds 4 liters, so its list price of 48 works out to 12 per liter for T-102.
            long can = UnitTonerDB.save_unit_toner(new Unit_Toner { description = "Can", amount_in_liter = 4, amount_in_quarts = 4.22676m, is_active = true });
            long list = pricelist_item_DB.save_pricelist(new pricelist_item { supplier_id = 1, type = 1, is_active = true });
            pricelist_item_DB.save_pricelist_details(new pricelist_item_details { pricelist_item_id = list, item_id = t1, unit_id = 1, type = 1, price = 20, is_active = true });
            pricelist_item_DB.save_pricelist_details(new pricelist_item_details { pricelist_item_id = list, item_id = t2, unit_id = can, type = 1, price = 48, is_active = true });
            Main main = TestDatabase.LogIn();
            JobForm jobs = TestDatabase.Open<JobForm>(main, "jobs");
            // Job 2 is a day old and still falls in the reports' default range.
            Import(jobs, JobsFile((1, 0, "T-101:0.25 T-102:0.5"), (2, 1, "T-101:1")));

            // These two reports are created and shown directly rather than opened from the main
            // form.
            Job_Consumption_Form by_job = new Job_Consumption_Form();
            by_job.Show();
            TestDatabase.Click(by_job, "barButtonItem_search");
            List<string[]> job_rows = TestDatabase.Printed(() => TestDatabase.Click(by_job, "barButtonItem_print")).Rows;
            Toner_Consumption_Report_Form by_toner = new Toner_Consumption_Report_Form();
            by_toner.Show();
            TestDatabase.Click(by_toner, "barButtonItem_search");
            List<string[]> toner_rows = TestDatabase.Printed(() => TestDatabase.Click(by_toner, "barButtonItem_print")).Rows;

            // Empty cells are dropped. Job 1 costs 0.25 × 20 + 0.5 × 12 = 11.00 for 0.75 liters,
            // and job 2 costs 1 × 20 = 20.00, so unit 1 is priced by the liter.
            Assert.Equal(new[] { "JN-1|VW|0.750|11.00 USD", "JN-2|VW|1.000|20.00 USD" }, job_rows.Select(r => string.Join("|", r.Where(c => c != ""))).OrderBy(r => r));
            // Columns 0, 6 and 7 hold code, liters and cost. T-101 totals 0.25 + 1 = 1.25 liters
            // for 25.00, and T-102 0.5 liters at 12 for 6.0.
            Assert.Equal(new[] { "T-101|1.25|25.00 USD", "T-102|0.5|6.0 USD" }, toner_rows.Select(r => r[0] + "|" + r[6] + "|" + r[7]).OrderBy(r => r));
        }
    }
}
