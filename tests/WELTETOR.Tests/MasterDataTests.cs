/*
 * Drives the master-data screens of the main window end to end: each test logs in, opens a list
 * screen, clicks its bar items, fills the entry form that opens, and then checks both the message
 * boxes shown and the rows the DB classes read back. Entry and Delete wrap those clicks so that
 * the modal boxes a click raises are answered while the click is still running; Boxes does this
 * with a UI timer that looks for new modal forms. Keeping puts back the config files that the
 * setup and skin tests write. The constructor rebuilds the test database, so no test sees
 * another's rows.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Utils;
using WELTETOR.DB;
using WELTETOR.GUI;
using WELTETOR.OBJECT;
using WELTETOR.OBJECT.Configuration_DB;
using Xunit;

namespace WELTETOR.Tests
{
    /// <summary>
    /// Categories, currencies, customers, company setup, suppliers, users, levels and toner units,
    /// each through its screen in the main window.
    /// </summary>
    public class MasterDataTests
    {
        public MasterDataTests()
        {
            // xUnit makes a new instance for each test, so every test starts from a freshly
            // created database; the asserts below expect rows already in it, such as the US Dollar
            // currency, the admin user and the Liter unit.
            TestDatabase.Create();
        }

        /// <summary>
        /// Runs the action, answering the message boxes it shows one after another with the given
        /// answers (OK past their end); returns their texts.
        /// </summary>
        private static List<string> Boxes(Action action, params DialogResult[] answers)
        {
            // Message texts in the order the boxes appeared; Delete callers read index 1 as the
            // outcome, index 0 being the confirmation.
            List<string> texts = new List<string>();
            // Forms already open before the action are marked as seen, so only boxes raised by the
            // action are answered.
            List<Form> seen = Application.OpenForms.Cast<Form>().ToList();
            // A WinForms timer ticks on the UI thread and keeps ticking inside the modal loop a
            // box runs, which is how the handler reaches a box while action() is still blocked
            // showing it.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                // One box per tick: the newest modal form not yet handled.
                Form box = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && !seen.Contains(f));
                if (box == null)
                    return;
                // Marked at once so that a box that is slow to close is not read and answered
                // twice on the next tick.
                seen.Add(box);
                // The first Label of the box is taken as its message text.
                texts.Add(box.Controls.OfType<Label>().First().Text);
                // Answers are used in order and OK after they run out; with answers {Yes}, the
                // first box gets Yes and the second gets OK, which is the confirm-then-result
                // pattern Delete relies on.
                DialogResult answer = texts.Count <= answers.Length ? answers[texts.Count - 1] : DialogResult.OK;
                // The box is answered by clicking the button that carries the wanted DialogResult,
                // as a user would.
                SimpleButton button = box.Controls.OfType<SimpleButton>().FirstOrDefault(b => b.DialogResult == answer);
                // A box without such a button is closed instead, and a modal form that is closed
                // returns Cancel to its caller.
                if (button != null)
                    button.PerformClick();
                else
                    box.Close();
            };
            timer.Start();
            action();
            // Stopped and disposed once the action returns, so the timer cannot answer boxes
            // raised by later steps of the test.
            timer.Stop();
            timer.Dispose();
            return texts;
        }

        /// <summary>
        /// Clicks a list screen's bar item, fills the entry form it opens and clicks its item
        /// (Save &amp; Close unless told); returns the message that the save showed (null for
        /// none) and whether the entry form stayed open.
        /// </summary>
        private static string Entry<T>(Form list, string item, Action<T> fill, string save = "barButtonItem_save_close") where T : Form
        {
            // Stays null when the save shows no box; then a refused save yields null + " (open)",
            // which C# concatenates to " (open)" alone.
            string message = null;
            // The second lambda clicks the list item; the first receives the entry form that the
            // click opens.
            TestDatabase.Dialog<T>(entry =>
            {
                fill(entry);
                // The save click runs inside Answer, which presses OK on the box it raises and
                // returns that box's text.
                message = TestDatabase.Answer(DialogResult.OK, () => TestDatabase.Click(entry, save));
                // IsDisposed is checked first, because a form that Save & Close has shut may
                // already be disposed; a form still shown means the save was refused.
                if (!entry.IsDisposed && entry.Visible)
                    message += " (open)";
            }, () => TestDatabase.Click(list, item));
            return message;
        }

        private static void Set(Form form, string field, string text)
        {
            // Sets Text on the named control as if typed; Text lives on Control, so the same
            // helper serves TextEdit, ComboBox and other editors.
            TestDatabase.Field<Control>(form, field).Text = text;
        }

        private static GridView Grid(Form form, string view, int focus)
        {
            GridView grid = TestDatabase.Field<GridView>(form, view);
            // Edit and delete act on the focused row, so this chooses which record they affect.
            grid.FocusedRowHandle = focus;
            return grid;
        }

        private static IEnumerable<Control> All(Control parent)
        {
            // Flattens the control tree depth-first, each parent before its children; used to
            // reach controls nested inside dialogs and layout panels.
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        private static List<string> Delete(Form list)
        {
            // Answers the delete confirmation with Yes and the result box with OK.
            return Boxes(() => TestDatabase.Click(list, "barButtonItem_delete"), DialogResult.Yes);
        }

        [Fact]
        public void Categories_are_added_and_edited_and_a_blank_description_is_refused()
        {
            CategoryForm form = TestDatabase.Open<CategoryForm>(TestDatabase.LogIn(), "categories");

            Assert.Equal("The category was saved successfully.", Entry<EntryCategoryForm>(form, "barButtonItem_new", f => Set(f, "textBox_description", "Primers")));
            Assert.Equal("The category was saved successfully.", Entry<EntryCategoryForm>(form, "barButtonItem_new", f => Set(f, "textBox_description", "Clearcoats")));
            // A description of spaces only is refused without any message, and the form stays
            // open.
            Assert.Equal(" (open)", Entry<EntryCategoryForm>(form, "barButtonItem_new", f => Set(f, "textBox_description", "  ")));
            // Rows follow the order of saving, so row 1 is Clearcoats, as the check inside the
            // edit confirms.
            Grid(form, "gridView_category", 1);
            Assert.Equal("The category was saved successfully.", Entry<EntryCategoryForm>(form, "barButtonItem_edit", f =>
            {
                Assert.Equal("Clearcoats", TestDatabase.Field<TextEdit>(f, "textBox_description").Text);
                Set(f, "textBox_description", "Clear coats");
            }));

            // The edited category keeps its kind (type 2), so the list still shows it.
            Assert.Equal(new[] { "Primers", "Clear coats" }, CategoryDB.get_all_category(2).Select(c => c.description));
            // Every category records user 1 as its adder.
            Assert.All(CategoryDB.get_all_category(2), c => Assert.Equal(1, c.added_by));
            // The grid is refreshed after each save: two rows, with the refused blank entry
            // absent.
            Assert.Equal(2, TestDatabase.Field<GridView>(form, "gridView_category").RowCount);
        }

        [Fact]
        public void A_category_that_an_item_uses_is_not_deleted()
        {
            // This category is referenced by the item saved below; Tapes has no item.
            long used = CategoryDB.save_category(new Category { description = "Primers", type = 2, is_active = true });
            CategoryDB.save_category(new Category { description = "Tapes", type = 2, is_active = true });
            item_DB.save_item(new item { code = "P1", description = "Grey primer", type = 2, category_id = used, is_active = true });
            CategoryForm form = TestDatabase.Open<CategoryForm>(TestDatabase.LogIn(), "categories");

            Grid(form, "gridView_category", 0);
            // Row 0 is Primers, in use, so the second box reports the refusal.
            Assert.Equal("This category is used and can't be deleted.", Delete(form)[1]);
            Grid(form, "gridView_category", 1);
            Assert.Equal("The category was deleted successfully.", Delete(form)[1]);

            Assert.Equal(new[] { "Primers" }, CategoryDB.get_all_category(2).Select(c => c.description));
            Assert.Equal(1, TestDatabase.Field<GridView>(form, "gridView_category").RowCount);
        }

        [Fact]
        public void Currencies_keep_their_symbols_unique_and_a_refused_edit_stays_an_edit()
        {
            CurrencyForm form = TestDatabase.Open<CurrencyForm>(TestDatabase.LogIn(), "currencies");

            Assert.Equal("The currency was saved successfully.", Entry<EntryCurrencyForm>(form, "barButtonItem_new", f => { Set(f, "textBox_description", "Euro"); Set(f, "textEdit_symbol", "EUR"); }));
            // Same symbol, different description: the duplicate is refused and the entry form
            // stays open.
            Assert.Equal("This currency already exists. (open)", Entry<EntryCurrencyForm>(form, "barButtonItem_new", f => { Set(f, "textBox_description", "Euro 2"); Set(f, "textEdit_symbol", "EUR"); }));
            // Row 0 is the currency already in the database (US Dollar).
            Grid(form, "gridView_currency", 0);
            string second = null;
            Assert.Equal("This currency already exists. (open)", Entry<EntryCurrencyForm>(form, "barButtonItem_edit", f =>
            {
                Set(f, "textEdit_symbol", "EUR");
                // Taking another currency's symbol on edit is refused too.
                Assert.Equal("This currency already exists.", TestDatabase.Answer(DialogResult.OK, () => TestDatabase.Click(f, "barButtonItem_save")));
                Set(f, "textEdit_symbol", "$");
                // Saving the record with its own symbol "$" passes, so the uniqueness check does
                // not count the row being edited; Save (not Save & Close) leaves the form open for
                // the next step.
                second = TestDatabase.Answer(DialogResult.OK, () => TestDatabase.Click(f, "barButtonItem_save"));
                // The last Save & Close with EUR is refused again, which gives the outer "(open)"
                // message.
                Set(f, "textEdit_symbol", "EUR");
            }));

            Assert.Equal("The currency was saved successfully.", second);
            // Only two currencies exist, so none of the refused saves of the edit added a new
            // record.
            Assert.Equal(new[] { "US Dollar $", "Euro EUR" }, currencyDB.get_all_currency().Select(c => c.description + " " + c.symbol));
            Grid(form, "gridView_currency", 1);
            // Row 1 is Euro.
            Assert.Equal("The currency was deleted successfully.", Delete(form)[1]);
            Assert.Equal(1, TestDatabase.Field<GridView>(form, "gridView_currency").RowCount);

            // A deleted symbol may be taken again, and then it is in use.
            Assert.Equal("The currency was saved successfully.", Entry<EntryCurrencyForm>(form, "barButtonItem_new", f => { Set(f, "textBox_description", "Euro"); Set(f, "textEdit_symbol", "EUR"); }));
            Assert.Equal("This currency already exists. (open)", Entry<EntryCurrencyForm>(form, "barButtonItem_new", f => { Set(f, "textBox_description", "Euro 2"); Set(f, "textEdit_symbol", "EUR"); }));
        }

        [Fact]
        public void Customers_are_added_edited_and_one_with_an_active_job_is_not_deleted()
        {
            CustomerForm form = TestDatabase.Open<CustomerForm>(TestDatabase.LogIn(), "customers");

            Assert.Equal("The customer was saved successfully.", Entry<EntryCustomerForm>(form, "barButtonItem_new", f => { Set(f, "textBox_contact_name", "Ann Lee"); Set(f, "textEdit_license_plate", "AB-12"); }));
            Assert.Equal("The customer was saved successfully.", Entry<EntryCustomerForm>(form, "barButtonItem_new", f => Set(f, "textBox_contact_name", "Bob Day")));
            // A city without a contact name is refused without a message.
            Assert.Equal(" (open)", Entry<EntryCustomerForm>(form, "barButtonItem_new", f => Set(f, "textEdit_city", "Leeds")));
            Grid(form, "gridView_customer", 0);
            // Row 0 is Ann Lee; the edit adds a city and must keep her licence plate.
            Entry<EntryCustomerForm>(form, "barButtonItem_edit", f => Set(f, "textEdit_city", "York"));
            // A job is written straight through the context, with an explicit ID, and linked to
            // the first customer, Ann, so she is the one in use.
            DatabaseContext db = new DatabaseContext();
            db.job.Add(new job { ID = 1, job_number = "J1", customer_id = CustomerDB.get_all_customer()[0].ID, is_active = true });
            db.SaveChanges();

            Grid(form, "gridView_customer", 0);
            Assert.Equal("This customer is linked to jobs and can't be deleted.", Delete(form)[1]);
            // Row 1 is Bob Day, who has no job.
            Grid(form, "gridView_customer", 1);
            Assert.Equal("The customer was deleted successfully.", Delete(form)[1]);

            customer ann = CustomerDB.get_all_customer().Single();
            // Ann's contact name, edited city and licence plate all survive.
            Assert.Equal("Ann Lee York AB-12", ann.contact_name + " " + ann.city + " " + ann.license_plate);
        }

        [Fact]
        public void The_customer_list_prints_the_rows_as_the_grid_sorts_them()
        {
            // Saved in reverse alphabetical order, so that the printout order can only come from
            // the grid's sort.
            foreach (string name in new[] { "Zoe Hill", "Adam Fox" })
                CustomerDB.save_customer(new customer { contact_name = name, city = name == "Zoe Hill" ? "Hull" : "Bath", is_active = true });
            CustomerForm form = TestDatabase.Open<CustomerForm>(TestDatabase.LogIn(), "customers");
            GridView grid = TestDatabase.Field<GridView>(form, "gridView_customer");
            // A click on the name column's header sorts the grid by name.
            typeof(DevExpress.XtraGrid.Views.Base.ColumnView).GetMethod("SortBy", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(grid, new object[] { grid.Columns["contact_name"] });

            TestDatabase.Printout report = TestDatabase.Printed(() => TestDatabase.Click(form, "barButtonItem_print"));

            Assert.Equal("Customers", report.Title);
            // Column 0 is the name and column 5 the city; the rows come out in the grid's sorted
            // order.
            Assert.Equal(new[] { "Adam Fox Bath", "Zoe Hill Hull" }, report.Rows.Select(r => r[0] + " " + r[5]));
        }

        /// <summary>
        /// Runs the action, which writes a config file, and puts the file back as it was.
        /// </summary>
        private static void Keeping(string file, Action action)
        {
            // The file's bytes are kept before the action runs.
            byte[] kept = File.ReadAllBytes(file);
            try
            {
                action();
            }
            finally
            {
                // Written back in finally, so the file is restored even when an assert inside the
                // action fails and later tests read the original settings.
                File.WriteAllBytes(file, kept);
            }
        }

        [Fact]
        public void Company_setup_saves_the_company_its_signature_the_language_and_the_toner_unit()
        {
            Main main = TestDatabase.LogIn();
            CompanyForm form = TestDatabase.Open<CompanyForm>(main, "general_setup");
            Set(form, "textEdit_name", "Paint Shop");
            Set(form, "textEdit_address", "1 High St");
            // Index 1 is stored as global parameter 1 with value 2 and is shown again as Quarts
            // (asserted below).
            TestDatabase.Field<ComboBox>(form, "comboBox_uom").SelectedIndex = 1;
            string picked = Path.Combine(TestDatabase.Folder, "sign.png");
            // An 8×4 image; its width and height are checked later to show that the stored
            // signature is this picture.
            new System.Drawing.Bitmap(8, 4).Save(picked, System.Drawing.Imaging.ImageFormat.Png);
            TestDatabase.Dialog<Form>(dialog =>
            {
                // The dialog makes the folder's thumbnails on a thread that waits for this one; it
                // has to end before Open stops it, or both wait for each other.
                for (int i = 0; i < 20; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
                // The last control whose type is exactly ComboBox (not a subclass) is taken as the
                // file name field, and the full path is typed into it.
                All(dialog).Last(c => c.GetType() == typeof(ComboBox)).Text = picked;
                All(dialog).OfType<Button>().First(b => b.Text == "Open").PerformClick();
            }, () => typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(TestDatabase.Field<PictureEdit>(form, "pictureEdit_signature"), new object[] { EventArgs.Empty }));
            // The language goes to the config file of the running program: the test host's here.
            Keeping(ConfigurationManager.OpenExeConfiguration(Application.ExecutablePath).FilePath, () =>
            {
                // A single box appears on saving.
                Assert.Equal(new[] { "The settings were saved successfully." }, Boxes(() => TestDatabase.Click(form, "barButtonItem_save")));
                // The value is read from a freshly opened configuration, so it reflects what was
                // written to the file.
                Assert.Equal("en-US", ConfigurationManager.OpenExeConfiguration(Application.ExecutablePath).AppSettings.Settings["language"].Value);
            });

            Company company = CompanyDB.get_data();
            // The currency field reads 1, the existing currency.
            Assert.Equal("Paint Shop 1 High St 1", company.name + " " + company.address + " " + company.currency);
            // The in-memory company data used by the rest of the program is refreshed by the save.
            Assert.Equal("Paint Shop", GlobalData.company_data.name);
            Assert.Equal(2, Global_paramsDB.get_all_global_param().Find(x => x.ID == 1).value);
            // The signature is a copy of the picked image in the signature folder, shown again.
            Assert.Equal(8, System.Drawing.Image.FromFile(Path.Combine(TestDatabase.Folder, company.signature.Replace('\\', '/'))).Width);
            // Opening the setup again shows the saved signature and unit; ribbonPageGroup3 stays
            // hidden for an ordinary login.
            CompanyForm again = TestDatabase.Open<CompanyForm>(main, "general_setup");
            Assert.Equal(4, TestDatabase.Field<PictureEdit>(again, "pictureEdit_signature").Image.Height);
            Assert.Equal("Quarts", TestDatabase.Field<ComboBox>(again, "comboBox_uom").Text);
            Assert.False(TestDatabase.Field<RibbonPageGroup>(again, "ribbonPageGroup3").Visible);
        }

        [Fact]
        public void The_maintenance_login_picks_a_skin_in_the_gallery_which_is_kept_when_the_setup_closes()
        {
            // Logs in with the maintenance account, which shows the skin group and the unit field.
            CompanyForm form = TestDatabase.Open<CompanyForm>(TestDatabase.LogIn("letmelogin", "<MAINTENANCE_PASSWORD>"), "general_setup");

            Assert.True(TestDatabase.Field<RibbonPageGroup>(form, "ribbonPageGroup3").Visible);
            Assert.Equal(LayoutVisibility.Always, TestDatabase.Field<DevExpress.XtraLayout.LayoutControlItem>(form, "layoutControlItem_uom").Visibility);
            // The gallery drops down its skins as a click on it does.
            string caption = TestDatabase.Field<DevExpress.XtraBars.BarItem>(form, "skinRibbonGalleryBarItem_skin").Caption;
            // The gallery is found as the Button whose text matches the gallery item's caption.
            Button gallery = All(form).OfType<Button>().First(b => b.Text == caption);
            gallery.PerformClick();
            // The menu the click opened is closed at once; its items stay readable afterwards.
            gallery.ContextMenuStrip.Close();
            // The first menu item's submenu holds one entry per skin.
            List<ToolStripMenuItem> skins = ((ToolStripMenuItem)gallery.ContextMenuStrip.Items[0]).DropDownItems.Cast<ToolStripMenuItem>().ToList();
            Assert.Equal("The Bezier", skins.Single(i => i.Checked).Text);
            Assert.True(skins.Count >= 2);
            // This is the same file that OpenExeConfiguration(None) reads below, so the skin
            // written there is undone afterwards.
            Keeping(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile, () =>
            {
                skins.First(i => i.Text == "Office 2019 Colorful").PerformClick();
                // The skin must still be stored after the setup form has closed.
                form.Close();
                // LoginForm applies the stored skin at the next start.
                Assert.Equal("Office 2019 Colorful", ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings["ApplicationSkinName"].Value);
            });
        }

        [Fact]
        public void Suppliers_are_added_edited_and_one_with_a_price_list_is_not_deleted()
        {
            SupplierForm form = TestDatabase.Open<SupplierForm>(TestDatabase.LogIn(), "suppliers");

            Assert.Equal("The supplier was saved successfully.", Entry<EntrySupplierForm>(form, "barButtonItem_new", f => { Set(f, "textEdit_company_name", "Paint Supply"); Set(f, "textBox_contact_name", "John"); }));
            Assert.Equal("The supplier was saved successfully.", Entry<EntrySupplierForm>(form, "barButtonItem_new", f => { Set(f, "textEdit_company_name", "Body Parts"); Set(f, "textBox_contact_name", "Mary"); }));
            // A second Paint Supply is refused even though its contact differs.
            Assert.Equal("A supplier with the same contact name and company name already exists. (open)", Entry<EntrySupplierForm>(form, "barButtonItem_new", f => { Set(f, "textEdit_company_name", "Paint Supply"); Set(f, "textBox_contact_name", "Kim"); }));
            // A company name without a contact name is refused with no message.
            Assert.Equal(" (open)", Entry<EntrySupplierForm>(form, "barButtonItem_new", f => Set(f, "textEdit_company_name", "Tapes Ltd")));
            // Row 0 is the toner supplier already in the database, rows 1 and 2 are Paint Supply
            // and Body Parts; this edits Body Parts.
            Grid(form, "gridView_supplier", 2);
            Entry<EntrySupplierForm>(form, "barButtonItem_edit", f => Set(f, "textEdit_city", "Leeds"));
            // The shipped toner supplier stays a toner supplier when it is edited.
            Grid(form, "gridView_supplier", 0);
            Entry<EntrySupplierForm>(form, "barButtonItem_edit", f => Set(f, "textEdit_city", "York"));
            // get_all_supplier(1) lists toner suppliers; the edited one is still the only one.
            Assert.Equal("York", SupplierDB.get_all_supplier(1).Single().city);
            // Gives Paint Supply (the first sundry supplier) a price list, so it is in use.
            pricelist_item_DB.save_pricelist(new pricelist_item { supplier_id = SupplierDB.get_all_supplier(2)[0].ID, type = 2, is_active = true });

            Grid(form, "gridView_supplier", 1);
            Assert.Equal("This supplier is used and can't be deleted.", Delete(form)[1]);
            Grid(form, "gridView_supplier", 2);
            Assert.Equal("The supplier was deleted successfully.", Delete(form)[1]);

            // Of the sundry suppliers only Paint Supply remains; the grid still holds it and the
            // toner supplier.
            Assert.Equal("Paint Supply", SupplierDB.get_all_supplier(2).Single().company_name);
            Assert.Equal(2, TestDatabase.Field<GridView>(form, "gridView_supplier").RowCount);
        }

        /// <summary>
        /// Ticks the given access rights of a level on its entry form.
        /// </summary>
        private static void Tick(EntryLevelForm level, params string[] codes)
        {
            // Every right gets "active" set, to true only when its code is listed, so the level
            // ends with exactly the given rights; Tick(f, "update_base_uom_toner") on an edit also
            // clears print_reports.
            GridView rights = TestDatabase.Field<GridView>(level, "gridView_access_right_assigment");
            for (int i = 0; i < rights.RowCount; i++)
                rights.SetRowCellValue(i, "active", codes.Contains(rights.GetRowCellValue(i, "code")));
        }

        [Fact]
        public void A_user_of_a_new_level_logs_in_with_the_rights_of_that_level()
        {
            // A customer, so the customer list has a row to print.
            CustomerDB.save_customer(new customer { contact_name = "Ann Lee", is_active = true });
            Main main = TestDatabase.LogIn();
            LevelForm levels = TestDatabase.Open<LevelForm>(main, "levels");
            Assert.Equal("The level was saved successfully.", Entry<EntryLevelForm>(levels, "barButtonItem_new", f => { Set(f, "textBox_description", "Clerk"); Tick(f, "print_reports"); }));
            UserForm users = TestDatabase.Open<UserForm>(main, "users");
            Assert.Equal("The user was saved successfully.", Entry<EntryUSerForm>(users, "barButtonItem_new", f =>
            {
                Set(f, "textBox_user_code", "CL");
                Set(f, "textEdit_user_name", "clerk");
                Set(f, "textEdit_Password", "pw");
                ComboBoxEdit role = TestDatabase.Field<ComboBoxEdit>(f, "comboBoxEdit_role");
                // The role combo holds Level objects; the one described as Clerk is picked.
                role.SelectedItem = role.Properties.Items.Cast<Level>().Single(l => l.description == "Clerk");
            }));

            Main clerk = TestDatabase.LogIn("clerk", "pw");
            // The session's rights are the level's only right.
            Assert.Equal(new[] { "print_reports" }, GlobalData.list_access_right.Select(r => r.access_rights_code));
            TestDatabase.Click(TestDatabase.Open<CustomerForm>(clerk, "customers"), "barButtonItem_print");
            // print_reports is enough to open the report viewer.
            Assert.Single(Application.OpenForms.OfType<Docshow>());
            CompanyForm company = TestDatabase.Open<CompanyForm>(clerk, "general_setup");
            // Without update_base_uom_toner the unit field is hidden.
            Assert.Equal(LayoutVisibility.Never, TestDatabase.Field<DevExpress.XtraLayout.LayoutControlItem>(company, "layoutControlItem_uom").Visibility);

            // The level's rights change: the next login follows them.
            Grid(levels, "gridView_level", 1);
            Entry<EntryLevelForm>(levels, "barButtonItem_edit", f => Tick(f, "update_base_uom_toner"));
            // A fresh login reloads the rights, and the unit field now shows.
            company = TestDatabase.Open<CompanyForm>(TestDatabase.LogIn("clerk", "pw"), "general_setup");
            Assert.Equal(LayoutVisibility.Always, TestDatabase.Field<DevExpress.XtraLayout.LayoutControlItem>(company, "layoutControlItem_uom").Visibility);
            Assert.Equal(new[] { "update_base_uom_toner" }, GlobalData.list_access_right.Select(r => r.access_rights_code));
        }

        [Fact]
        public void Users_and_levels_refuse_a_duplicate_user_deleting_oneself_and_a_level_in_use()
        {
            Main main = TestDatabase.LogIn();
            UserForm users = TestDatabase.Open<UserForm>(main, "users");
            // Reused by both saves below, so the second save is an exact duplicate; role index 0
            // is the first level.
            Action<EntryUSerForm> clerk = f =>
            {
                Set(f, "textBox_user_code", "CL");
                Set(f, "textEdit_user_name", "clerk");
                Set(f, "textEdit_Password", "pw");
                TestDatabase.Field<ComboBoxEdit>(f, "comboBoxEdit_role").SelectedIndex = 0;
            };
            Assert.Equal("The user was saved successfully.", Entry(users, "barButtonItem_new", clerk));
            Assert.Equal("This user already exists. (open)", Entry(users, "barButtonItem_new", clerk));
            // A user without a role is refused with a message.
            Assert.Equal("Please select a role. (open)", Entry<EntryUSerForm>(users, "barButtonItem_new", f => { Set(f, "textEdit_user_name", "x"); Set(f, "textEdit_Password", "pw"); }));

            // Row 0 is the logged-in admin.
            Grid(users, "gridView_user", 0);
            Assert.Equal("You can't delete your own user.", Delete(users)[1]);
            LevelForm levels = TestDatabase.Open<LevelForm>(main, "levels");
            Grid(levels, "gridView_level", 0);
            // Level row 0 is held by the users, so it cannot be deleted.
            Assert.Equal("This level is used and can't be deleted.", Delete(levels)[1]);
            // Row 1 is clerk.
            Grid(users, "gridView_user", 1);
            Assert.Equal("The user was deleted successfully.", Delete(users)[1]);

            Assert.Equal(new[] { "admin" }, UserDB.get_user_active().Select(u => u.user_name));
            Assert.Equal(1, TestDatabase.Field<GridView>(users, "gridView_user").RowCount);
            // A deleted user's name and code may be taken again.
            Assert.Equal("The user was saved successfully.", Entry(users, "barButtonItem_new", clerk));
        }

        [Fact]
        public void Toner_units_convert_liters_to_quarts_and_take_one_base_unit()
        {
            UnitTonerForm form = TestDatabase.Open<UnitTonerForm>(TestDatabase.LogIn(), "toner_unit");

            // Can is 4 liters; the amount in quarts is derived from that figure on save.
            Assert.Equal("The toner unit was saved successfully.", Entry<EntryUnitTonerForm>(form, "barButtonItem_new", f => { Set(f, "textBox_description", "Can"); Set(f, "textEdit_code", "C4"); Set(f, "textEdit_amount_in_liter", "4"); }));
            // Liter is already the base unit, so a second one is refused.
            Assert.Equal("A base unit already exists. Only one base unit is allowed. (open)", Entry<EntryUnitTonerForm>(form, "barButtonItem_new", f =>
            {
                Set(f, "textBox_description", "Cup");
                Set(f, "textEdit_amount_in_liter", "1");
                TestDatabase.Field<CheckEdit>(f, "checkBox_base_uom").Checked = true;
            }));
            // Row 0 is Liter, row 1 is Can.
            Grid(form, "gridView_unit_toner", 1);
            Entry<EntryUnitTonerForm>(form, "barButtonItem_edit", f => Set(f, "textBox_description", "Big can"));
            // ID 1, the Liter base unit, is left out; "0.#####" shows at most five decimals, so
            // the derived quarts read 4.22676.
            Assert.Equal("Big can C4 4 4.22676", string.Join(" ", UnitTonerDB.get_all_unit_toner().Where(u => u.ID != 1).Select(u => u.description + " " + u.code + " " + u.amount_in_liter.ToString("0.#####") + " " + u.amount_in_quarts.ToString("0.#####"))));

            Grid(form, "gridView_unit_toner", 1);
            Assert.Equal("The toner unit was deleted successfully.", Delete(form)[1]);
            Assert.Equal(new[] { "Liter" }, UnitTonerDB.get_all_unit_toner().Select(u => u.description));
        }
    }
}
