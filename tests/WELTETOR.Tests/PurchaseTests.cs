/*
 * Drives purchase orders and their deliveries on the toner, sundry and mixed screens. The
 * constructor seeds suppliers, items, a 12-piece Box unit and a toner price list; Order writes
 * open orders straight through the DB classes, while Line and Deliver type into the screens' grids
 * as a user would. Asserts read back order status, remaining quantities, current stock, serial
 * counters and printouts. In these tests an order starts at status 1, is 2 when part delivered, 3
 * when fully delivered and 4 when closed; type 1 orders show on the toner screen and type 3 on the
 * mixed one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using WELTETOR.DB;
using WELTETOR.GUI;
using WELTETOR.OBJECT;
using Xunit;

namespace WELTETOR.Tests
{
    public class PurchaseTests
    {
        /// <summary>
        /// IDs of the seeded rows, set once per test by the constructor.
        /// </summary>
        private readonly long toner_supplier, sundry_supplier, red, blue, tape, box;
        /// <summary>
        /// The unit ID used for liters throughout, the Liter unit already in the database.
        /// </summary>
        private const long liter = 1;

        /// <summary>
        /// Two toners and a sundry sold by the box of 12, a toner and a sundry supplier, and the
        /// toner supplier's price list dated as EntryPricelistForm writes it.
        /// </summary>
        public PurchaseTests()
        {
            TestDatabase.Create();
            toner_supplier = Supplier("Toner Supply Co", 1);
            sundry_supplier = Supplier("Sundry Supply Co", 2);
            red = Item("R100", 1);
            blue = Item("B200", 1);
            tape = Item("MT1", 2);
            // A Box is 12 pieces, so delivering 2 boxes stocks 24 pieces and 3 boxes stock 36.
            box = UnitSundryDB.save_unit_sundry(new Unit_Sundry { sundry_id = tape, description = "Box", amount_in_piece = 12, is_active = true });
            // Dates are written as dd/MM/yyyy strings.
            long list = pricelist_item_DB.save_pricelist(new pricelist_item { supplier_id = toner_supplier, type = 1, date = "25/11/2026", date_added = "25/11/2026", is_active = true });
            // Only red has a list price, 12.5 per liter; blue has none, so the tests give its
            // price by hand.
            pricelist_item_DB.save_pricelist_details(new pricelist_item_details { pricelist_item_id = list, item_id = red, unit_id = liter, item_code = "R100", type = 1, price = 12.5m, date_added = "25/11/2026", is_active = true });
        }

        private static long Supplier(string name, int type)
        {
            // Contact name equals company name; type 1 is a toner supplier and 2 a sundry one, as
            // get_all_supplier(type) filters them.
            return SupplierDB.save_supplier(new Supplier { company_name = name, contact_name = name, contact_number = "1", multiple_phone_number = "1", email_address = "", fax = "", pobox = "", city = "", region = "", country = "", tax_number = "", type = type, is_active = true });
        }

        private static long Item(string code, int type)
        {
            // Type 1 is a toner and type 2 a sundry.
            return item_DB.save_item(new item { description = code, code = code, type = type, is_active = true, date_added = "01/12/2026" });
        }

        /// <summary>
        /// An open order of the given type with lines of (item, unit, quantity) at 10 each.
        /// </summary>
        private long Order(int type, long supplier, params (long item, long unit, decimal qty)[] lines)
        {
            // The order is dated and due now, so it shows in today's list and in printouts dated
            // today.
            long date = Utilities.ConvertToTimestamp(DateTime.Now);
            // Status 1 is open; total is the sum of qty × 10, so lines of 10 and 4 give 140.
            long id = item_purchase_DB.save_item_purchase(new item_purchase { supplier_id = supplier, type = type, status = 1, date = date, expected_delivery = date, total = lines.Sum(l => l.qty * 10), note = "", is_active = true });
            // Each line starts with remaining_qty equal to initial_qty; tape lines are marked
            // sundry (type 2), the others toner (type 1).
            foreach (var line in lines)
                item_purchase_DB.save_item_purchase_details(new item_purchase_details { item_purchase_id = id, item_id = line.item, unit_id = line.unit, type = line.item == tape ? 2 : 1, initial_qty = line.qty, remaining_qty = line.qty, price = 10, total = line.qty * 10, status = 1, date_added = date, is_active = true });
            return id;
        }

        /// <summary>
        /// Types a line into the focused row of an order grid, as the cells' editors do.
        /// </summary>
        private static void Line(GridView grid, long item, long unit, decimal qty, decimal? price = null)
        {
            // The grid control gets focus first, so the values land as edits of the focused row.
            grid.GridControl.Focus();
            grid.SetRowCellValue(grid.FocusedRowHandle, "item_id", item);
            grid.SetRowCellValue(grid.FocusedRowHandle, "unit_id", unit);
            // Price is set only when given; otherwise the line keeps the price the form filled in,
            // which is how red gets the supplier's 12.5.
            if (price != null)
                grid.SetRowCellValue(grid.FocusedRowHandle, "price", price);
            grid.SetRowCellValue(grid.FocusedRowHandle, "initial_qty", qty);
        }

        private static GridView List(Form form)
        {
            // The toner, sundry and mixed list screens all name their order grid this way.
            return TestDatabase.Field<GridView>(form, "gridView_sundry_Purchase");
        }

        /// <summary>
        /// Receives the given quantities (by row of the order) through the delivery dialog that
        /// the list's Delivery Order button opens; returns the message shown, if any.
        /// </summary>
        private static string Deliver<T>(Form list, params decimal?[] qty) where T : Form
        {
            string message = null;
            TestDatabase.Dialog<T>(dialog =>
            {
                GridView grid = TestDatabase.Field<GridView>(dialog, "gridView_delivery");
                // Quantities go to rows by index; rows without a value keep what the dialog filled
                // in, and a call with none receives whatever is still open.
                for (int i = 0; i < qty.Length; i++)
                    grid.SetRowCellValue(i, "qty", qty[i]);
                // Null when the save raises no box, which is how a valid delivery shows.
                message = TestDatabase.Answer(DialogResult.OK, () => TestDatabase.Click(dialog, "barButtonItem_save_close"));
            }, () => TestDatabase.Click(list, "barButtonItem_delivery"));
            return message;
        }

        private static long Status(long order)
        {
            // The order's status code.
            return item_purchase_DB.get_item_purchase(order)[0].status;
        }

        private static decimal Stock(long item, Func<item_current_stock, decimal> amount)
        {
            // A fresh context on each call, so the sums reflect what the screens have just saved;
            // the rows are loaded before the Func selector adds them up in memory.
            return new OBJECT.Configuration_DB.DatabaseContext().item_current_stock.Where(r => r.item_id == item).ToList().Sum(amount);
        }

        private static List<item_purchase_details> Lines(long order)
        {
            return item_purchase_DB.get_all_item_purchase_list_details_id(order);
        }

        [Fact]
        public void Toner_order_of_two_lines_takes_the_supplier_price_and_shows_in_todays_list()
        {
            Main main = TestDatabase.LogIn();
            Toner_PurchaseForm list = TestDatabase.Open<Toner_PurchaseForm>(main, "purchase_order");
            string saved = null;
            TestDatabase.Dialog<EntryToner_Purchase>(entry =>
            {
                TestDatabase.Field<ComboBox>(entry, "comboBox_supplier").SelectedValue = toner_supplier;
                GridView grid = TestDatabase.Field<GridView>(entry, "gridView_purchase");
                Line(grid, red, liter, 10);
                // barButtonItem1 adds a new line to type into.
                TestDatabase.Click(entry, "barButtonItem1");
                Line(grid, blue, liter, 4, 40);
                saved = TestDatabase.Answer(DialogResult.OK, () => TestDatabase.Click(entry, "barButtonItem_save_close"));
            }, () => TestDatabase.Click(list, "barButtonItem_new"));

            Assert.Equal("Purchase saved successfully ...", saved);
            item_purchase order = (item_purchase)List(list).GetRow(0);
            Assert.Equal(1, List(list).RowCount);
            // 10 × 12.5 + 4 × 40 = 125 + 160 = 285.
            Assert.Equal(285m, order.total);
            Assert.Equal(new[] { 12.5m, 40m }, order.list.Select(l => l.price));
            Assert.Equal(new[] { 10m, 4m }, order.list.Select(l => l.remaining_qty));
        }

        [Fact]
        public void Supplier_filter_of_the_order_and_delivery_lists_names_the_suppliers_and_lists_the_picked_ones_only()
        {
            // A second toner supplier, so that the filter has to choose between two.
            long other = Supplier("Paint Toners Ltd", 1);
            Order(1, toner_supplier, (red, liter, 1));
            Order(1, other, (blue, liter, 2));
            Order(3, toner_supplier, (red, liter, 1));
            Order(3, other, (tape, box, 1));
            Main main = TestDatabase.LogIn();
            Toner_PurchaseForm toner = TestDatabase.Open<Toner_PurchaseForm>(main, "purchase_order");
            // One liter delivered on each toner order gives the delivery list a row from each
            // supplier.
            for (int row = 0; row < 2; row++)
            {
                List(toner).FocusedRowHandle = row;
                Deliver<EntryTonerDeliveryForm>(toner, 1m);
            }

            // Each screen's filter shows its suppliers (toner ones, or all) by company name.
            foreach (var (screen, grid, type) in new (Form, string, int)[] { (toner, "gridView_sundry_Purchase", 1),
                (TestDatabase.Open<Sundry_Toner_PurchaseForm>(main, "sundry_toner_purchase"), "gridView_sundry_Purchase", -1),
                (TestDatabase.Open<Toner_DeliveryForm>(main, "delivery_order"), "gridView_toner_Purchase", 1) })
            {
                var suppliers = TestDatabase.Field<DevExpress.XtraEditors.Repository.RepositoryItemComboBox>(screen, "repositoryItemComboBox1").Items.Cast<object>().ToList();
                // The combo lists the suppliers' company names in the order the DB returns them.
                Assert.Equal(SupplierDB.get_all_supplier(type).Select(s => s.company_name), suppliers.Select(s => s.ToString()));
                TestDatabase.Field<BarEditItem>(screen, "barEditItem_supplier").EditValue = suppliers.Single(s => s.ToString() == "Paint Toners Ltd");
                TestDatabase.Click(screen, "barButtonItem_search");
                GridView view = TestDatabase.Field<GridView>(screen, grid);
                // After the search, only the picked supplier's rows remain.
                Assert.Equal(new[] { other }, Enumerable.Range(0, view.RowCount).Select(i => Convert.ToInt64(view.GetRowCellValue(i, "supplier_id"))));
            }
        }

        [Fact]
        public void Toner_delivery_in_two_parts_refuses_more_than_is_open_and_moves_the_stock()
        {
            long order = Order(1, toner_supplier, (red, liter, 10), (blue, liter, 4));
            Main main = TestDatabase.LogIn();
            Toner_PurchaseForm list = TestDatabase.Open<Toner_PurchaseForm>(main, "purchase_order");

            // 12 liters against the 10 open on red is refused.
            Assert.Equal("Please enter valid qty ...", Deliver<EntryTonerDeliveryForm>(list, 12m));
            // 6 of 10 received: the order becomes part delivered (2) and red's stock is 6.
            Assert.Null(Deliver<EntryTonerDeliveryForm>(list, 6m));
            Assert.Equal(2, Status(order));
            Assert.Equal(6m, Stock(red, s => s.amount_in_liter));
            // The remaining 4 of red and all 4 of blue complete the order.
            Assert.Null(Deliver<EntryTonerDeliveryForm>(list, 4m, 4m));

            Assert.Equal(3, Status(order));
            Assert.Equal(10m, Stock(red, s => s.amount_in_liter));
            Assert.Equal(4m, Stock(blue, s => s.amount_in_liter));
            Assert.All(Lines(order), l => Assert.Equal(0m, l.remaining_qty));
            // Two deliveries spent two serial numbers, TD260001 and TD260002.
            Assert.Equal(3, new OBJECT.Configuration_DB.DatabaseContext().transaction_serial.Find(2L).serial);
        }

        [Fact]
        public void A_delivered_order_is_neither_edited_nor_deleted_an_open_one_is_deleted_and_closing_closes()
        {
            long delivered = Order(1, toner_supplier, (red, liter, 1));
            item_purchase_details line = Lines(delivered)[0];
            // The line is emptied directly, and check_status_toner then brings the order's status
            // in line, so the list treats the order as delivered.
            line.remaining_qty = 0;
            item_purchase_DB.save_item_purchase_details(line);
            item_delivery_DB.check_status_toner(delivered, null);
            long open = Order(1, toner_supplier, (blue, liter, 2));
            long closing = Order(1, toner_supplier, (blue, liter, 3));
            Main main = TestDatabase.LogIn();
            Toner_PurchaseForm list = TestDatabase.Open<Toner_PurchaseForm>(main, "purchase_order");
            GridView grid = List(list);

            // Row 0 is the delivered order.
            grid.FocusedRowHandle = 0;
            Assert.Equal("You can't edit purchase order after delivered ...", TestDatabase.Answer(DialogResult.OK, () => TestDatabase.Click(list, "barButtonItem_edit")));
            string refused = null;
            // Delete raises a confirmation and then a result box; the nested Answer calls each
            // answer one of them, and refused takes the refusal text.
            TestDatabase.Answer(DialogResult.Yes, () => refused = TestDatabase.Answer(DialogResult.OK, () => TestDatabase.Click(list, "barButtonItem_delete")));
            Assert.Equal("You can't delete purchase order after delivered ...", refused);
            // Row 1 is the open order, which is deleted.
            grid.FocusedRowHandle = 1;
            TestDatabase.Answer(DialogResult.Yes, () => TestDatabase.Answer(DialogResult.OK, () => TestDatabase.Click(list, "barButtonItem_delete")));
            // With the open order gone, row 1 is now the closing order; barButtonItem1 closes it.
            grid.FocusedRowHandle = 1;
            Assert.Equal("Purchase Order closed successfully ...", TestDatabase.Answer(DialogResult.OK, () => TestDatabase.Click(list, "barButtonItem1")));

            Assert.Empty(item_purchase_DB.get_item_purchase(open));
            // The list keeps the delivered and the closed orders.
            Assert.Equal(new[] { delivered, closing }, Enumerable.Range(0, grid.RowCount).Select(i => ((item_purchase)grid.GetRow(i)).ID));
            Assert.Equal(4, Status(closing));
        }

        [Fact]
        public void Deleting_a_toner_delivery_takes_its_stock_back_and_reopens_the_order()
        {
            long order = Order(1, toner_supplier, (red, liter, 10));
            Main main = TestDatabase.LogIn();
            Deliver<EntryTonerDeliveryForm>(TestDatabase.Open<Toner_PurchaseForm>(main, "purchase_order"), 4m);
            // The toner list is still open from the previous line and is found again through
            // OpenForms.
            Deliver<EntryTonerDeliveryForm>(Application.OpenForms.OfType<Toner_PurchaseForm>().Single(), 6m);
            Toner_DeliveryForm deliveries = TestDatabase.Open<Toner_DeliveryForm>(main, "delivery_order");
            GridView grid = TestDatabase.Field<GridView>(deliveries, "gridView_toner_Purchase");
            Assert.Equal(2, grid.RowCount);

            // Row 1 is the second delivery of 6 liters; deleting it leaves 4 in stock and 6 open,
            // so the order is back to part delivered.
            grid.FocusedRowHandle = 1;
            TestDatabase.Answer(DialogResult.Yes, () => TestDatabase.Answer(DialogResult.OK, () => TestDatabase.Click(deliveries, "barButtonItem_delete")));

            Assert.Equal(1, grid.RowCount);
            Assert.Equal(4m, Stock(red, s => s.amount_in_liter));
            Assert.Equal(6m, Lines(order)[0].remaining_qty);
            Assert.Equal(2, Status(order));
        }

        [Fact]
        public void Mixed_order_of_a_toner_and_a_sundry_saves_and_a_line_removed_after_saving_goes()
        {
            Main main = TestDatabase.LogIn();
            Sundry_Toner_PurchaseForm list = TestDatabase.Open<Sundry_Toner_PurchaseForm>(main, "sundry_toner_purchase");

            TestDatabase.Dialog<Entry_Sundry_Toner_Purchase>(entry =>
            {
                TestDatabase.Field<ComboBox>(entry, "comboBox_supplier").SelectedValue = toner_supplier;
                GridView grid = TestDatabase.Field<GridView>(entry, "gridView_purchase");
                Line(grid, red, liter, 5);
                TestDatabase.Click(entry, "barButtonItem1");
                Line(grid, tape, box, 2, 20);
                TestDatabase.Click(entry, "barButtonItem1");
                // Three lines: red 5 at the list price of 12.5, tape 2 boxes at 20 and blue 3 at
                // 1.
                Line(grid, blue, liter, 3, 1);
                // Saved once while staying open, so the line removed next is one that was already
                // stored.
                TestDatabase.Answer(DialogResult.OK, () => TestDatabase.Click(entry, "barButtonItem_save"));
                grid.FocusedRowHandle = 2;
                // barButtonItem2 removes the focused line, blue, after a Yes confirmation.
                TestDatabase.Answer(DialogResult.Yes, () => TestDatabase.Click(entry, "barButtonItem2"));
                TestDatabase.Answer(DialogResult.OK, () => TestDatabase.Click(entry, "barButtonItem_save_close"));
            }, () => TestDatabase.Click(list, "barButtonItem_new"));

            item_purchase order = (item_purchase)List(list).GetRow(0);
            // 5 × 12.5 + 2 × 20 = 62.5 + 40 = 102.5; blue's 3 is gone from the total as well as
            // from the lines.
            Assert.Equal(102.5m, order.total);
            Assert.Equal(new[] { (red, 1L, 12.5m), (tape, 2L, 20m) }, Lines(order.ID).Select(l => (l.item_id, l.type, l.price)));
        }

        [Fact]
        public void Mixed_delivery_in_two_parts_stocks_toner_and_sundry_and_the_order_closes_and_reopens()
        {
            long order = Order(3, toner_supplier, (red, liter, 5), (tape, box, 2));
            Main main = TestDatabase.LogIn();
            Sundry_Toner_PurchaseForm list = TestDatabase.Open<Sundry_Toner_PurchaseForm>(main, "sundry_toner_purchase");

            // 3 of 5 liters and 1 of 2 boxes leave the order part delivered.
            Deliver<EntrySundryTonerDeliveryForm>(list, 3m, 1m);
            Assert.Equal(2, Status(order));
            // A sundry marked obsolete since it was ordered is still delivered.
            TestDatabase.MarkObsolete(tape);
            // No quantities are typed, so the rest (2 liters, 1 box) is received as the dialog
            // fills it in.
            Deliver<EntrySundryTonerDeliveryForm>(list);
            Assert.Equal(3, Status(order));
            Assert.Equal(5m, Stock(red, s => s.amount_in_liter));
            // 2 boxes × 12 pieces = 24 pieces.
            Assert.Equal(24m, Stock(tape, s => s.amount_in_piece));
            // One stock detail row per delivery that included tape.
            Assert.Equal(2, new OBJECT.Configuration_DB.DatabaseContext().transaction_stock_details.Count(d => d.item_id == tape));
            // Serial record 22 stands at 3 after two deliveries.
            Assert.Equal(3, new OBJECT.Configuration_DB.DatabaseContext().transaction_serial.Find(22L).serial);

            Assert.Equal("The purchase order was closed successfully.", TestDatabase.Answer(DialogResult.OK, () => TestDatabase.Click(list, "barButtonItem1")));
            Assert.Equal(4, Status(order));
            // Reopening returns the order to fully delivered (3), not to open.
            Assert.Equal("The purchase order was opened successfully.", TestDatabase.Answer(DialogResult.OK, () => TestDatabase.Click(list, "barButtonItem_open_order")));
            Assert.Equal(3, Status(order));
        }

        [Fact]
        public void Sundry_order_and_its_delivery_on_the_older_sundry_screen_need_the_sundry_delivery_right()
        {
            // Takes the toner delivery right away from level 1 before the login, so the sundry
            // delivery below works without it.
            Access_Right_Assignment_DB.delete_access_right_assignment(Access_Right_Assignment_DB.get_all_access_right_assignment(1).Find(x => x.access_rights_code == "delivery_toner").ID);
            Main main = TestDatabase.LogIn();
            // This screen is shown directly rather than opened from the main window.
            Sundry_PurchaseForm list = new Sundry_PurchaseForm();
            list.Show();

            TestDatabase.Dialog<EntrySundry_Purchase>(entry =>
            {
                TestDatabase.Field<ComboBox>(entry, "comboBox_supplier").SelectedValue = sundry_supplier;
                GridView grid = TestDatabase.Field<GridView>(entry, "gridView_purchase");
                Line(grid, tape, box, 3, 20);
                TestDatabase.Answer(DialogResult.OK, () => TestDatabase.Click(entry, "barButtonItem_save_close"));
            }, () => TestDatabase.Click(list, "barButtonItem_new"));
            long order = ((item_purchase)List(list).GetRow(0)).ID;
            // 3 boxes × 12 = 36 pieces, and the order is fully delivered.
            Deliver<EntrySundryDeliveryForm>(list, 3m);

            Assert.Equal(3, Status(order));
            Assert.Equal(36m, Stock(tape, s => s.amount_in_piece));
        }

        [Fact]
        public void Without_their_rights_a_user_can_not_create_or_deliver_orders()
        {
            // These four rights are removed from level 1 before logging in.
            foreach (access_rights_assignment right in Access_Right_Assignment_DB.get_all_access_right_assignment(1).FindAll(x => new[] { "creat_po", "purchase", "delivery_sundry", "close_purchase_order" }.Contains(x.access_rights_code)))
                Access_Right_Assignment_DB.delete_access_right_assignment(right.ID);
            Main main = TestDatabase.LogIn();

            Toner_PurchaseForm toner = TestDatabase.Open<Toner_PurchaseForm>(main, "purchase_order");
            TestDatabase.Click(toner, "barButtonItem_new");
            // Without the right, New opens no entry form.
            Assert.Empty(Application.OpenForms.OfType<EntryToner_Purchase>());
            Sundry_Toner_PurchaseForm mixed = TestDatabase.Open<Sundry_Toner_PurchaseForm>(main, "sundry_toner_purchase");
            // Exactly these five items are hidden; reopening and printing stay visible.
            Assert.Equal(new[] { "barButtonItem_new", "barButtonItem_edit", "barButtonItem_delete", "barButtonItem_delivery", "barButtonItem1" },
                new[] { "barButtonItem_new", "barButtonItem_edit", "barButtonItem_delete", "barButtonItem_delivery", "barButtonItem1", "barButtonItem_open_order", "barButtonItem_print" }
                    .Where(name => TestDatabase.Field<BarItem>(mixed, name).Visibility == BarItemVisibility.Never));
        }

        [Fact]
        public void Toner_screen_prints_one_order_with_its_lines()
        {
            Order(1, toner_supplier, (red, liter, 10), (blue, liter, 4));
            Main main = TestDatabase.LogIn();
            Toner_PurchaseForm list = TestDatabase.Open<Toner_PurchaseForm>(main, "purchase_order");

            var report = TestDatabase.Printed(() => TestDatabase.Click(list, "barButtonItem_print_purchase"));

            Assert.Equal("Purchase order", report.Title);
            // Each row holds code, description, unit, quantity, price and line total; B200 prints
            // before R100.
            Assert.Equal(new[] { new[] { "B200", "B200", "Liter", "4", "10.00", "40.00" }, new[] { "R100", "R100", "Liter", "10", "10.00", "100.00" } }, report.Rows);
            // 4 × 10 + 10 × 10 = 140, followed by the currency's name.
            Assert.Contains("Total: 140.00 US Dollar", report.Footer);
        }

        [Fact]
        public void Toner_screen_prints_the_order_list_with_the_delivery_date()
        {
            long order = Order(1, toner_supplier, (red, liter, 10));
            Main main = TestDatabase.LogIn();
            Toner_PurchaseForm list = TestDatabase.Open<Toner_PurchaseForm>(main, "purchase_order");
            // Receiving all 10 liters makes the order Delivered, dated today.
            Deliver<EntryTonerDeliveryForm>(list, 10m);

            var report = TestDatabase.Printed(() => TestDatabase.Click(list, "barButtonItem_print"));

            string today = DateTime.Now.ToString("dd/MM/yyyy");
            Assert.Equal("Purchase orders", report.Title);
            // The order's date and expected delivery, both set to now by Order, and the delivery
            // just made all print as today.
            Assert.Equal(new[] { new[] { "Toner Supply Co", today, today, "Delivered", "100.00", today } }, report.Rows);
        }

        [Fact]
        public void Mixed_screen_prints_one_order_and_the_order_list()
        {
            Order(3, toner_supplier, (red, liter, 5), (tape, box, 2));
            Main main = TestDatabase.LogIn();
            Sundry_Toner_PurchaseForm list = TestDatabase.Open<Sundry_Toner_PurchaseForm>(main, "sundry_toner_purchase");

            var one = TestDatabase.Printed(() => TestDatabase.Click(list, "barButtonItem_print_order"));
            var all = TestDatabase.Printed(() => TestDatabase.Click(list, "barButtonItem_print"));

            Assert.Equal(new[] { new[] { "R100", "R100", "Liter", "5", "10.00", "50.00" }, new[] { "MT1", "MT1", "Box", "2", "10.00", "20.00" } }, one.Rows);
            Assert.Equal("Toner Supply Co", all.Rows.Single()[0]);
            // 5 × 10 + 2 × 10 = 70, the order's total in column 4.
            Assert.Equal("70.00", all.Rows.Single()[4]);
        }
    }
}
