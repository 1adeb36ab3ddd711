/*
 * Records a delivery of sundry items against one purchase order and saves it as a stock
 * transaction. The caller sets purchase_order, and transaction_id when an existing delivery is
 * being edited, before the form loads. Load fills the supplier and status combo boxes, reads the
 * order's detail lines into one DataTable that backs a read-only order grid, and fills a delivery
 * grid where only a quantity is entered per line. Saving, by ribbon button or F12, builds a header
 * with one detail per usable row, checks per item and unit totals against the order, and hands
 * everything to item_delivery_DB.save_delivery. save_order_delivery returns a long that callers
 * branch on: a positive ID on success, -1 on an exception, -3 when no row qualifies and -4 when
 * the order check fails.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using WELTETOR.DB;
using WELTETOR.OBJECT;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace WELTETOR.GUI
{
    public partial class EntrySundryDeliveryForm : RibbonForm
    {
        /// <summary>
        /// Zero means a new delivery built from the order lines; any other value is the existing
        /// delivery whose details are loaded and which save_order_delivery deletes and writes
        /// again.
        /// </summary>
        public long transaction_id = 0;
        /// <summary>
        /// Must carry an ID above zero before Load runs; otherwise neither grid is filled and a
        /// save still reads its ID for the reason and related transaction.
        /// </summary>
        public item_purchase purchase_order = new item_purchase();
        private List<item> list_item = new List<item>();
        private List<Unit_Sundry> list_unit = new List<Unit_Sundry>();
        private List<item_purchase_details> list_check_qty = new List<item_purchase_details>();

        /// <summary>
        /// The order's detail rows; the same DataTable instance is bound to the order grid and, for
        /// a new delivery, to the delivery grid, so the qty column added for the delivery also
        /// exists in the table the order grid shows.
        /// </summary>
        DataTable sundry_order_dt = new DataTable();
        List<item_purchase_details> list_sundry_order_details = new List<item_purchase_details>();

        public EntrySundryDeliveryForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Save and Close: the validation provider must pass first, then a positive result closes
        /// the form and -1, -3 and -4 each show their own message; any other result shows nothing
        /// and leaves the form open.
        /// </summary>
        private void barButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
        {
            bool ret = dxValidationProvider1.Validate();
            if (ret)
            {
                // Moves focus out of the delivery grid before save_order_delivery reads its cells.
                dateEdit_delivery.Focus();
                long result = save_order_delivery();
                if (result > 0)
                {
                    label_category_id.Text = result.ToString();
                    this.Close();
                }
                else if (result == -1)
                {
                    XtraMessageBox.Show("Error please retry again ...", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if (result == -3)
                {
                    XtraMessageBox.Show("Please enter details ...", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if (result == -4)
                {
                    XtraMessageBox.Show("Please enter valid qty ...", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// Steps run in order inside one try block, so any exception ends loading where it happened
        /// with no message.
        /// </summary>
        private void EntryDeliveryForm_Load(object sender, EventArgs e)
        {
            try
            {
                load_icon();

                dateEdit_delivery.EditValue = DateTime.Now;

                // The combo boxes get their data sources here, before SelectedValue is set from
                // the order below.
                load_data();

                if (purchase_order != null && purchase_order.ID > 0)
                {
                    sundry_order_dt = item_purchase_DB.get_all_item_purchase_details_id(purchase_order.ID);
                    // Both lookup lists must be filled before the grids are built, because each
                    // grid binds lookup editors to them.
                    list_item = GlobalData.list_global_item.FindAll(x => x.type == 2 && !x.obsolete);
                    list_unit = UnitSundryDB.get_all_unit_sundry();

                    comboBox_status.SelectedValue = purchase_order.status;
                    comboBox_supplier.SelectedValue = purchase_order.supplier_id;
                    dateEdit_date.EditValue = Utilities.ConvertToDateTime(purchase_order.expected_delivery);

                    // The order grid is built first and made read-only; the delivery grid then
                    // adds qty to the shared table.
                    load_grid_order();
                    gridView_order.OptionsBehavior.Editable = false;
                    load_gir_delivery();

                    // Puts the caret on the qty cell of the first delivery row so entry can start
                    // at once.
                    ColumnView focused_Grid_View = gridControl_delivery.FocusedView as ColumnView;
                    GridColumn column_qty = focused_Grid_View.Columns["qty"];
                    focused_Grid_View.FocusedRowHandle = 0;
                    focused_Grid_View.FocusedColumn = column_qty;
                    focused_Grid_View.Focus();
                }

            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Builds the delivery grid from one of two sources and then applies one column setup to
        /// both, which expects item_id, unit_id, qty and ID columns to exist.
        /// </summary>
        public void load_gir_delivery()
        {
            if (purchase_order != null && purchase_order.ID > 0)
            {
                // New delivery: one row per order line, with related order detail ID kept in the
                // ID column and an empty qty for the user to fill.
                if (transaction_id == 0)
                {
                    DataTable list = sundry_order_dt;
                    if (list != null && list.Rows.Count > 0)
                    {
                        DataColumn column = new DataColumn();
                        column.ColumnName = "qty";
                        column.DataType = Type.GetType("System.Decimal");
                        // The added qty column is decimal and starts as DBNull in every row, which
                        // save_order_delivery reads as zero.
                        list.Columns.Add(column);

                        gridControl_delivery.DataSource = list;
                        foreach (GridColumn dlcs in gridView_delivery.Columns)
                        {
                            dlcs.Visible = false;
                        }
                    }

                }
                else
                {
                    DataTable list = item_delivery_DB.get_delivery_details(transaction_id);
                    // The stored details name the unit column item_unit; renaming it lets the
                    // shared setup below find unit_id.
                    list.Columns["item_unit"].ColumnName = "unit_id";
                    gridControl_delivery.DataSource = list;
                    foreach (GridColumn dlcs in gridView_delivery.Columns)
                    {
                        dlcs.Visible = false;
                    }
                }

                //grid view setting

                gridView_delivery.Columns["item_id"].Visible = true;
                // Only item, unit and qty are shown, in that order; every other column was hidden
                // above.
                gridView_delivery.Columns["unit_id"].Visible = true;
                gridView_delivery.Columns["qty"].Visible = true;

                gridView_delivery.Columns["item_id"].VisibleIndex = 1;
                gridView_delivery.Columns["unit_id"].VisibleIndex = 2;
                gridView_delivery.Columns["qty"].VisibleIndex = 4;

                gridView_delivery.Columns["item_id"].Caption = "Sundry";
                gridView_delivery.Columns["unit_id"].Caption = "Unit";
                gridView_delivery.Columns["qty"].Caption = "Qty";

                gridView_delivery.Columns["ID"].Visible = false;

                // Shows the item's description in place of its ID, taken from list_item by
                // matching ID.
                RepositoryItemSearchLookUpEdit item = new RepositoryItemSearchLookUpEdit();
                item.DataSource = list_item;
                item.ValueMember = "ID";
                item.DisplayMember = "description";
                gridView_delivery.Columns["item_id"].ColumnEdit = item;
                item.PopulateViewColumns();
                gridView_delivery.Columns["item_id"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                RepositoryItemSearchLookUpEdit unit = new RepositoryItemSearchLookUpEdit();
                unit.DataSource = list_unit;
                unit.ValueMember = "ID";
                unit.DisplayMember = "description";
                unit.PopulateViewColumns();
                // When the unit lookup opens, popup_grid_view narrows its list to units of the
                // row's item.
                unit.Popup += popup_grid_view;
                gridView_delivery.Columns["unit_id"].ColumnEdit = unit;
                gridView_delivery.Columns["unit_id"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                item.NullText = "";
                unit.NullText = "";

                foreach (GridColumn itemdlc in item.View.Columns)
                {
                    itemdlc.Visible = false;
                }

                foreach (GridColumn unitdlc in unit.View.Columns)
                {
                    unitdlc.Visible = false;
                }


                item.View.Columns["description"].Visible = true;
                unit.View.Columns["description"].Visible = true;

                item.View.Columns["description"].Caption = "Description";
                unit.View.Columns["description"].Caption = "Description";

                unit.View.Columns["amount_in_piece"].Visible = true;
                unit.View.Columns["amount_in_piece"].Caption = "Amount";

                unit.View.Columns["description"].VisibleIndex = 1;
                unit.View.Columns["amount_in_piece"].VisibleIndex = 2;

                gridView_delivery.BestFitColumns();
                foreach (GridColumn dlc in gridView_delivery.Columns)
                    dlc.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;

                // Item and unit come from the order or the stored delivery, so only qty is
                // editable.
                gridView_delivery.Columns["item_id"].OptionsColumn.AllowEdit = false;
                gridView_delivery.Columns["unit_id"].OptionsColumn.AllowEdit = false;

            }
        }

        /// <summary>
        /// Filters the opening unit lookup to rows whose sundry_id equals the item_id of the first
        /// selected delivery row; for item 7 the filter becomes "[sundry_id] ==7". Any failure,
        /// such as no selected row, is swallowed and the list stays unfiltered.
        /// </summary>
        private void popup_grid_view(object sender, EventArgs e)
        {
            try
            {
                int[] rows = gridView_delivery.GetSelectedRows();
                long item_id = Convert.ToInt64(gridView_delivery.GetRowCellValue(rows[0], "item_id"));
                SearchLookUpEdit editor = sender as SearchLookUpEdit;
                editor.Properties.View.ActiveFilterString = "[sundry_id] ==" + item_id;
                editor.Properties.View.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Return or Tab in the qty column appends a new row and moves the caret to qty one row
        /// down; e.Handled stops the grid from also handling the key.
        /// </summary>
        private void gridViewDelivery_ProcessGridKey(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if ((e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab) && gridView_delivery.FocusedColumn.FieldName.Equals("qty"))
                {

                    gridView_delivery.AddNewRow();

                    ColumnView focused_Grid_View = gridControl_delivery.FocusedView as ColumnView;
                    GridColumn column_qty = focused_Grid_View.Columns["qty"];
                    focused_Grid_View.FocusedColumn = column_qty;
                    focused_Grid_View.FocusedRowHandle++;
                    focused_Grid_View.Focus();

                    e.Handled = true;
                }

            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Shows the order lines read-only: item and unit through lookups over list_item and
        /// list_unit, plus price, initial and remaining quantity and total.
        /// </summary>
        public void load_grid_order()
        {
            if (purchase_order != null && purchase_order.ID > 0)
            {
                // The column setup only runs when the table has rows; with none, only best-fit and
                // alignment are applied.
                gridControl_order.DataSource = sundry_order_dt;

                if (((DataTable)gridControl_order.DataSource).Rows.Count > 0)
                {
                    gridView_order.Columns["ID"].Visible = false;

                    RepositoryItemSearchLookUpEdit item = new RepositoryItemSearchLookUpEdit();
                    item.DataSource = list_item;
                    item.ValueMember = "ID";
                    item.DisplayMember = "description";
                    gridView_order.Columns["item_id"].ColumnEdit = item;
                    item.PopulateViewColumns();
                    gridView_order.Columns["item_id"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                    RepositoryItemSearchLookUpEdit unit = new RepositoryItemSearchLookUpEdit();
                    unit.DataSource = list_unit;
                    unit.ValueMember = "ID";
                    unit.DisplayMember = "description";
                    unit.PopulateViewColumns();
                    gridView_order.Columns["unit_id"].ColumnEdit = unit;
                    gridView_order.Columns["unit_id"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                    // Every column is hidden first so only the six named below reappear, whatever
                    // else the query returns.
                    foreach (GridColumn dlc in gridView_order.Columns)
                    {
                        dlc.Visible = false;
                    }

                    gridView_order.Columns["item_id"].Visible = true;
                    gridView_order.Columns["unit_id"].Visible = true;
                    gridView_order.Columns["price"].Visible = true;
                    gridView_order.Columns["initial_qty"].Visible = true;
                    gridView_order.Columns["remaining_qty"].Visible = true;
                    gridView_order.Columns["total"].Visible = true;

                    gridView_order.Columns["item_id"].VisibleIndex = 1;
                    gridView_order.Columns["unit_id"].VisibleIndex = 2;
                    gridView_order.Columns["price"].VisibleIndex = 3;
                    gridView_order.Columns["initial_qty"].VisibleIndex = 4;
                    gridView_order.Columns["remaining_qty"].VisibleIndex = 5;
                    gridView_order.Columns["total"].VisibleIndex = 6;

                    gridView_order.Columns["item_id"].Caption = "Sundry";
                    gridView_order.Columns["unit_id"].Caption = "Unit";
                    gridView_order.Columns["price"].Caption = "Price";
                    gridView_order.Columns["initial_qty"].Caption = "Initial Qty";
                    gridView_order.Columns["remaining_qty"].Caption = "Remaining Qty";
                    gridView_order.Columns["total"].Caption = "Total";


                    item.NullText = "";
                    unit.NullText = "";

                    foreach (GridColumn itemdlc in item.View.Columns)
                    {
                        itemdlc.Visible = false;
                    }

                    foreach (GridColumn unitdlc in unit.View.Columns)
                    {
                        unitdlc.Visible = false;
                    }


                    item.View.Columns["description"].Visible = true;
                    unit.View.Columns["description"].Visible = true;

                    item.View.Columns["description"].Caption = "Description";
                    unit.View.Columns["description"].Caption = "Description";

                    unit.View.Columns["amount_in_piece"].Visible = true;
                    unit.View.Columns["amount_in_piece"].Caption = "Amount";

                    unit.View.Columns["description"].VisibleIndex = 1;
                    unit.View.Columns["amount_in_piece"].VisibleIndex = 2;

                }

                gridView_order.BestFitColumns();
                foreach (GridColumn dlc in gridView_order.Columns)
                    dlc.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            }
        }

        /// <summary>
        /// Binds supplier and status lists to their combo boxes; both boxes are disabled and only
        /// show the values Load copies from the order.
        /// </summary>
        public void load_data()
        {
            comboBox_supplier.BeginUpdate();
            comboBox_supplier.SuspendLayout();
            comboBox_supplier.DataSource = SupplierDB.get_all_supplier(2);
            comboBox_supplier.DisplayMember = "company_name";
            comboBox_supplier.ValueMember = "ID";
            comboBox_supplier.ResumeLayout();
            comboBox_supplier.EndUpdate();
            // Clearing the selection after binding leaves nothing chosen until Load sets
            // SelectedValue; save_order_delivery skips supplier_id while the index is -1.
            comboBox_supplier.SelectedIndex = -1;

            comboBox_status.BeginUpdate();
            comboBox_status.SuspendLayout();
            comboBox_status.DataSource = StatusDB.get_all_status();
            comboBox_status.DisplayMember = "description";
            comboBox_status.ValueMember = "ID";
            comboBox_status.ResumeLayout();
            comboBox_status.EndUpdate();
            comboBox_status.SelectedIndex = -1;
        }


        /// <summary>
        /// Saves without running the validation provider and keeps the form open; -1 returns
        /// silently, unlike the Save and Close path.
        /// </summary>
        private void barButtonItem_save_ItemClick(object sender, ItemClickEventArgs e)
        {
            long result = save_order_delivery();
            if (result > 0)
            {
                label_category_id.Text = result.ToString();
            }
            else if (result == -1)
            {
                return;
            }
            else if (result == -3)
            {
                XtraMessageBox.Show("Please enter details ...", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (result == -4)
            {
                XtraMessageBox.Show("Please enter valid qty ...", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same as the save handler above except that a positive result also closes the form.
        /// </summary>
        private void barButtonItem_save_new_ItemClick(object sender, ItemClickEventArgs e)
        {
            long result = save_order_delivery();
            if (result > 0)
            {
                label_category_id.Text = result.ToString();
                this.Close();
            }
            else if (result == -1)
            {
                return;
            }
            else if (result == -3)
            {
                XtraMessageBox.Show("Please enter details ...", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (result == -4)
            {
                XtraMessageBox.Show("Please enter valid qty ...", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public void clear_data()
        {

        }

        /// <summary>
        /// Builds a stock transaction header and its detail lines from the delivery grid and passes
        /// them to item_delivery_DB.save_delivery. Returns -1 if anything throws, -3 if no row has
        /// a positive qty with item and unit set, -4 if calculate_remaining_qty rejects the totals,
        /// and otherwise whatever save_delivery returns.
        /// </summary>
        public long save_order_delivery()
        {
            long result = -1;
            try
            {
                int minimum = 1000;
                int maximum = 9999;
                Random rndm = new Random();

                WELTETOR.OBJECT.Configuration_DB.DatabaseContext db = new WELTETOR.OBJECT.Configuration_DB.DatabaseContext();

                // When editing, the stored delivery is deleted through the same context db that
                // save_delivery receives below.
                if (transaction_id != 0)
                {
                    item_delivery_DB.delete_delivery_sundry(transaction_id, db, false);
                }

                transaction_item_stock_header stock = new transaction_item_stock_header();
                // The ID is the current time as the 14-digit text yyMMddHHmmssff followed by a
                // random number from 1000 to 9998, giving an 18-digit value that fits in a long.
                stock.ID = Convert.ToInt64(DateTime.Now.ToString("yyMMddHHmmssff") + rndm.Next(minimum, maximum).ToString());
                stock.added_by = GlobalData.user.ID;
                stock.date_added = DateTime.Now.ToString("dd/MM/yyyy");

                // The disabled supplier box holds the order's supplier, so supplier_id follows the
                // purchase order.
                if (comboBox_supplier.SelectedIndex != -1)
                    stock.supplier_id = (long)comboBox_supplier.SelectedValue;

                // save_delivery gives the header the code of this transaction type.
                stock.transaction_type = 14;

                stock.status = 1;
                // The order ID is appended with no separator: order 42 gives "Delivery Order42".
                stock.reason = "Delivery Order" + purchase_order.ID.ToString();
                stock.related_transaction = Convert.ToInt64(purchase_order.ID.ToString());
                stock.is_active = true;
                // stock.date is a timestamp of the chosen delivery date and is also copied to each
                // detail's date_added; date_added on the header is a dd/MM/yyyy text of today
                // instead.
                if (dateEdit_delivery.EditValue != null)
                    stock.date = Utilities.ConvertToTimestamp(Convert.ToDateTime(dateEdit_delivery.EditValue));

                stock.list = new List<transaction_stock_details>();


                long detail_id_base = Convert.ToInt64(DateTime.Now.ToString("yyMMddHHmmssff") + rndm.Next(minimum, maximum).ToString());
                for (int i = 0; i < ((DataTable)gridControl_delivery.DataSource).Rows.Count; i++)
                {
                    // Loops over the rows of the bound DataTable by index; rows with an empty item
                    // are skipped before any conversion.
                    if (gridView_delivery.GetRowCellValue(i, "item_id").ToString() != "")
                    {
                        transaction_stock_details stockd = new transaction_stock_details();
                        stockd.transaction_id = stock.ID;
                        stockd.item_id = Convert.ToInt64(gridView_delivery.GetRowCellValue(i, "item_id"));
                        // An empty qty cell becomes 0, so that row is dropped by the qty check
                        // below.
                        stockd.qty = Convert.ToDecimal(gridView_delivery.GetRowCellValue(i, "qty").ToString() == "" ? "0" : gridView_delivery.GetRowCellValue(i, "qty").ToString());
                        stockd.item_unit = Convert.ToInt64(gridView_delivery.GetRowCellValue(i, "unit_id"));
                        stockd.date_added = stock.date;
                        stockd.added_by = GlobalData.user.ID;
                        // Links each detail to its order detail: an edited delivery keeps the
                        // stored related_transaction_body, while a new one uses the ID column,
                        // which for a new delivery holds the order detail's ID.
                        if (transaction_id != 0)
                            stockd.related_transaction_body = Convert.ToInt64(gridView_delivery.GetRowCellValue(i, "related_transaction_body").ToString() == "" ? "0" : gridView_delivery.GetRowCellValue(i, "related_transaction_body").ToString());
                        else
                            stockd.related_transaction_body = Convert.ToInt64(gridView_delivery.GetRowCellValue(i, "ID").ToString() == "" ? "0" : gridView_delivery.GetRowCellValue(i, "ID").ToString());
                        stockd.stock_processed = false;
                        // Detail IDs are one base for the whole save plus the row index, so rows
                        // built in the same hundredth of a second never share an ID.
                        stockd.ID = detail_id_base + i;
                        stockd.is_deleted = false;
                        // Only rows with a positive qty, unit and item are kept; a row with qty 0
                        // passes row validation but is dropped here.
                        if (stockd.qty > 0 && stockd.item_unit > 0 && stockd.item_id > 0)
                        {
                            stock.list.Add(stockd);
                        }
                    }
                }
                if (stock.list.Count > 0)
                {
                    // The whole list is checked against the order before anything is saved; a
                    // single over-delivered item and unit pair rejects the save with -4.
                    if (calculate_remaining_qty(stock.list))
                        result = item_delivery_DB.save_delivery(stock, db, true, stock.date, purchase_order.ID);
                    else
                        result = -4;
                }
                else
                {
                    result = -3;
                }
            }
            catch (Exception)
            {
                result = -1;
            }
            return result;
        }
        /// <summary>
        /// KeyPreview is on, so the form sees keys before its controls: F12 runs the same validate,
        /// save and close sequence as the Save and Close button.
        /// </summary>
        private void EntryCategoryForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F12)
            {
                bool ret = dxValidationProvider1.Validate();
                if (ret)
                {
                    dateEdit_delivery.Focus();
                    long result = save_order_delivery();
                    if (result > 0)
                    {
                        label_category_id.Text = result.ToString();
                        this.Close();
                    }
                    else if (result == -1)
                    {
                        XtraMessageBox.Show("Error please retry again ...", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else if (result == -3)
                    {
                        XtraMessageBox.Show("Please enter details ...", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else if (result == -4)
                    {
                        XtraMessageBox.Show("Please enter valid qty ...", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            else if (e.KeyCode == Keys.Return)
            {
                // Return is turned into Tab, moving focus to the next control or grid cell.
                SendKeys.Send("{TAB}");
            }
        }

        private void gridView_delivery_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
        }

        /// <summary>
        /// Marks the focused row invalid when item or unit is missing or qty is negative; the
        /// errors keep the row from being committed.
        /// </summary>
        private void gridView_delivery_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            try
            {
                GridView view = sender as GridView;
                DataRowView rowCurrentLocation = (DataRowView)gridView_delivery.GetFocusedRow();
                // A new row with no item yet passes, so the empty row added at the end of the grid
                // does not block navigation.
                if (rowCurrentLocation.IsNew && view.GetRowCellValue(view.FocusedRowHandle, view.Columns["item_id"]).ToString().Equals(""))
                    return;

                //item validation
                GridColumn itemColumn = view.Columns["item_id"];
                long item_id = Convert.ToInt64(view.GetRowCellValue(view.FocusedRowHandle, itemColumn).ToString().Equals("") ? 0 : view.GetRowCellValue(view.FocusedRowHandle, itemColumn));
                if (item_id == 0)
                {
                    view.SetColumnError(itemColumn, "You must select Sundry ...");
                    // A null column sets the error on the row as a whole, in addition to the cell
                    // error.
                    view.SetColumnError(null, "Invalid data");
                    e.Valid = false;
                }

                //unit validation
                GridColumn unitColumn = view.Columns["unit_id"];
                long unit = Convert.ToInt64(view.GetRowCellValue(view.FocusedRowHandle, unitColumn).ToString().Equals("") ? 0 : view.GetRowCellValue(view.FocusedRowHandle, unitColumn));
                if (unit == 0)
                {
                    view.SetColumnError(unitColumn, "You must select unit ...");
                    view.SetColumnError(null, "Invalid data");
                    e.Valid = false;
                }

                //qty validation
                GridColumn qtyColumn = view.Columns["qty"];
                decimal qty = Convert.ToDecimal(view.GetRowCellValue(view.FocusedRowHandle, qtyColumn).ToString().Equals("") ? 0 : view.GetRowCellValue(view.FocusedRowHandle, qtyColumn));
                // Only negative values fail here; zero is allowed and later dropped during saving.
                if (qty < 0)
                {
                    view.SetColumnError(qtyColumn, "You must enter valid qty ...");
                    view.SetColumnError(null, "Invalid data");
                    e.Valid = false;
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Shows the validation error to the user and keeps the invalid row focused for correction.
        /// </summary>
        private void gridView_delivery_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.DisplayError;
        }

        /// <summary>
        /// Sums delivered qty per item and unit pair and compares each sum with the quantity the
        /// order query returns for the same pair. Returns false at the first pair missing from the
        /// order or whose sum exceeds that quantity; an empty list returns true.
        /// </summary>
        public bool calculate_remaining_qty(List<transaction_stock_details> list)
        {
            List<check_item_delivery_order> new_list = list
                .GroupBy(r => new { r.item_id, r.item_unit })
                .Select(r => new check_item_delivery_order()
                {
                    item_id = r.Key.item_id,
                    unit_id = r.Key.item_unit,
                    qty = r.Sum(f => f.qty)
                })
                .ToList();

            // Example: rows of item 5, unit 2 with qty 3 and 4 group to 7; if this list holds 6
            // for item 5, unit 2, the method returns false.
            List<check_item_delivery_order> list_check = item_purchase_DB.get_all_item_purchase_details_id_grouping_by_sundry_unit(purchase_order.ID);
            foreach (check_item_delivery_order ciddo in new_list)
            {
                // Matching needs both item and unit, so delivering an ordered item in a unit the
                // order does not use fails.
                check_item_delivery_order check = list_check.Find(x => x.item_id == ciddo.item_id && x.unit_id == ciddo.unit_id);
                if (check == null)
                {
                    return false;
                }
                else
                {
                    if (check.qty < ciddo.qty)
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        private void barButtonItem_delete_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Any answer other than No deletes the first selected delivery row; with no selection
            // the index error is swallowed and nothing changes.
            if (XtraMessageBox.Show("Are you sure you want to delete this row?", "Confirmation", MessageBoxButtons.YesNo) != DialogResult.No)
            {
                try
                {
                    int[] rows = gridView_delivery.GetSelectedRows();
                    gridView_delivery.DeleteRow(rows[0]);
                }
                catch (Exception)
                {

                }
            }
        }

        private void barEditItem1_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Points the three ribbon buttons' ImageUri at image files in the icon folder under
        /// Config.Folder_path.
        /// </summary>
        public void load_icon()
        {
            string path = Config.Folder_path + "\\icon\\";
            barButtonItem_save_close.ImageUri.Uri = path + icon._save_close;
            barButtonItem_delete.ImageUri.Uri = path + icon._delete;
            barButtonItem_exit.ImageUri.Uri = path + icon._exit;
        }
        /// <summary>
        /// Adds a critical rule that makes dxValidationProvider1.Validate fail while the expected
        /// date editor is blank.
        /// </summary>
        public void load_validation()
        {
            ConditionValidationRule mNoEmptyRule = new ConditionValidationRule();
            mNoEmptyRule.ConditionOperator = ConditionOperator.IsNotBlank;
            mNoEmptyRule.ErrorText = "Please enter a date";
            mNoEmptyRule.ErrorType = ErrorType.Critical;
            dxValidationProvider1.SetValidationRule(dateEdit_date, mNoEmptyRule);
        }
    }
}
