/*
 * Exercises stock in, stock out and reset for toners and sundries, and the toner shortage order,
 * through the main window's screens on a fresh database per test. The constructor seeds items and
 * units before logging in; tests needing opening stock post it with TestDatabase.StockIn. Entry
 * forms are filled through grid cells with Lines and Qty and saved through Entry. Every movement
 * is checked against the current stock tables, sundries in pieces and toners in liters.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using WELTETOR.DB;
using WELTETOR.GUI;
using WELTETOR.OBJECT;
using Xunit;

namespace WELTETOR.Tests
{
    /// <summary>
    /// Stock in, out and reset of toners and sundries, and the toner shortage order, from the
    /// main window.
    /// </summary>
    public class StockTests
    {
        // Two toners (liters; the seeded base unit 1 is a liter, can = 4 liters) and two sundries
        // (pieces; box = 12, pack = 10), made before the login that loads the items.
        private readonly long red, blue, tape, paper, can, tape_box, paper_pack;
        /// <summary>
        /// Logged in after the seed, so the item lists the forms load include these items.
        /// </summary>
        private readonly Main main;

        public StockTests()
        {
            TestDatabase.Create();
            // The order points drive the shortage test: red 5 to 20 liters, blue 3 to 10.
            red = item_DB.save_item(new item { description = "Red toner", code = "R1", type = 1, min_order_point = 5, max_order_point = 20, is_active = true });
            blue = item_DB.save_item(new item { description = "Blue toner", code = "B1", type = 1, min_order_point = 3, max_order_point = 10, is_active = true });
            tape = item_DB.save_item(new item { description = "Masking tape", code = "MT", type = 2, is_active = true });
            paper = item_DB.save_item(new item { description = "Sandpaper", code = "SP", type = 2, is_active = true });
            can = UnitTonerDB.save_unit_toner(new Unit_Toner { description = "Can", amount_in_liter = 4, amount_in_quarts = 4.2m, is_active = true });
            // Each sundry also gets a base unit of one piece beside its larger unit.
            UnitSundryDB.save_unit_sundry(new Unit_Sundry { sundry_id = tape, description = "Piece", amount_in_piece = 1, base_uom = true, is_active = true });
            tape_box = UnitSundryDB.save_unit_sundry(new Unit_Sundry { sundry_id = tape, description = "Box", amount_in_piece = 12, is_active = true });
            UnitSundryDB.save_unit_sundry(new Unit_Sundry { sundry_id = paper, description = "Sheet", amount_in_piece = 1, base_uom = true, is_active = true });
            paper_pack = UnitSundryDB.save_unit_sundry(new Unit_Sundry { sundry_id = paper, description = "Pack", amount_in_piece = 10, is_active = true });
            main = TestDatabase.LogIn();
        }

        private static decimal Pieces(long item)
        {
            // Single demands exactly one current stock row per sundry item.
            return sundry_current_stock_DB.get_current_sundry_stock().Rows.Cast<DataRow>().Where(r => (long)r["item_id"] == item).Select(r => (decimal)r["amount_in_piece"]).Single();
        }

        private static decimal Liters(long item)
        {
            // Same as Pieces, for toners in liters.
            return toner_current_stock_DB.get_current_toner_stock().Rows.Cast<DataRow>().Where(r => (long)r["item_id"] == item).Select(r => (decimal)r["amount_in_liter"]).Single();
        }

        /// <summary>
        /// Types lines (item, unit, qty; null for no qty) into an entry form's grid, each line
        /// ending with a new row as Enter in the qty cell does.
        /// </summary>
        private static void Lines(Form entry, string grid, params object[][] lines)
        {
            GridView view = TestDatabase.Field<GridView>(entry, grid);
            foreach (object[] line in lines)
            {
                view.SetRowCellValue(view.FocusedRowHandle, "item_id", line[0]);
                // Entry grids name the unit column item_unit.
                view.SetRowCellValue(view.FocusedRowHandle, "item_unit", line[1]);
                view.SetRowCellValue(view.FocusedRowHandle, "qty", line[2]);
                // AddNewRow commits the line as Enter would and leaves a new row focused for the
                // next one.
                view.AddNewRow();
            }
        }

        /// <summary>
        /// Sets the qty of an entry form's line of that item.
        /// </summary>
        private static void Qty(Form entry, string grid, long item, decimal qty)
        {
            GridView view = TestDatabase.Field<GridView>(entry, grid);
            // Single demands exactly one row of the item.
            int row = Enumerable.Range(0, view.DataRowCount).Single(i => Convert.ToInt64(view.GetRowCellValue(i, "item_id")) == item);
            view.SetRowCellValue(row, "qty", qty);
        }

        /// <summary>
        /// Opens an entry form with a list's bar item, fills it, saves and closes it; returns the
        /// message it showed.
        /// </summary>
        private static string Entry<T>(Form list, string item, Action<T> fill) where T : Form
        {
            string message = null;
            TestDatabase.Dialog<T>(entry =>
            {
                fill(entry);
                // OK answers whatever message save_close shows.
                message = TestDatabase.Answer(DialogResult.OK, () => TestDatabase.Click(entry, "barButtonItem_save_close"));
            }, () => TestDatabase.Click(list, item));
            return message;
        }

        private static int Rows(Form list, string grid)
        {
            // DataRowCount counts data rows only, not the new item row.
            return TestDatabase.Field<GridView>(list, grid).DataRowCount;
        }

        private static void Delete(Form list)
        {
            // The inner Answer gives Yes to the confirmation; the outer one gives OK to the
            // message that follows.
            TestDatabase.Answer(DialogResult.OK, () => TestDatabase.Answer(DialogResult.Yes, () => TestDatabase.Click(list, "barButtonItem_delete")));
        }

        [Fact]
        public void Sundry_stock_in_new_edit_and_delete_move_the_stock()
        {
            Sundry_StockINForm list = TestDatabase.Open<Sundry_StockINForm>(main, "sundry_in");

            // 2 boxes × 12 = 24 and 3 packs × 10 = 30 pieces.
            Assert.Equal("Stock In saved successfully ...", Entry<EntrySundry_Stock_IN_Form>(list, "barButtonItem_new",
                f => Lines(f, "gridView_stock_in", new object[] { tape, tape_box, 2 }, new object[] { paper, paper_pack, 3 })));
            Assert.Equal(24, Pieces(tape));
            Assert.Equal(30, Pieces(paper));
            Assert.Equal(1, Rows(list, "gridView_toner_Purchase"));

            // Tape edited to 1 box drops to 12; paper keeps 30.
            Entry<EntrySundry_Stock_IN_Form>(list, "barButtonItem_edit", f => Qty(f, "gridView_stock_in", tape, 1));
            Assert.Equal(12, Pieces(tape));
            Assert.Equal(30, Pieces(paper));
            Assert.Equal(1, Rows(list, "gridView_toner_Purchase"));

            Delete(list);
            Assert.Equal(0, Pieces(tape));
            Assert.Equal(0, Pieces(paper));
            Assert.Equal(0, Rows(list, "gridView_toner_Purchase"));
        }

        [Fact]
        public void A_sundry_line_with_no_quantity_saves_nothing()
        {
            Sundry_StockINForm list = TestDatabase.Open<Sundry_StockINForm>(main, "sundry_in");

            string message = Entry<EntrySundry_Stock_IN_Form>(list, "barButtonItem_new", f => Lines(f, "gridView_stock_in", new object[] { tape, tape_box, null }));

            // The save fails with this cast error and nothing reaches the stock or the list.
            Assert.Equal("Object cannot be cast from DBNull to other types.", message);
            Assert.Equal(0, Pieces(tape));
            Assert.Equal(0, Rows(list, "gridView_toner_Purchase"));
        }

        [Fact]
        public void Sundry_stock_out_new_edit_and_delete_move_the_stock()
        {
            // 5 boxes = 60 and 5 packs = 50 pieces before the stock out.
            TestDatabase.StockIn(tape, tape_box, 5, false);
            TestDatabase.StockIn(paper, paper_pack, 5, false);
            Sundry_StockOutForm list = TestDatabase.Open<Sundry_StockOutForm>(main, "sundry_out");

            Assert.Equal("Stock Out saved successfully ...", Entry<EntrySundry_Stock_Out_Form>(list, "barButtonItem_new",
                f => Lines(f, "gridView_stock_out", new object[] { tape, tape_box, 2 }, new object[] { paper, paper_pack, 3 })));
            Assert.Equal(60 - 24, Pieces(tape));
            Assert.Equal(50 - 30, Pieces(paper));
            Assert.Equal(1, Rows(list, "gridView_toner_Purchase"));

            // Paper edited to one pack: 50 - 10 = 40; tape unchanged.
            Entry<EntrySundry_Stock_Out_Form>(list, "barButtonItem_edit", f => Qty(f, "gridView_stock_out", paper, 1));
            Assert.Equal(60 - 24, Pieces(tape));
            Assert.Equal(50 - 10, Pieces(paper));

            Delete(list);
            Assert.Equal(60, Pieces(tape));
            Assert.Equal(50, Pieces(paper));
            Assert.Equal(0, Rows(list, "gridView_toner_Purchase"));
        }

        [Fact]
        public void Toner_stock_in_saved_twice_counts_once_and_edit_and_delete_move_the_stock()
        {
            StockINForm list = TestDatabase.Open<StockINForm>(main, "toner_in");

            TestDatabase.Dialog<EntryToner_Stock_IN_Form>(entry =>
            {
                // 2 cans × 4 = 8 liters of red, and 3 liters of blue at unit 1.
                Lines(entry, "gridView_stock_in", new object[] { red, can, 2 }, new object[] { blue, 1, 3 });
                TestDatabase.Answer(DialogResult.OK, () => TestDatabase.Click(entry, "barButtonItem_save"));
                // Saving the same entry a second time updates it rather than adding: stock stays 8
                // and 3 with one list row.
                TestDatabase.Answer(DialogResult.OK, () => TestDatabase.Click(entry, "barButtonItem_save"));
            }, () => TestDatabase.Click(list, "barButtonItem_new"));
            Assert.Equal(8, Liters(red));
            Assert.Equal(3, Liters(blue));
            Assert.Equal(1, Rows(list, "gridView_category"));

            // One can gives 4 liters.
            Entry<EntryToner_Stock_IN_Form>(list, "barButtonItem_edit", f => Qty(f, "gridView_stock_in", red, 1));
            Assert.Equal(4, Liters(red));
            Assert.Equal(3, Liters(blue));
            Assert.Equal(1, Rows(list, "gridView_category"));

            Delete(list);
            Assert.Equal(0, Liters(red));
            Assert.Equal(0, Liters(blue));
            Assert.Equal(0, Rows(list, "gridView_category"));
        }

        [Fact]
        public void Toner_stock_out_saved_twice_counts_once_and_edit_and_delete_move_the_stock()
        {
            // Opening stock of 10 and 5 liters.
            TestDatabase.StockIn(red, 1, 10, true);
            TestDatabase.StockIn(blue, 1, 5, true);
            Toner_StockOutForm list = TestDatabase.Open<Toner_StockOutForm>(main, "toner_out");

            TestDatabase.Dialog<EntryToner_Stock_OUT_Form>(entry =>
            {
                // One can out takes red from 10 to 6; blue goes from 5 to 3.
                Lines(entry, "gridView_stock_out", new object[] { red, can, 1 }, new object[] { blue, 1, 2 });
                TestDatabase.Answer(DialogResult.OK, () => TestDatabase.Click(entry, "barButtonItem_save"));
                TestDatabase.Answer(DialogResult.OK, () => TestDatabase.Click(entry, "barButtonItem_save"));
            }, () => TestDatabase.Click(list, "barButtonItem_new"));
            Assert.Equal(6, Liters(red));
            Assert.Equal(3, Liters(blue));
            Assert.Equal(1, Rows(list, "gridView_toner_stock_out"));

            // 2 cans = 8 liters out, leaving 10 - 8 = 2.
            Entry<EntryToner_Stock_OUT_Form>(list, "barButtonItem_edit", f => Qty(f, "gridView_stock_out", red, 2));
            Assert.Equal(2, Liters(red));
            Assert.Equal(3, Liters(blue));

            Delete(list);
            Assert.Equal(10, Liters(red));
            Assert.Equal(5, Liters(blue));
            Assert.Equal(0, Rows(list, "gridView_toner_stock_out"));
        }

        /// <summary>
        /// Sets the counted quantities of a reset screen and answers Yes to its question.
        /// </summary>
        private static void Reset(Form reset, string button, params object[][] counts)
        {
            GridView view = TestDatabase.Field<GridView>(reset, "gridView_category");
            // Rows are found by item_id; real_qty is the counted quantity the reset posts against.
            foreach (object[] count in counts)
                view.SetRowCellValue(Enumerable.Range(0, view.DataRowCount).Single(i => (long)view.GetRowCellValue(i, "item_id") == (long)count[0]), "real_qty", count[1]);
            TestDatabase.Answer(DialogResult.Yes, () => TestDatabase.Click(reset, button));
        }

        [Fact]
        public void Sundry_reset_posts_a_shortfall_and_a_surplus()
        {
            // 24 and 30 pieces before the count.
            TestDatabase.StockIn(tape, tape_box, 2, false);
            TestDatabase.StockIn(paper, paper_pack, 3, false);

            Sundry_ResetStock_Form reset = TestDatabase.Open<Sundry_ResetStock_Form>(main, "sundry_reset_stock");
            // Tape counted at 20 is 4 short and paper at 35 is 5 over; stock becomes the counts.
            Reset(reset, "barButtonItem_stock_reset", new object[] { tape, 20m }, new object[] { paper, 35m });

            Assert.Equal(20, Pieces(tape));
            Assert.Equal(35, Pieces(paper));

            // A filtered grid is reset too; the hidden row keeps its count.
            TestDatabase.Field<GridView>(reset, "gridView_category").ActiveFilterString = "[item_id] == " + paper;
            // Paper from 35 to 30 is a shortfall of 5 with tape filtered out.
            Reset(reset, "barButtonItem_stock_reset", new object[] { paper, 30m });
            Assert.Equal(20, Pieces(tape));
            Assert.Equal(30, Pieces(paper));
        }

        [Fact]
        public void Toner_reset_posts_a_shortfall_and_a_surplus()
        {
            // 2 cans = 8 liters of red and 3 of blue.
            TestDatabase.StockIn(red, can, 2, true);
            TestDatabase.StockIn(blue, 1, 3, true);

            Toner_ResetStock_Form reset = TestDatabase.Open<Toner_ResetStock_Form>(main, "toner_reset_stock");
            // Red from 8 to 6.5 is a shortfall of 1.5; blue from 3 to 5 a surplus of 2.
            Reset(reset, "barButtonItem_reset_stock", new object[] { red, 6.5m }, new object[] { blue, 5m });

            Assert.Equal(6.5m, Liters(red));
            Assert.Equal(5, Liters(blue));

            TestDatabase.Field<GridView>(reset, "gridView_category").ActiveFilterString = "[item_id] == " + blue;
            Reset(reset, "barButtonItem_reset_stock", new object[] { blue, 4m });
            Assert.Equal(6.5m, Liters(red));
            Assert.Equal(4, Liters(blue));
        }

        [Fact]
        public void Shortage_order_sends_the_ticked_toners_with_their_prices_to_a_purchase_order()
        {
            // Red at 2 liters is below its minimum of 5 and blue at 1 below 3, so both rows show.
            TestDatabase.StockIn(red, 1, 2, true);
            TestDatabase.StockIn(blue, 1, 1, true);
            // Single demands exactly one type-1 supplier in the fresh database.
            long supplier = SupplierDB.get_all_supplier(1).Single().ID;
            long list_id = pricelist_item_DB.save_pricelist(new pricelist_item { supplier_id = supplier, type = 1, is_active = true });
            // Prices per unit 1: 10 for red and 7 for blue.
            pricelist_item_DB.save_pricelist_details(new pricelist_item_details { pricelist_item_id = list_id, item_id = red, unit_id = 1, price = 10, type = 1, is_active = true });
            pricelist_item_DB.save_pricelist_details(new pricelist_item_details { pricelist_item_id = list_id, item_id = blue, unit_id = 1, price = 7, type = 1, is_active = true });
            Toner_Shortage_Order_Form shortage = TestDatabase.Open<Toner_Shortage_Order_Form>(main, "toner_shortage_order");
            GridView view = TestDatabase.Field<GridView>(shortage, "gridView_shortage");
            Assert.Equal(2, view.DataRowCount);
            for (int i = 0; i < 2; i++)
                view.SetRowCellValue(i, "select_item", true);

            string message = TestDatabase.Answer(DialogResult.OK, () => TestDatabase.Click(shortage, "barButtonItem_send_po"));

            Assert.Equal("The purchase order was created successfully.", message);
            item_purchase order = item_purchase_DB.get_all_item_purchase(supplier, 0, 0, false, 3).Single();
            // In liters, every ticked row, selected or not, is priced by its liters to order.
            Assert.Equal(18 * 10 + 9 * 7, order.total);
            // Sorting by total puts red's 180 before blue's 63.
            Assert.Equal(new[] { "R1 18 10 180", "B1 9 7 63" }, order.list.OrderByDescending(l => l.total).Select(l => l.item_code + " " + l.initial_qty.ToString("0.##") + " " + l.price.ToString("0.##") + " " + l.total.ToString("0.##")));
        }
    }
}
