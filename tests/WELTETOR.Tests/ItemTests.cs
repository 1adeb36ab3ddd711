/*
 * Drives the inventory screens for sundries, toners, kits and price lists through their Windows
 * Forms, then checks the database rows and the message texts the screens showed. Each test seeds
 * rows through the DB classes, logs in, opens a screen and clicks its bar items inside Modals.
 * Modals answers each modal window a click opens with the next step in turn, and Box steps record
 * message texts so that the whole exchange can be compared at the end. Workbooks to import are
 * written with the in-memory Excel classes or with NPOI, and exported files and printed reports
 * are read back and compared.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Excel = Microsoft.Office.Interop.Excel;
using WELTETOR.DB;
using WELTETOR.GUI;
using WELTETOR.OBJECT;
using WELTETOR.OBJECT.Configuration_DB;
using Xunit;
using static WELTETOR.Tests.TestDatabase;

namespace WELTETOR.Tests
{
    /// <summary>
    /// Sundries, toners, kits and price lists through their screens.
    /// </summary>
    public class ItemTests
    {
        /// <summary>
        /// Password of the maintenance login "letmelogin", used where a test needs the rights other
        /// users lack: marking a sundry obsolete, and adding, importing and deleting toners.
        /// </summary>
        private const string Maintenance = "<MAINTENANCE_PASSWORD>";

        /// <summary>
        /// xUnit builds a new instance of the class for each test, so Create runs before every test
        /// and each starts from what it sets up.
        /// </summary>
        public ItemTests()
        {
            Create();
        }

        #region helpers

        /// <summary>
        /// Runs the action and handles the modal windows it opens, one step per window in turn;
        /// a window a step leaves open is closed.
        /// </summary>
        private static void Modals(Action action, params Action<Form>[] steps)
        {
            // Windows already open before the action are marked seen. The timer then never takes
            // the list screen, or an outer entry form in a nested call, for a window that this
            // action opened.
            List<Form> seen = Application.OpenForms.Cast<Form>().ToList();
            // Only the first failure is kept. ExceptionDispatchInfo rethrows it with its own stack
            // trace once the action has returned.
            ExceptionDispatchInfo error = null;
            int next = 0;
            // A Windows Forms timer ticks on the UI thread. The action blocks in ShowDialog, and
            // the modal window's message loop keeps pumping, so the ticks still run and can drive
            // the window.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                // LastOrDefault takes the most recently opened modal window that is visible and
                // not yet handled.
                Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !seen.Contains(f));
                if (form == null)
                    return;
                seen.Add(form);
                // The timer stops while a step runs. A step that opens its own windows through a
                // nested Modals is then not also handled here, because the inner call only sees
                // windows opened after it starts.
                timer.Stop();
                try
                {
                    // A window beyond the given steps is an error. It is still closed below, so
                    // the action can return and the error can be reported.
                    if (next >= steps.Length)
                        throw new InvalidOperationException("Unexpected window: " + form.Text + " " + form.Controls.OfType<Label>().FirstOrDefault()?.Text);
                    steps[next++](form);
                }
                catch (Exception ex)
                {
                    error = error ?? ExceptionDispatchInfo.Capture(ex);
                }
                // Closing a window that the step left open lets its ShowDialog return. A step that
                // clicked a button which closed the window leaves nothing to close here.
                if (!form.IsDisposed && form.Visible)
                    form.Close();
                // Restarts the timer for the next window the same action opens, such as a
                // confirmation followed by a result box.
                timer.Start();
            };
            timer.Start();
            action();
            timer.Stop();
            timer.Dispose();
            // The error is thrown only after the action has returned and the timer is gone, so no
            // tick runs against a failed test.
            error?.Throw();
            // Every step must have been used. For example, steps Box(Yes) and Box(OK) when only
            // one box appears leave next at 1, and the assertion fails with 2 against 1.
            Assert.Equal(steps.Length, next);
        }

        /// <summary>A step that answers a message box and keeps its text.</summary>
        private static Action<Form> Box(DialogResult answer, List<string> texts)
        {
            // The label's text is read before the click, because the click closes the box. First
            // throws when no SimpleButton carries the answer, and Modals records that as the
            // failure.
            return box =>
            {
                texts.Add(box.Controls.OfType<Label>().First().Text);
                box.Controls.OfType<SimpleButton>().First(b => b.DialogResult == answer).PerformClick();
            };
        }

        /// <summary>A step that picks a file in the open-file dialog, as a user types its name.</summary>
        private static Action<Form> OpenFile(string path)
        {
            return dialog =>
            {
                // Comparing GetType exactly leaves out controls derived from ComboBox. Of the
                // plain combo boxes, the one highest on the form gets the path as its text, and
                // then Open is clicked.
                dialog.Controls.OfType<ComboBox>().Where(c => c.GetType() == typeof(ComboBox)).OrderBy(c => c.Location.Y).First().Text = path;
                dialog.Controls.OfType<Button>().First(b => b.Text == "Open").PerformClick();
            };
        }

        /// <summary>
        /// The returned ID is stored back on the object so tests can pass category.ID. The tests
        /// use type 1 for toner categories and 2 for sundry ones.
        /// </summary>
        private static Category AddCategory(string description, long type)
        {
            Category category = new Category { description = description, type = type, is_active = true };
            category.ID = CategoryDB.save_category(category);
            return category;
        }

        /// <summary>
        /// Order points 1 and 9 are what the printed rows show as their last two cells. The first
        /// unit is the base unit with amount 1, and each later unit i gets 10 * i: "Piece", "Box",
        /// "Pack" become 1, 10 and 20. Toners are added with no units.
        /// </summary>
        private static item AddItem(string code, long type, long category, params string[] units)
        {
            item it = new item { code = code, description = code + " item", type = type, category_id = category, min_order_point = 1, max_order_point = 9, is_active = true };
            it.ID = item_DB.save_item(it);
            for (int i = 0; i < units.Length; i++)
                UnitSundryDB.save_unit_sundry(new Unit_Sundry { sundry_id = it.ID, description = units[i], base_uom = i == 0, amount_in_piece = i == 0 ? 1 : 10 * i, is_active = true });
            return it;
        }

        /// <summary>
        /// Single throws when the sundry has no unit, or more than one unit, with that description.
        /// </summary>
        private static Unit_Sundry Unit(item sundry, string description)
        {
            return UnitSundryDB.get_all_unit_sundry_list_id(sundry.ID).Single(u => u.description == description);
        }

        /// <summary>
        /// The contact name is the company name plus " contact", which the printed price list
        /// header is checked against.
        /// </summary>
        private static long AddSupplier(string company, long type)
        {
            return SupplierDB.save_supplier(new Supplier { company_name = company, contact_name = company + " contact", type = type, is_active = true,
                city = "Town", contact_number = "1", country = "C", custom_id = "", email_address = "", fax = "", multiple_phone_number = "", pobox = "", region = "", tax_number = "" });
        }

        /// <summary>
        /// Gives the kit one line of quantity 2 of the sundry in that unit. Tests use this to make
        /// a sundry or a unit count as used.
        /// </summary>
        private static long AddKit(string description, long category, item sundry, Unit_Sundry unit)
        {
            long kit = KitDB.save_kit(new Kit { description = description, category_id = category, is_active = true });
            KitDB.save_kit_details(new Kit_Details { kit_id = kit, item_id = sundry.ID, item_unit = unit.ID, qty = 2, is_active = true });
            return kit;
        }

        /// <summary>
        /// The ID is set by hand as the row count plus one, so the first call writes 1 and the
        /// second 2. Type 2 puts a kit on job 1 and type 1 a sundry, as the kit test below relies
        /// on.
        /// </summary>
        private static void PutOnJob(long type, long id)
        {
            DatabaseContext db = new DatabaseContext();
            db.Add_Sundries_To_Job.Add(new OBJECT.Object_Tables_DB.Add_Sundries_To_Job { ID = db.Add_Sundries_To_Job.Count() + 1, job_id = 1, Type_Add_Sundry = type, sundry_kit_ID = id, qty = 1, is_active = true });
            db.SaveChanges();
        }

        /// <summary>Types a unit row into the sundry entry's units grid, as a user would.</summary>
        private static void AddUnit(EntrySundryForm entry, string description, bool base_uom, decimal amount)
        {
            // A fresh row is added unless the focused row is the grid's new-item row with an empty
            // description. An untouched new row is reused rather than left blank.
            GridView units = Field<GridView>(entry, "gridView_units");
            if (!units.IsNewItemRow(units.FocusedRowHandle) || units.GetFocusedRowCellValue("description").ToString() != "")
                units.AddNewRow();
            units.Focus();
            // The three cells are written on the row focused after any AddNewRow, which is the new
            // row.
            int row = units.FocusedRowHandle;
            units.SetRowCellValue(row, "description", description);
            units.SetRowCellValue(row, "base_uom", base_uom);
            units.SetRowCellValue(row, "amount_in_piece", amount);
        }

        /// <summary>Focuses the row of a list screen's grid whose field holds the value.</summary>
        private static void Select(GridView view, string field, object value)
        {
            // When several rows match, the last one stays focused. The assertion fails when none
            // matches. Equals compares boxed values, so an int will not match a long field.
            for (int i = 0; i < view.RowCount; i++)
                if (Equals(view.GetRowCellValue(i, field), value))
                    view.FocusedRowHandle = i;
            Assert.Equal(value, view.GetFocusedRowCellValue(field));
        }

        private static string Text(object form, string field)
        {
            return Field<Control>(form, field).Text;
        }

        private static void Type(object form, string field, string text)
        {
            Field<Control>(form, field).Text = text;
        }

        #endregion

        #region sundries

        [Fact]
        public void Sundry_is_added_with_its_units_from_the_sundry_list()
        {
            // Only one category exists, so index 0 of the category combo box is "Tape".
            AddCategory("Tape", 2);
            Main main = LogIn();
            SundryForm sundries = Open<SundryForm>(main, "sundry");

            List<string> texts = new List<string>();
            Modals(() => Click(sundries, "barButtonItem_new"), entry =>
            {
                Type(entry, "textBox_description", "Masking tape");
                Type(entry, "textEdit_code", "MT-1");
                Type(entry, "textEdit_min_order_point", "2");
                Type(entry, "textEdit_max_order_point", "20");
                Field<ComboBoxEdit>(entry, "comboBoxEdit_category").SelectedIndex = 0;
                AddUnit((EntrySundryForm)entry, "Piece", true, 1);
                AddUnit((EntrySundryForm)entry, "Box", false, 12);
                // The save opens a success box inside the entry's own modal loop, hence the nested
                // Modals.
                Modals(() => Click(entry, "barButtonItem_save_close"), Box(DialogResult.OK, texts));
            });

            Assert.Equal(new[] { "The sundry was saved successfully." }, texts);
            item sundry = item_DB.get_all_items(-1).Single();
            // The sundry screen stores type 2. The order points come back as decimals.
            Assert.Equal(new object[] { "MT-1", "Masking tape", 2m, 20m, 2L }, new object[] { sundry.code, sundry.description, sundry.min_order_point, sundry.max_order_point, sundry.type });
            // Ordered by amount so that the base unit Piece (1) comes before Box (12). The "0.##"
            // format drops the trailing zeros of the decimal amount.
            List<Unit_Sundry> units = UnitSundryDB.get_all_unit_sundry_list_id(sundry.ID).OrderBy(u => u.amount_in_piece).ToList();
            Assert.Equal(new[] { "Piece:True:1", "Box:False:12" }, units.Select(u => u.description + ":" + u.base_uom + ":" + u.amount_in_piece.ToString("0.##")));
            Assert.Equal(1, Field<GridView>(sundries, "gridView_sundry").DataRowCount);
        }

        [Fact]
        public void Sundry_edit_saves_its_fields_drops_a_removed_unit_and_the_list_shows_its_units()
        {
            Category tape = AddCategory("Tape", 2);
            // Pack is the third unit, with amount 20, and no kit uses it, so it can be deleted.
            item sundry = AddItem("MT-1", 2, tape.ID, "Piece", "Box", "Pack");
            Main main = LogIn();
            SundryForm sundries = Open<SundryForm>(main, "sundry");
            GridView list = Field<GridView>(sundries, "gridView_sundry");
            Select(list, "code", "MT-1");

            List<string> texts = new List<string>();
            Modals(() => Click(sundries, "barButtonItem_edit"), entry =>
            {
                Assert.Equal("MT-1 item", Text(entry, "textBox_description"));
                Type(entry, "textBox_description", "Tape 50 mm");
                GridView units = Field<GridView>(entry, "gridView_units");
                Select(units, "description", "Pack");
                // barButtonItem1 deletes the focused unit once the confirmation is answered Yes.
                Modals(() => Click(entry, "barButtonItem1"), Box(DialogResult.Yes, texts));
                Modals(() => Click(entry, "barButtonItem_save_close"), Box(DialogResult.OK, texts));
            });

            Assert.Equal(new[] { "Are you sure you want to delete this unit?", "The sundry was saved successfully." }, texts);
            Assert.Equal("Tape 50 mm", item_DB.get_all_items(2).Single().description);
            Assert.Equal(new[] { "Piece", "Box" }, UnitSundryDB.get_all_unit_sundry_list_id(sundry.ID).Select(u => u.description));
            // The list screen must show the new description; Select fails otherwise.
            Select(list, "description", "Tape 50 mm");
        }

        [Fact]
        public void Sundry_entry_refuses_a_used_unit_a_duplicate_code_and_two_base_units()
        {
            Category tape = AddCategory("Tape", 2);
            item sundry = AddItem("MT-1", 2, tape.ID, "Piece", "Box");
            AddItem("MT-2", 2, tape.ID, "Piece");
            AddKit("Kit", tape.ID, sundry, Unit(sundry, "Box"));
            Main main = LogIn();
            SundryForm sundries = Open<SundryForm>(main, "sundry");
            Select(Field<GridView>(sundries, "gridView_sundry"), "code", "MT-1");

            List<string> texts = new List<string>();
            Modals(() => Click(sundries, "barButtonItem_edit"), entry =>
            {
                GridView units = Field<GridView>(entry, "gridView_units");
                Select(units, "description", "Box");
                // Box is the unit the kit uses, so the confirmation is followed by a refusal: two
                // boxes from one click. The Select after it shows Box is still in the grid.
                Modals(() => Click(entry, "barButtonItem1"), Box(DialogResult.Yes, texts), Box(DialogResult.OK, texts));
                Select(units, "description", "Box");

                // MT-2 belongs to the other sundry, so saving with that code is refused.
                Type(entry, "textEdit_code", "MT-2");
                Modals(() => Click(entry, "barButtonItem_save"), Box(DialogResult.OK, texts));
                Type(entry, "textEdit_code", "MT-1");
                // Piece is already the base unit, so a second base unit, Roll, is refused on save.
                AddUnit((EntrySundryForm)entry, "Roll", true, 1);
                Modals(() => Click(entry, "barButtonItem_save"), Box(DialogResult.OK, texts));
            });

            Assert.Equal(new[]
            {
                "Are you sure you want to delete this unit?", "This unit is used and can't be deleted.",
                "This code is already used.",
                "Only one unit can be the base unit."
            }, texts);
            // Neither refused save stored anything: Roll is absent and Box is kept.
            Assert.Equal(new[] { "Piece", "Box" }, UnitSundryDB.get_all_unit_sundry_list_id(sundry.ID).Select(u => u.description));
        }

        [Fact]
        public void Sundry_delete_is_refused_while_a_kit_uses_it()
        {
            Category tape = AddCategory("Tape", 2);
            item used = AddItem("MT-1", 2, tape.ID, "Piece");
            AddItem("MT-2", 2, tape.ID, "Piece");
            AddKit("Kit", tape.ID, used, Unit(used, "Piece"));
            Main main = LogIn();
            SundryForm sundries = Open<SundryForm>(main, "sundry");
            GridView list = Field<GridView>(sundries, "gridView_sundry");

            List<string> texts = new List<string>();
            Select(list, "code", "MT-1");
            // MT-1 is in the kit, so its deletion is refused after the confirmation. MT-2 is used
            // by nothing and is deleted.
            Modals(() => Click(sundries, "barButtonItem_delete"), Box(DialogResult.Yes, texts), Box(DialogResult.OK, texts));
            Select(list, "code", "MT-2");
            Modals(() => Click(sundries, "barButtonItem_delete"), Box(DialogResult.Yes, texts), Box(DialogResult.OK, texts));

            Assert.Equal(new[] { "Are you sure you want to delete this sundry?", "This sundry is used and can't be deleted.",
                "Are you sure you want to delete this sundry?", "The sundry was deleted successfully." }, texts);
            Assert.Equal(new[] { "MT-1" }, item_DB.get_all_items(2).Select(i => i.code));
            Assert.Equal(1, list.DataRowCount);
        }

        [Fact]
        public void Only_the_maintenance_login_marks_a_sundry_obsolete()
        {
            Category tape = AddCategory("Tape", 2);
            AddItem("MT-1", 2, tape.ID, "Piece");
            // The same steps run once as admin, where the obsolete box is disabled, and once with
            // the maintenance login, where it is checked and saved.
            foreach (string user in new[] { "admin", "letmelogin" })
            {
                Main main = user == "admin" ? LogIn() : LogIn(user, Maintenance);
                SundryForm sundries = Open<SundryForm>(main, "sundry");
                Select(Field<GridView>(sundries, "gridView_sundry"), "code", "MT-1");
                Modals(() => Click(sundries, "barButtonItem_edit"), entry =>
                {
                    CheckEdit obsolete = Field<CheckEdit>(entry, "checkBox_obsolete");
                    Assert.Equal(user != "admin", obsolete.Enabled);
                    if (obsolete.Enabled)
                    {
                        obsolete.Checked = true;
                        Modals(() => Click(entry, "barButtonItem_save_close"), Box(DialogResult.OK, new List<string>()));
                    }
                });
                // The main window of the first pass is disposed so the second login starts without
                // it.
                main.Dispose();
            }

            // Only the maintenance pass could set the flag.
            Assert.True(item_DB.get_all_items(2).Single().obsolete);
        }

        [Fact]
        public void Sundry_list_prints_its_rows()
        {
            Category tape = AddCategory("Tape", 2);
            AddItem("MT-1", 2, tape.ID, "Piece");
            AddItem("MT-2", 2, tape.ID, "Piece");
            SundryForm sundries = Open<SundryForm>(LogIn(), "sundry");

            Printout report = Printed(() => Click(sundries, "barButtonItem_print"));
            List<string[]> rows = report.Rows;

            Assert.Equal("Sundries", report.Title);
            // Each printed row holds code, description, category, and the order points 1 and 9
            // that AddItem gives.
            Assert.Equal(new[] { "MT-1|MT-1 item|Tape|1|9", "MT-2|MT-2 item|Tape|1|9" }, rows.Select(r => string.Join("|", r)));
        }

        #endregion

        #region toners

        private static void FillToner(Form entry, string code, string min, string max)
        {
            Type(entry, "textEdit_code", code);
            Type(entry, "textBox_description", code + " toner");
            Type(entry, "textEdit_min_order_point", min);
            Type(entry, "textEdit_max_order_point", max);
            // Index 0 is the first category in the combo box; these tests seed a single toner
            // category.
            Field<ComboBox>(entry, "comboBox_category").SelectedIndex = 0;
        }

        [Fact]
        public void Maintenance_login_adds_a_toner_and_a_duplicate_code_is_refused()
        {
            Category red = AddCategory("Red", 1);
            // T-1 exists beforehand, so the second new toner below repeats its code.
            AddItem("T-1", 1, red.ID);
            TonerForm toners = Open<TonerForm>(LogIn("letmelogin", Maintenance), "toner");

            List<string> texts = new List<string>();
            Modals(() => Click(toners, "barButtonItem_new"), entry =>
            {
                FillToner(entry, "T-2", "1", "5");
                Modals(() => Click(entry, "barButtonItem_save_close"), Box(DialogResult.OK, texts));
            });
            Modals(() => Click(toners, "barButtonItem_new"), entry =>
            {
                FillToner(entry, "T-1", "1", "5");
                Modals(() => Click(entry, "barButtonItem_save_close"), Box(DialogResult.OK, texts));
                // After the refusal the entry is still open, with the user's input. Modals closes
                // it once the step returns.
                Assert.True(entry.Visible);
            });

            Assert.Equal(new[] { "The toner was saved successfully.", "This code is already used." }, texts);
            item added = item_DB.get_all_items(1).Single(t => t.code == "T-2");
            Assert.Equal(new object[] { "T-2 toner", 1m, 5m, red.ID }, new object[] { added.description, added.min_order_point, added.max_order_point, added.category_id });
            Assert.Equal(2, Field<GridView>(toners, "gridViewToner").DataRowCount);
        }

        [Fact]
        public void Other_users_may_change_only_the_order_points_of_a_toner()
        {
            Category red = AddCategory("Red", 1);
            AddItem("T-1", 1, red.ID);
            TonerForm toners = Open<TonerForm>(LogIn(), "toner");
            // For other users the new, import and delete items are hidden, not just disabled.
            foreach (string hidden in new[] { "barButtonItem_new", "barButtonItem_import", "barButtonItem_delete" })
                Assert.Equal(DevExpress.XtraBars.BarItemVisibility.Never, Field<DevExpress.XtraBars.BarItem>(toners, hidden).Visibility);

            List<string> texts = new List<string>();
            Modals(() => Click(toners, "barButtonItem_edit"), entry =>
            {
                Assert.True(Field<TextEdit>(entry, "textBox_description").ReadOnly);
                Assert.True(Field<TextEdit>(entry, "textEdit_code").ReadOnly);
                Assert.False(Field<ComboBox>(entry, "comboBox_category").Enabled);
                // A minimum of 6 above a maximum of 4 is refused and keeps the entry open. Raising
                // the maximum to 12 then saves.
                Type(entry, "textEdit_min_order_point", "6");
                Type(entry, "textEdit_max_order_point", "4");
                Modals(() => Click(entry, "barButtonItem_save_close"), Box(DialogResult.OK, texts));
                Assert.True(entry.Visible);
                Type(entry, "textEdit_max_order_point", "12");
                Modals(() => Click(entry, "barButtonItem_save_close"), Box(DialogResult.OK, texts));
            });

            Assert.Equal(new[] { "The min order point can't be greater than the max order point.", "The toner was saved successfully." }, texts);
            item toner = item_DB.get_all_items(1).Single();
            // The description and category stay as seeded; only the order points changed.
            Assert.Equal(new object[] { "T-1 item", 6m, 12m, red.ID }, new object[] { toner.description, toner.min_order_point, toner.max_order_point, toner.category_id });
        }

        [Fact]
        public void Toners_are_imported_from_a_workbook_skipping_a_row_with_no_code()
        {
            Category red = AddCategory("Red", 1);
            AddItem("T-1", 1, red.ID);
            string file = Path.Combine(Folder, "toners.xls");
            Excel.Application excel = new Excel.Application();
            Excel._Workbook book = excel.Workbooks.Add(null);
            Excel._Worksheet sheet = (Excel._Worksheet)book.Worksheets[1];
            // Row by row: a header; T-2 is new; "'007" loses its apostrophe when assigned and is
            // stored as the text "007"; a null code is skipped; T-1 exists and is reported. No
            // seed creates Blue, yet the expected result below lists 007 under Blue.
            object[,] rows = { { "Category", "Code", "Description" }, { "Red", "T-2", "Red 2" }, { "Blue", "'007", "Blue 7" }, { "Blue", null, "No code" }, { "Red", "T-1", "Again" } };
            for (int r = 0; r < rows.GetLength(0); r++)
                for (int c = 0; c < 3; c++)
                    sheet.Cells[r + 1, c + 1] = rows[r, c];
            // Writes the cells to a binary .xls file that the import reads as a user's workbook.
            book.SaveAs(file, Excel.XlFileFormat.xlWorkbookNormal, null, null, null, null, Excel.XlSaveAsAccessMode.xlNoChange, null, null, null, null, null);
            TonerForm toners = Open<TonerForm>(LogIn("letmelogin", Maintenance), "toner");

            List<string> texts = new List<string>();
            Modals(() => Click(toners, "barButtonItem_import"), OpenFile(file), Box(DialogResult.OK, texts));

            Assert.Equal(new[] { "Some toners already exist and were not imported." }, texts);
            List<item> imported = item_DB.get_all_items(1);
            Assert.Equal(new[] { "T-1:T-1 item:Red", "T-2:Red 2:Red", "007:Blue 7:Blue" },
                imported.Select(t => t.code + ":" + t.description + ":" + CategoryDB.get_all_category(1).Single(c => c.ID == t.category_id).description));
            // By the expected order above, imported[1] is T-2, which gets order points 1 and 10
            // from the import.
            Assert.Equal(new object[] { 1m, 10m }, new object[] { imported[1].min_order_point, imported[1].max_order_point });
            Assert.Equal(3, Field<GridView>(toners, "gridViewToner").DataRowCount);
        }

        [Fact]
        public void Toner_delete_is_refused_while_a_price_list_holds_it()
        {
            Category red = AddCategory("Red", 1);
            item used = AddItem("T-1", 1, red.ID);
            AddItem("T-2", 1, red.ID);
            // A price list of the same type holding T-1 in unit 1 makes T-1 used.
            long list = pricelist_item_DB.save_pricelist(new pricelist_item { supplier_id = AddSupplier("Paints", 1), type = 1, is_active = true });
            pricelist_item_DB.save_pricelist_details(new pricelist_item_details { pricelist_item_id = list, item_id = used.ID, unit_id = 1, price = 5, type = 1, is_active = true });
            TonerForm toners = Open<TonerForm>(LogIn("letmelogin", Maintenance), "toner");
            GridView grid = Field<GridView>(toners, "gridViewToner");

            List<string> texts = new List<string>();
            Select(grid, "code", "T-1");
            // T-1 is refused while the price list holds it; T-2 is deleted.
            Modals(() => Click(toners, "barButtonItem_delete"), Box(DialogResult.Yes, texts), Box(DialogResult.OK, texts));
            Select(grid, "code", "T-2");
            Modals(() => Click(toners, "barButtonItem_delete"), Box(DialogResult.Yes, texts), Box(DialogResult.OK, texts));

            Assert.Equal(new[] { "Are you sure you want to delete this toner?", "This toner is used and can't be deleted.",
                "Are you sure you want to delete this toner?", "The toner was deleted successfully." }, texts);
            Assert.Equal(new[] { "T-1" }, item_DB.get_all_items(1).Select(t => t.code));
            Assert.Equal(1, grid.DataRowCount);
        }

        [Fact]
        public void Toner_list_prints_its_rows()
        {
            Category red = AddCategory("Red", 1);
            AddItem("T-1", 1, red.ID);
            AddItem("T-2", 1, red.ID);
            TonerForm toners = Open<TonerForm>(LogIn(), "toner");

            Printout report = Printed(() => Click(toners, "barButtonItem_print"));
            List<string[]> rows = report.Rows;

            Assert.Equal("Toners", report.Title);
            Assert.Equal(new[] { "T-1|T-1 item|Red|1|9", "T-2|T-2 item|Red|1|9" }, rows.Select(r => string.Join("|", r)));
        }

        #endregion

        #region kits

        private static void AddLine(GridView lines, item sundry, Unit_Sundry unit, string qty)
        {
            // Same reuse rule as AddUnit: an untouched new row is filled rather than left blank
            // behind a new one.
            if (!lines.IsNewItemRow(lines.FocusedRowHandle) || lines.GetFocusedRowCellValue("item_id").ToString() != "")
                lines.AddNewRow();
            lines.Focus();
            int row = lines.FocusedRowHandle;
            lines.SetRowCellValue(row, "item_id", sundry.ID);
            lines.SetRowCellValue(row, "item_unit", unit.ID);
            lines.SetRowCellValue(row, "qty", qty);
        }

        private static string Lines(long kit)
        {
            // Each kit line reads item/unit/quantity, with the quantity's trailing zeros dropped.
            return string.Join(" ", KitDB.get_all_kit_list_deatils_id(kit).Select(d => d.item_id + "/" + d.item_unit + "/" + d.qty.ToString("0.##")));
        }

        [Fact]
        public void Kit_is_added_with_its_lines_and_edited_from_the_kit_list()
        {
            Category body = AddCategory("Body", 2);
            item tape = AddItem("MT-1", 2, body.ID, "Piece", "Box");
            item paper = AddItem("PP-1", 2, body.ID, "Sheet");
            KitForm kits = Open<KitForm>(LogIn(), "kits");

            List<string> texts = new List<string>();
            Modals(() => Click(kits, "barButtonItem_new"), entry =>
            {
                Type(entry, "textEdit_description", "Repair kit");
                Field<ComboBox>(entry, "comboBox_category").SelectedIndex = 0;
                GridView lines = Field<GridView>(entry, "gridView_Kit");
                AddLine(lines, tape, Unit(tape, "Box"), "2");
                AddLine(lines, paper, Unit(paper, "Sheet"), "3");
                Modals(() => Click(entry, "barButtonItem_save_close"), Box(DialogResult.OK, texts));
            });
            Kit kit = KitDB.get_all_kit().Single();
            Assert.Equal(new object[] { "Repair kit", body.ID }, new object[] { kit.description, kit.category_id });
            Assert.Equal(tape.ID + "/" + Unit(tape, "Box").ID + "/2 " + paper.ID + "/" + Unit(paper, "Sheet").ID + "/3", Lines(kit.ID));

            Modals(() => Click(kits, "barButtonItem_edit"), entry =>
            {
                GridView lines = Field<GridView>(entry, "gridView_Kit");
                // barButtonItem2 removes the focused paper line after a Yes. Then the tape line's
                // quantity goes from 2 to 5.
                Select(lines, "item_id", paper.ID);
                Modals(() => Click(entry, "barButtonItem2"), Box(DialogResult.Yes, texts));
                Select(lines, "item_id", tape.ID);
                lines.SetRowCellValue(lines.FocusedRowHandle, "qty", 5m);
                Modals(() => Click(entry, "barButtonItem_save_close"), Box(DialogResult.OK, texts));
            });

            Assert.Equal(new[] { "The kit was saved successfully.", "Are you sure you want to delete this line?", "The kit was saved successfully." }, texts);
            // Only the tape line is left, with quantity 5.
            Assert.Equal(tape.ID + "/" + Unit(tape, "Box").ID + "/5", Lines(kit.ID));
            Assert.Equal(1, Field<GridView>(kits, "gridViewKit").DataRowCount);
        }

        [Fact]
        public void Kit_edit_and_delete_are_refused_once_a_job_uses_the_kit_and_not_its_namesake_sundry()
        {
            Category body = AddCategory("Body", 2);
            item tape = AddItem("MT-1", 2, body.ID, "Piece");
            long used = AddKit("Used kit", body.ID, tape, Unit(tape, "Piece"));
            long other = AddKit("Other kit", body.ID, tape, Unit(tape, "Piece"));
            // The used kit is on a job as a kit (type 2). The other kit's ID is on a job only as a
            // sundry (type 1), which must not block that kit.
            PutOnJob(2, used);
            PutOnJob(1, other);
            KitForm kits = Open<KitForm>(LogIn(), "kits");
            GridView grid = Field<GridView>(kits, "gridViewKit");

            List<string> texts = new List<string>();
            Select(grid, "description", "Used kit");
            // Editing the used kit shows a refusal box instead of the entry, and its deletion is
            // refused after the confirmation.
            Modals(() => Click(kits, "barButtonItem_edit"), Box(DialogResult.OK, texts));
            Modals(() => Click(kits, "barButtonItem_delete"), Box(DialogResult.Yes, texts), Box(DialogResult.OK, texts));
            Select(grid, "description", "Other kit");
            // The other kit opens its entry normally and is then deleted, so only the used kit
            // remains.
            Modals(() => Click(kits, "barButtonItem_edit"), entry => Assert.Equal("Other kit", Text(entry, "textEdit_description")));
            Select(grid, "description", "Other kit");
            Modals(() => Click(kits, "barButtonItem_delete"), Box(DialogResult.Yes, texts), Box(DialogResult.OK, texts));

            Assert.Equal(new[] { "This kit is already used and can't be edited.", "Are you sure you want to delete this kit?", "This kit is used and can't be deleted.",
                "Are you sure you want to delete this kit?", "The kit was deleted successfully." }, texts);
            Assert.Equal(new[] { "Used kit" }, KitDB.get_all_kit().Select(k => k.description));
        }

        #endregion

        #region price lists

        private static void AddPrice(GridView grid, item it, long unit, decimal price)
        {
            if (!grid.IsNewItemRow(grid.FocusedRowHandle) || grid.GetFocusedRowCellValue("item_id").ToString() != "")
                grid.AddNewRow();
            grid.Focus();
            int row = grid.FocusedRowHandle;
            grid.SetRowCellValue(row, "item_id", it.ID);
            grid.SetRowCellValue(row, "unit_id", unit);
            grid.SetRowCellValue(row, "price", price);
        }

        private static void ChooseSupplier(Form form, long supplier)
        {
            ComboBox box = Field<ComboBox>(form, "comboBox_supplier");
            // FindIndex gives -1 for a supplier missing from the combo box, which leaves nothing
            // selected.
            box.SelectedIndex = box.Items.Cast<Supplier>().ToList().FindIndex(x => x.ID == supplier);
        }

        /// <summary>The supplier's active price lines of one type: code/unit/price.</summary>
        private static string Prices(long supplier, int type)
        {
            // Single throws when the supplier has no list of that type, or several. Lines are
            // ordered by code and then unit so the text does not depend on the stored order.
            pricelist_item list = pricelist_item_DB.get_all_price_list(type, -1).Single(l => l.supplier_id == supplier);
            return string.Join(" ", list.list.OrderBy(d => d.item_code).ThenBy(d => d.unit_id).Select(d => d.item_code + "/" + d.unit_id + "/" + d.price.ToString("0.##")));
        }

        private static string Grid(GridView grid, params string[] fields)
        {
            // Rows with an empty item_id, such as a blank new row, are skipped. The texts are
            // sorted so the grid's order does not matter.
            return string.Join(" ", Enumerable.Range(0, grid.DataRowCount).Where(i => grid.GetRowCellValue(i, "item_id").ToString() != "")
                .Select(i => string.Join("/", fields.Select(f => Convert.ToString(grid.GetRowCellValue(i, f))))).OrderBy(t => t));
        }

        /// <summary>
        /// The lines come in threes: item, unit ID as a long, price as a decimal. Passing 1 instead
        /// of 1L, or a double price, makes the casts throw.
        /// </summary>
        private static long AddPriceList(long supplier, long type, params object[] lines)
        {
            long list = pricelist_item_DB.save_pricelist(new pricelist_item { supplier_id = supplier, type = type, is_active = true, date = "25/03/2026" });
            for (int i = 0; i < lines.Length; i += 3)
                pricelist_item_DB.save_pricelist_details(new pricelist_item_details { pricelist_item_id = list, item_id = ((item)lines[i]).ID, item_code = ((item)lines[i]).code,
                    unit_id = (long)lines[i + 1], price = (decimal)lines[i + 2], type = type, is_active = true });
            return list;
        }

        [Fact]
        public void Sundry_price_list_is_kept_per_supplier_and_bulk_raised()
        {
            Category tape = AddCategory("Tape", 2);
            item masking = AddItem("MT-1", 2, tape.ID, "Piece", "Box");
            item paper = AddItem("PP-1", 2, tape.ID, "Sheet");
            long paints = AddSupplier("Paints", 2);
            long other = AddSupplier("Other", 2);
            Main main = LogIn();
            EntryPricelistForm prices = Open<EntryPricelistForm>(main, "sundry_pricelist");
            GridView grid = Field<GridView>(prices, "gridView_price_list");

            List<string> texts = new List<string>();
            ChooseSupplier(prices, paints);
            Field<DateEdit>(prices, "dateEdit_date").EditValue = new DateTime(2026, 3, 25);
            AddPrice(grid, masking, Unit(masking, "Box").ID, 20);
            AddPrice(grid, paper, Unit(paper, "Sheet").ID, 3);
            Modals(() => Click(prices, "barButtonItem_save"), Box(DialogResult.OK, texts));
            // A 10 percent raise takes Box from 20 to 22 and Sheet from 3 to 3.3, which the second
            // save stores.
            Modals(() => Click(prices, "barButtonItem_bulk"), bulk =>
            {
                Field<RadioButton>(bulk, "radioButton_percentage").Checked = true;
                Type(bulk, "textEdit_amount", "10");
                Click(bulk, "barButtonItem_save_close");
            });
            Modals(() => Click(prices, "barButtonItem_save"), Box(DialogResult.OK, texts));

            Assert.Equal(new[] { "The price list was saved successfully.", "The price list was saved successfully." }, texts);
            Assert.Equal("MT-1/" + Unit(masking, "Box").ID + "/22 PP-1/" + Unit(paper, "Sheet").ID + "/3.3", Prices(paints, 2));
            // The other supplier has no list, so the grid shows no lines. Choosing Paints again
            // reloads its lines and date.
            ChooseSupplier(prices, other);
            Assert.Equal("", Grid(grid, "item_code"));
            ChooseSupplier(prices, paints);
            Assert.Equal("MT-1/22 PP-1/3.3", Grid(grid, "item_code", "price"));
            Assert.Equal(new DateTime(2026, 3, 25), Field<DateEdit>(prices, "dateEdit_date").EditValue);

            // A sundry marked obsolete since keeps its line, and a new line for a sundry and unit
            // that the list holds is refused.
            MarkObsolete(masking.ID);
            // The screen is reopened so that it loads the list again after the sundry was marked
            // obsolete.
            prices.Close();
            prices = Open<EntryPricelistForm>(main, "sundry_pricelist");
            grid = Field<GridView>(prices, "gridView_price_list");
            ChooseSupplier(prices, paints);
            // Grid row 1 holds the paper line, whose price becomes 4.
            grid.SetRowCellValue(1, "price", 4m);
            // A second Box line for masking tape repeats one the list holds. One save click then
            // shows the refusal and the success box.
            AddPrice(grid, masking, Unit(masking, "Box").ID, 30);
            texts.Clear();
            Modals(() => Click(prices, "barButtonItem_save"), Box(DialogResult.OK, texts), Box(DialogResult.OK, texts));

            Assert.Equal(new[] { "This sundry and unit are already in the list.", "The price list was saved successfully." }, texts);
            // The lists leave obsolete sundries out.
            Assert.Equal("PP-1/" + Unit(paper, "Sheet").ID + "/4", Prices(paints, 2));
        }

        [Fact]
        public void Sundry_price_list_imports_a_workbook_skipping_a_row_with_no_code_and_bulk_raises_every_line()
        {
            Category tape = AddCategory("Tape", 2);
            item masking = AddItem("MT-1", 2, tape.ID, "Piece", "Box");
            item paper = AddItem("PP-1", 2, tape.ID, "Sheet");
            long paints = AddSupplier("Paints", 2);
            AddPriceList(paints, 2, masking, Unit(masking, "Box").ID, 20m);
            string file = Path.Combine(Folder, "prices.xlsx");
            NPOI.XSSF.UserModel.XSSFWorkbook book = new NPOI.XSSF.UserModel.XSSFWorkbook();
            NPOI.SS.UserModel.ISheet sheet = book.CreateSheet("Prices");
            // Row by row: MT-1 Piece at 1.5 is new; MT-1 Box at 25 replaces 20; a row with no code
            // is skipped; PP-1 Sheet at 3 is new. Numbers are written as doubles and text as
            // strings, and a null cell is not created.
            object[,] rows = { { "Code", "Unit", "Price" }, { "MT-1", "Piece", 1.5 }, { "MT-1", "Box", 25.0 }, { null, "Sheet", 4.0 }, { "PP-1", "Sheet", 3.0 } };
            for (int r = 0; r < rows.GetLength(0); r++)
            {
                NPOI.SS.UserModel.IRow row = sheet.CreateRow(r);
                for (int c = 0; c < 3; c++)
                    if (rows[r, c] is string) row.CreateCell(c).SetCellValue((string)rows[r, c]);
                    else if (rows[r, c] != null) row.CreateCell(c).SetCellValue((double)rows[r, c]);
            }
            using (FileStream stream = File.Create(file))
                book.Write(stream);
            EntryPricelistForm prices = Open<EntryPricelistForm>(LogIn(), "sundry_pricelist");

            List<string> texts = new List<string>();
            // With no supplier chosen, the import stops at a message and opens no file dialog.
            Modals(() => Click(prices, "barButtonItem_import"), Box(DialogResult.OK, texts));
            ChooseSupplier(prices, paints);
            Modals(() => Click(prices, "barButtonItem_import"), OpenFile(file), Box(DialogResult.OK, texts));
            // A mouse click on the ribbon takes the focus out of the grid, which posts its new row.
            Field<Control>(prices, "dateEdit_date").Focus();
            // Without the percentage option the amount is added: 1.5 becomes 2.5, 25 becomes 26
            // and 3 becomes 4, the prices checked below.
            Modals(() => Click(prices, "barButtonItem_bulk"), bulk =>
            {
                Type(bulk, "textEdit_amount", "1");
                Click(bulk, "barButtonItem_save_close");
            });
            Modals(() => Click(prices, "barButtonItem_save"), Box(DialogResult.OK, texts));

            Assert.Equal(new[] { "Please select a supplier first.", "Some sundries were already in the list. Their prices were updated.", "The price list was saved successfully." }, texts);
            Assert.Equal("MT-1/" + Unit(masking, "Piece").ID + "/2.5 MT-1/" + Unit(masking, "Box").ID + "/26 PP-1/" + Unit(paper, "Sheet").ID + "/4", Prices(paints, 2));

            // A workbook that can't be opened ends the import: the wait form closes.
            File.WriteAllText(file, "PK, a broken workbook");
            // The broken file opens no message box, so OpenFile is the only step. No wait form may
            // be left open afterwards.
            Modals(() => Click(prices, "barButtonItem_import"), OpenFile(file));
            Assert.Empty(Application.OpenForms.OfType<WaitFormLoading>());
        }

        [Fact]
        public void Toner_price_list_is_added_and_edited_through_its_entry_and_deleted_from_the_list()
        {
            Category red = AddCategory("Red", 1);
            item t1 = AddItem("T-1", 1, red.ID);
            item t2 = AddItem("T-2", 1, red.ID);
            long paints = AddSupplier("Paints", 1);
            TonerPricelistForm lists = Open<TonerPricelistForm>(LogIn(), "toner_pricelist");
            GridView grid = Field<GridView>(lists, "gridView_pricelist");

            List<string> texts = new List<string>();
            Modals(() => Click(lists, "barButtonItem_new"), entry =>
            {
                ChooseSupplier(entry, paints);
                GridView prices = Field<GridView>(entry, "gridView_price_list");
                // Toners are priced in unit 1; toner items have no units of their own.
                AddPrice(prices, t1, 1, 12.5m);
                AddPrice(prices, t2, 1, 8);
                Modals(() => Click(entry, "barButtonItem_save_close"), Box(DialogResult.OK, texts));
            });
            Assert.Equal("T-1/1/12.5 T-2/1/8", Prices(paints, 1));
            Assert.Equal(1, grid.DataRowCount);

            Modals(() => Click(lists, "barButtonItem_edit"), entry =>
            {
                GridView prices = Field<GridView>(entry, "gridView_price_list");
                Assert.Equal("T-1/12.5 T-2/8", Grid(prices, "item_code", "price"));
                Select(prices, "item_code", "T-2");
                prices.SetRowCellValue(prices.FocusedRowHandle, "price", 9m);
                // A second T-1 line in unit 1 is refused. The save still stores T-1 at 12.5 and
                // T-2 at 9.
                AddPrice(prices, t1, 1, 11);
                Modals(() => Click(entry, "barButtonItem_save_close"), Box(DialogResult.OK, texts), Box(DialogResult.OK, texts));
            });
            Assert.Equal("T-1/1/12.5 T-2/1/9", Prices(paints, 1));

            // The only price list is the focused row, so no Select is needed before deleting it.
            Modals(() => Click(lists, "barButtonItem_delete"), Box(DialogResult.Yes, texts), Box(DialogResult.OK, texts));

            Assert.Equal(new[] { "The price list was saved successfully.", "This toner and unit are already in the list.", "The price list was saved successfully.",
                "Are you sure you want to delete this price list?", "The price list was deleted successfully." }, texts);
            Assert.Empty(pricelist_item_DB.get_all_price_list(1, -1));
            Assert.Equal(0, grid.DataRowCount);
        }

        [Fact]
        public void Toner_price_list_entry_imports_a_workbook_over_the_suppliers_list()
        {
            Category red = AddCategory("Red", 1);
            item t1 = AddItem("T-1", 1, red.ID);
            item t2 = AddItem("T-2", 1, red.ID);
            long paints = AddSupplier("Paints", 1);
            AddPriceList(paints, 1, t1, 1L, 12.5m);
            string file = Path.Combine(Folder, "toner_prices.xls");
            Excel._Workbook book = new Excel.Application().Workbooks.Add(null);
            Excel._Worksheet sheet = (Excel._Worksheet)book.Worksheets[1];
            // T-1 at 13 replaces 12.5; a row with no code is skipped; T-9 matches no toner and is
            // absent from the result; T-2 at 8 is added. The integers become doubles when assigned
            // to cells.
            object[,] rows = { { "Code", "Unit", "Price" }, { "T-1", "Liter", 13 }, { null, "Liter", 5 }, { "T-9", "Liter", 1 }, { "T-2", "Liter", 8 } };
            for (int r = 0; r < rows.GetLength(0); r++)
                for (int c = 0; c < 3; c++)
                    sheet.Cells[r + 1, c + 1] = rows[r, c];
            book.SaveAs(file, Excel.XlFileFormat.xlWorkbookNormal, null, null, null, null, Excel.XlSaveAsAccessMode.xlNoChange, null, null, null, null, null);
            TonerPricelistForm lists = Open<TonerPricelistForm>(LogIn(), "toner_pricelist");

            List<string> texts = new List<string>();
            Modals(() => Click(lists, "barButtonItem_edit"), entry =>
            {
                Modals(() => Click(entry, "barButtonItem_import"), OpenFile(file), Box(DialogResult.OK, texts));
                Modals(() => Click(entry, "barButtonItem_save_close"), Box(DialogResult.OK, texts));
            });

            Assert.Equal(new[] { "Some toners were already in the list. Their prices were updated.", "The price list was saved successfully." }, texts);
            Assert.Equal("T-1/1/13 T-2/1/8", Prices(paints, 1));
        }

        [Fact]
        public void Toner_price_list_filters_by_category_and_its_export_reads_back()
        {
            Category red = AddCategory("Red", 1);
            Category blue = AddCategory("Blue", 1);
            item t1 = AddItem("T-1", 1, red.ID);
            item t3 = AddItem("T-3", 1, blue.ID);
            long paints = AddSupplier("Paints", 1);
            AddPriceList(paints, 1, t1, 1L, 12.5m, t3, 1L, 7m);
            TonerPricelistForm lists = Open<TonerPricelistForm>(LogIn(), "toner_pricelist");
            GridView grid = Field<GridView>(lists, "gridView_pricelist");

            // Filtering on the red category leaves only T-1 in the list. Setting the filter to ""
            // and searching again clears it for the export.
            Field<DevExpress.XtraBars.BarEditItem>(lists, "barEditItem_category").EditValue = red;
            Click(lists, "barButtonItem_search");
            Assert.Equal(new[] { "T-1" }, ((pricelist_item)grid.GetRow(0)).list.Select(d => d.item_code));
            Field<DevExpress.XtraBars.BarEditItem>(lists, "barEditItem_category").EditValue = "";
            Click(lists, "barButtonItem_search");

            // The user browses to the folder: Mono's dialog opens on a preset SelectedPath.
            XtraFolderBrowserDialog folder = Field<XtraFolderBrowserDialog>(lists, "xtraFolderBrowserDialog1");
            // Presetting the inner dialog's SelectedPath makes its OK button choose the test
            // folder.
            Field<FolderBrowserDialog>(folder, "dialog").SelectedPath = Folder;
            List<string> texts = new List<string>();
            Modals(() => Click(lists, "barButtonItem_export_excel"),
                dialog => dialog.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick(), Box(DialogResult.OK, texts));

            string file = Path.Combine(Folder, "priceList.csv");
            // The message joins the folder, with its trailing slash trimmed, and the file name
            // with a backslash.
            Assert.Equal(new[] { "The price list was exported to: " + Folder.TrimEnd('/') + "\\priceList.csv" }, texts);
            Excel._Worksheet sheet = new Excel.Application().Workbooks.Open(file).Sheets[1];
            Excel.Range used = sheet.UsedRange;
            // The CSV is read back through Workbooks.Open. Each used row becomes its four cells
            // joined by "|", and a blank cell gives "".
            List<string> read = Enumerable.Range(1, used.Rows.Count).Select(r => string.Join("|", Enumerable.Range(1, 4).Select(c => Convert.ToString(((Excel.Range)used.Cells[r, c]).Value2)))).ToList();
            Assert.Equal(new[] { "Code|product|Unit|Price", "T-3|T-3 item|Liter|7", "T-1|T-1 item|Liter|12.5" }, read);
        }

        [Fact]
        public void Toner_price_list_prints_the_chosen_list()
        {
            Category red = AddCategory("Red", 1);
            item t1 = AddItem("T-1", 1, red.ID);
            item t2 = AddItem("T-2", 1, red.ID);
            AddPriceList(AddSupplier("Paints", 1), 1, t1, 1L, 12.5m, t2, 1L, 8m);
            long inks = AddSupplier("Inks", 1);
            AddPriceList(inks, 1, t2, 1L, 9m, t1, 1L, 13m);
            TonerPricelistForm lists = Open<TonerPricelistForm>(LogIn(), "toner_pricelist");

            Printout report = Printed(() => Click(lists, "barButtonItem_print"));
            List<string[]> rows = report.Rows;

            Assert.Equal("Toner price list", report.Title);
            // Prices print with two decimals. With no filter, the first list, that of Paints, is
            // the one printed.
            Assert.Equal(new[] { "T-2|T-2 item|Liter|8.00", "T-1|T-1 item|Liter|12.50" }, rows.Select(r => string.Join("|", r)));
            Assert.Contains("Supplier: Paints   Contact: Paints contact", report.Header);

            // A filtered grid prints the list it shows.
            Field<GridView>(lists, "gridView_pricelist").ActiveFilterString = "[supplier_id] == " + inks;
            report = Printed(() => Click(lists, "barButtonItem_print"));
            Assert.Equal(new[] { "T-1|T-1 item|Liter|13.00", "T-2|T-2 item|Liter|9.00" }, report.Rows.Select(r => string.Join("|", r)));
            Assert.Contains("Supplier: Inks   Contact: Inks contact", report.Header);
        }

        #endregion
    }
}
