/*
 * Records a toner delivery against an existing purchase order. On load the order's detail rows are
 * read into one DataTable. That table is bound both to the read-only order grid and to the
 * delivery grid, which gains an editable qty column. Saving, from the Save & Close button or F12,
 * builds a stock transaction header with one detail per usable grid row. It checks the summed
 * quantities per toner and unit against the purchase order, then hands everything to
 * item_delivery_DB. The hidden label_category_id keeps the ID of the last successful save, and the
 * next save deletes that delivery before writing a new one.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors;
using System.Collections.Generic;
using System.Linq;
using WELTETOR.DB;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using WELTETOR.OBJECT;
using DevExpress.XtraEditors.Repository;
using WELTETOR.OBJECT.Configuration_DB;
using System.Data;
using System.Data.Entity;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraReports.UI;



namespace WELTETOR.GUI
{
    public partial class EntryTonerDeliveryForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Decides whether load_gir_delivery builds the delivery grid at all: it only does so while
        /// this is 0, and nothing in this form changes it.
        /// </summary>
        public long transaction_id = 0;
        /// <summary>
        /// The purchase order being delivered; every load and save step needs it non-null with an
        /// ID above 0.
        /// </summary>
        public item_purchase purchase_order = new item_purchase();
        /// <summary>
        /// Toners offered in the item lookup: items of type 1 that are not obsolete, filled during
        /// Load before either grid is built.
        /// </summary>
        List<item> list_toner = new List<item>();
        /// <summary>
        /// Units offered in the unit lookup, filled during Load before either grid is built.
        /// </summary>
        List<Unit_Toner> list_unit = new List<Unit_Toner>();
        List<item_purchase_details> list_check_qty = new List<item_purchase_details>();
        /// <summary>
        /// Detail rows of the purchase order; the same instance is bound to both grids, so any
        /// change made through the delivery grid lands in the table the order grid shows.
        /// </summary>
        DataTable toner_order_dt = new DataTable();
        List<item_purchase_details> list_toner_order_details = new List<item_purchase_details>();
        public EntryTonerDeliveryForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Save &amp; Close handler. Runs the validation provider, saves, and on a positive result
        /// stores the returned ID in the hidden label and closes. The negative codes from
        /// save_order_delivery map to messages: -1 is an exception, -3 means no usable rows, -4
        /// means quantities exceed the order. Any other value, such as 0 from save_delivery_toner,
        /// leaves the form open with no message.
        /// </summary>
        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var x = this.dxValidationProvider1.Validate();
            if (x)
            {
                // Moves focus off the delivery grid before save_order_delivery reads its cells.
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
                else
                {

                }
            }
            else
            {

            }
        }

        /// <summary>
        /// The order of steps matters. The combos need their data sources from load_data before
        /// SelectedValue can match, and list_toner, list_unit and toner_order_dt must be filled
        /// before the two grid builders use them as lookup and row sources.
        /// </summary>
        private void EntryDeliveryForm_Load(object sender, EventArgs e)
        {
            this.load_icon();
            dateEdit_delivery.EditValue = DateTime.Now;
            this.load_data();
            if (purchase_order != null && purchase_order.ID > 0)
            {
                toner_order_dt = item_purchase_DB.get_all_item_purchase_details_id(purchase_order.ID);
                this.list_toner = GlobalData.list_global_item.FindAll(x => x.type == 1 && x.obsolete == false);
                this.list_unit = UnitTonerDB.get_all_unit_toner();
                comboBox_status.SelectedValue = purchase_order.status;
                comboBox_supplier.SelectedValue = purchase_order.supplier_id;
                dateEdit_date.EditValue = Utilities.ConvertToDateTime(purchase_order.expected_delivery);
                this.load_grid_order();
                // The order grid is for reference only; quantities are typed in the delivery grid.
                this.gridView_order.OptionsBehavior.Editable = false;
                this.load_gir_delivery();
                // Puts the cursor in the qty cell of the first delivery row so the user can type
                // straight away; the qty column exists only if load_gir_delivery added or loaded
                // it.
                ColumnView view = gridControl_delivery.FocusedView as ColumnView;
                GridColumn column = view.Columns["qty"];
                view.FocusedRowHandle = 0;
                view.FocusedColumn = column;
                view.Focus();
            }
        }
        /// <summary>
        /// Builds the delivery grid from the purchase order rows. It hides every column except
        /// toner, unit, price and qty, attaches search lookups that show descriptions for the
        /// stored IDs, and leaves only non-lookup cells editable.
        /// </summary>
        public void load_gir_delivery()
        {
            if (purchase_order != null && purchase_order.ID > 0)
            {
                if (transaction_id == 0)
                {
                    DataTable order_dt = toner_order_dt;
                    if (order_dt != null && order_dt.Rows.Count > 0)
                    {
                        DataColumn qty_column = new DataColumn();
                        qty_column.ColumnName = "qty";
                        qty_column.DataType = typeof(decimal);
                        order_dt.Columns.Add(qty_column);
                        gridControl_delivery.DataSource = order_dt;
                    }
                    else
                    {
                        // With no order rows, loads delivery details for transaction_id, which is
                        // 0 on this path. It renames item_unit to unit_id so the column setup
                        // below can use one set of names; that table must also provide price, qty,
                        // total and ID columns.
                        DataTable dt = item_delivery_DB.get_delivery_details(transaction_id);
                        dt.Columns["item_unit"].ColumnName = "unit_id";
                        gridControl_delivery.DataSource = dt;
                    }
                    foreach (GridColumn col in this.gridView_delivery.Columns)
                    {
                        col.Visible = false;
                    }
                    this.gridView_delivery.Columns["item_id"].Visible = true;
                    this.gridView_delivery.Columns["unit_id"].Visible = true;
                    this.gridView_delivery.Columns["price"].Visible = true;
                    this.gridView_delivery.Columns["qty"].Visible = true;
                    this.gridView_delivery.Columns["item_id"].VisibleIndex = 1;
                    this.gridView_delivery.Columns["unit_id"].VisibleIndex = 2;
                    this.gridView_delivery.Columns["price"].VisibleIndex = 3;
                    this.gridView_delivery.Columns["qty"].VisibleIndex = 4;
                    this.gridView_delivery.Columns["item_id"].Caption = "Toner";
                    this.gridView_delivery.Columns["unit_id"].Caption = "Unit";
                    this.gridView_delivery.Columns["price"].Caption = "Price";
                    this.gridView_delivery.Columns["qty"].Caption = "Qty";
                    this.gridView_delivery.Columns["total"].Caption = "Total";
                    this.gridView_delivery.Columns["ID"].Visible = false;
                    // The lookup stores the toner's ID in the cell and shows its description;
                    // NullText is set to empty below so blank cells show nothing.
                    var toner_list = new RepositoryItemSearchLookUpEdit();
                    toner_list.DataSource = this.list_toner;
                    toner_list.ValueMember = "ID";
                    toner_list.DisplayMember = "description";
                    this.gridView_delivery.Columns["item_id"].ColumnEdit = toner_list;
                    toner_list.PopulateViewColumns();
                    this.gridView_delivery.Columns["item_id"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                    var Unit_list = new RepositoryItemSearchLookUpEdit();
                    Unit_list.DataSource = this.list_unit;
                    Unit_list.ValueMember = "ID";
                    Unit_list.DisplayMember = "description";
                    Unit_list.PopulateViewColumns();
                    this.gridView_delivery.Columns["unit_id"].ColumnEdit = Unit_list;
                    this.gridView_delivery.Columns["unit_id"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                    toner_list.NullText = "";
                    Unit_list.NullText = "";
                    foreach (GridColumn col in toner_list.View.Columns)
                    {
                        col.Visible = false;
                    }
                    foreach (GridColumn col in Unit_list.View.Columns)
                    {
                        col.Visible = false;
                    }
                    toner_list.View.Columns["description"].Visible = true;
                    Unit_list.View.Columns["description"].Visible = true;
                    toner_list.View.Columns["description"].Caption = "Description";
                    Unit_list.View.Columns["description"].Caption = "Description";
                    // Global parameter 1 decides which unit amount the unit lookup shows: value 1
                    // shows liters, value 2 shows quarts, and any other value shows both. A
                    // parameter with ID 1 must exist in GlobalData.list_params.
                    Global_params param = GlobalData.list_params.Find(x => x.ID == 1);
                    if (param.value == 1)
                    {
                        Unit_list.View.Columns["amount_in_quarts"].Visible = false;
                        Unit_list.View.Columns["amount_in_liter"].Visible = true;
                        Unit_list.View.Columns["amount_in_liter"].Caption = "Amount Liter";
                        Unit_list.View.Columns["description"].VisibleIndex = 1;
                        Unit_list.View.Columns["amount_in_liter"].VisibleIndex = 2;
                    }
                    else if (param.value == 2)
                    {
                        Unit_list.View.Columns["amount_in_liter"].Visible = false;
                        Unit_list.View.Columns["amount_in_quarts"].Visible = true;
                        Unit_list.View.Columns["amount_in_quarts"].Caption = "Amount Quarts";
                        Unit_list.View.Columns["description"].VisibleIndex = 1;
                        Unit_list.View.Columns["amount_in_quarts"].VisibleIndex = 2;
                    }
                    else
                    {
                        Unit_list.View.Columns["amount_in_liter"].Visible = true;
                        Unit_list.View.Columns["amount_in_quarts"].Visible = true;
                        Unit_list.View.Columns["amount_in_quarts"].Caption = "Amount Quarts";
                        Unit_list.View.Columns["amount_in_liter"].Caption = "Amount Liter";
                        Unit_list.View.Columns["description"].VisibleIndex = 1;
                        Unit_list.View.Columns["amount_in_liter"].VisibleIndex = 2;
                        Unit_list.View.Columns["amount_in_quarts"].VisibleIndex = 3;
                    }

                    this.gridView_delivery.BestFitColumns();
                    // Resets every column to Near alignment, so the Center alignment set above for
                    // toner and unit does not survive.
                    foreach (GridColumn col in this.gridView_delivery.Columns)
                       col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
                    // Toner and unit come from the purchase order and stay fixed, so a delivery
                    // row can only change its quantities.
                    this.gridView_delivery.Columns["item_id"].OptionsColumn.AllowEdit = false;
                    this.gridView_delivery.Columns["unit_id"].OptionsColumn.AllowEdit = false;
                }
            }
        }
        /// <summary>
        /// On Enter or Tab in the qty column, appends a new row and moves focus to the qty cell one
        /// row below the current one. Any exception is swallowed, leaving the key unhandled.
        /// </summary>
        private void gridViewDelivery_ProcessGridKey(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab) // Make sure that tab key was also a part of the condition, otherwise the code will be evaluated on every keys not only on keys like: Tab / Enter key.
                {
                    if (this.gridView_delivery.FocusedColumn.FieldName.Equals("qty"))
                    {
                        this.gridView_delivery.AddNewRow();
                        ColumnView view = gridControl_delivery.FocusedView as ColumnView;
                        GridColumn column = view.Columns["qty"];
                        view.FocusedColumn = column;
                        view.FocusedRowHandle = view.FocusedRowHandle+1;
                        view.Focus();
                        e.Handled = true;
                    }
                }
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Binds the shared order table read-only and shows toner, unit, price, initial and
        /// remaining quantity and total. Lookups show descriptions instead of IDs. Unlike the
        /// delivery grid, the unit lookup here always shows the liter amount, captioned "Amount",
        /// whatever global parameter 1 says.
        /// </summary>
        public void load_grid_order()
        {
            if (purchase_order != null && purchase_order.ID > 0)
            {
                gridControl_order.DataSource = toner_order_dt;
                if (((DataTable)gridControl_order.DataSource).Rows.Count > 0)
                {
                    this.gridView_order.Columns["ID"].Visible = false;
                    var toner_list = new RepositoryItemSearchLookUpEdit();
                    toner_list.DataSource = this.list_toner;
                    toner_list.ValueMember = "ID";
                    toner_list.DisplayMember = "description";
                    this.gridView_order.Columns["item_id"].ColumnEdit = toner_list;
                    toner_list.PopulateViewColumns();
                    this.gridView_order.Columns["item_id"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                    var Unit_list = new RepositoryItemSearchLookUpEdit();
                    Unit_list.DataSource = this.list_unit;
                    Unit_list.ValueMember = "ID";
                    Unit_list.DisplayMember = "description";
                    Unit_list.PopulateViewColumns();
                    this.gridView_order.Columns["unit_id"].ColumnEdit = Unit_list;
                    this.gridView_order.Columns["unit_id"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                   foreach (GridColumn col in this.gridView_order.Columns)
                    {
                        col.Visible = false;
                    }
                    this.gridView_order.Columns["item_id"].Visible = true;
                    this.gridView_order.Columns["unit_id"].Visible = true;
                    this.gridView_order.Columns["price"].Visible = true;
                    this.gridView_order.Columns["initial_qty"].Visible = true;
                    this.gridView_order.Columns["remaining_qty"].Visible = true;
                    this.gridView_order.Columns["total"].Visible = true;
                    this.gridView_order.Columns["item_id"].VisibleIndex = 1;
                    this.gridView_order.Columns["unit_id"].VisibleIndex = 2;
                    this.gridView_order.Columns["price"].VisibleIndex = 3;
                    this.gridView_order.Columns["initial_qty"].VisibleIndex = 4;
                    this.gridView_order.Columns["remaining_qty"].VisibleIndex = 5;
                    this.gridView_order.Columns["total"].VisibleIndex = 6;
                    this.gridView_order.Columns["item_id"].Caption = "Toner";
                    this.gridView_order.Columns["unit_id"].Caption = "Unit";
                    this.gridView_order.Columns["price"].Caption = "Price";
                    this.gridView_order.Columns["initial_qty"].Caption = "Initial Qty";
                    this.gridView_order.Columns["remaining_qty"].Caption = "Remaining Qty";
                    this.gridView_order.Columns["total"].Caption = "Total";
                    toner_list.NullText = "";
                    Unit_list.NullText = "";
                    foreach (GridColumn col in toner_list.View.Columns)
                    {
                        col.Visible = false;
                    }
                    foreach (GridColumn col in Unit_list.View.Columns)
                    {
                        col.Visible = false;
                    }
                    toner_list.View.Columns["description"].Visible = true;
                    Unit_list.View.Columns["description"].Visible = true;
                    toner_list.View.Columns["description"].Caption = "Description";
                    Unit_list.View.Columns["description"].Caption = "Description";
                    Unit_list.View.Columns["amount_in_liter"].Visible = true;
                    Unit_list.View.Columns["amount_in_liter"].Caption = "Amount";
                    Unit_list.View.Columns["amount_in_liter"].Visible = true;
                    Unit_list.View.Columns["description"].VisibleIndex = 1;
                    Unit_list.View.Columns["amount_in_liter"].VisibleIndex = 2;
                    this.gridView_order.BestFitColumns();
                    foreach (GridColumn col in this.gridView_order.Columns)
                        col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
                }
            }
        }
        /// <summary>
        /// Fills the supplier and status combos from the database and clears their selection, so
        /// nothing appears chosen until Load sets the purchase order's values.
        /// </summary>
        public void load_data()
        {
            comboBox_supplier.BeginUpdate();
            comboBox_supplier.SuspendLayout();
            comboBox_supplier.DataSource = SupplierDB.get_all_supplier(1);
            comboBox_supplier.DisplayMember = "company_name";
            comboBox_supplier.ValueMember = "ID";
            comboBox_supplier.ResumeLayout();
            comboBox_supplier.EndUpdate();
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
        /// Saves without running the validation provider and keeps the form open. A later save will
        /// therefore delete this delivery first, because the label now holds its ID.
        /// </summary>
        private void barButtonItem_save_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            long result = save_order_delivery();
                // A successful save returns a positive value, which is kept in the label.
                if (result > 0)
                {
                    label_category_id.Text = result.ToString();
                }
                else if (result == -1)
                {
                    return;
                }
        }

        /// <summary>
        /// Same save-and-close path as the ribbon handler, but without validation or any error
        /// message.
        /// </summary>
        private void barButtonItem_save_new_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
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
        }
        public void clear_data()
        {
           
        }
        /// <summary>
        /// Builds and saves the delivery transaction and returns a status code. A positive value is
        /// the result of save_delivery_toner, -1 means an exception, -3 means no usable detail
        /// rows, and -4 means a toner and unit total exceeds what the order allows.
        /// </summary>
        public long save_order_delivery()
        {
            long result = -1;
            try
            {
                int min = 1000;
                int max = 9999;
                Random ra = new Random();
                DatabaseContext dbc = new DatabaseContext();
                // The label holds the ID of the last successful save from this form. When it is
                // not "0", that delivery is deleted through the same context before the new one is
                // built, so repeated saves replace rather than add.
                if (label_category_id.Text.ToString() != "0")
                    item_delivery_DB.delete_delivery_toner(Convert.ToInt64(label_category_id.Text), dbc,false);
                transaction_item_stock_header t = new transaction_item_stock_header();
                // The ID is the 14-digit timestamp string from "yyMMddHHmmssff" followed by a
                // random number from 1000 to 9998, since Next excludes its upper bound. That gives
                // 18 digits, which fits in a long whose maximum has 19.
                t.ID = Convert.ToInt64(DateTime.Now.ToString("yyMMddHHmmssff") + ra.Next(min, max).ToString());
                t.added_by = GlobalData.user.ID;
                t.date_added = DateTime.Now.ToString("dd/MM/yyyy");
                if (comboBox_supplier.SelectedIndex != -1)
                    t.supplier_id = (long)comboBox_supplier.SelectedValue;
                // save_delivery_toner gives the header its transaction code.
                t.transaction_type = 2;
                t.status = 1;
                // No separator is added, so purchase order 57 gives the reason "Delivery Order57".
                t.reason = "Delivery Order" + purchase_order.ID;
                t.related_transaction = Convert.ToInt64(purchase_order.ID); ;
                t.is_active = true;
                // When the delivery date is empty, t.date stays unset, and the detail rows below
                // copy that same value.
                if (dateEdit_delivery.EditValue != null)
                    t.date = Utilities.ConvertToTimestamp(Convert.ToDateTime(dateEdit_delivery.EditValue));
                t.list = new List<transaction_stock_details>();
                long detail_id_base = Convert.ToInt64(DateTime.Now.ToString("yyMMddHHmmssff") + ra.Next(min, max).ToString());
                // The count comes from the bound table, while cells are read by view row handle j,
                // so rows are taken in the grid's display order.
                for (int j = 0; j < ((DataTable)gridControl_delivery.DataSource).Rows.Count; j++)
                {
                    // An empty database value becomes "" through ToString, so rows with no toner
                    // chosen are skipped.
                    if (this.gridView_delivery.GetRowCellValue(j, "item_id").ToString() != "")
                    {
                        transaction_stock_details s = new transaction_stock_details();
                        s.transaction_id = t.ID;

                        s.item_id = Convert.ToInt64(this.gridView_delivery.GetRowCellValue(j, "item_id"));
                        // An empty qty cell counts as 0, and such a row is then dropped by the
                        // check below.
                        s.qty = Convert.ToDecimal(this.gridView_delivery.GetRowCellValue(j, "qty").ToString() == "" ? "0" : this.gridView_delivery.GetRowCellValue(j, "qty").ToString());
                        s.item_unit = Convert.ToInt64(this.gridView_delivery.GetRowCellValue(j, "unit_id"));
                        s.date_added = t.date;
                        s.type = 1;
                        s.added_by = GlobalData.user.ID;
                        // Links the detail to the purchase order row it came from through that
                        // row's ID column; a missing ID becomes 0.
                        s.related_transaction_body = Convert.ToInt64(this.gridView_delivery.GetRowCellValue(j, "ID").ToString() == "" ? "0" : this.gridView_delivery.GetRowCellValue(j, "ID").ToString());
                        s.stock_processed = false;
                        // Detail IDs are one base for the whole save plus the row index, so rows
                        // built in the same hundredth of a second never share an ID.
                        s.ID = detail_id_base + j;
                        s.is_deleted = false;
                       
                        // Only rows with a positive qty, unit and toner are kept; a zero qty
                        // passes row validation but is silently dropped here.
                        if (s.qty > 0 && s.item_unit> 0 && s.item_id > 0)
                        {
                           
                            t.list.Add(s);
                        }
                    }
                }
                // Nothing reaches the database unless at least one row survived the filter, and
                // the quantity check must pass before save_delivery_toner is called.
                if (t.list.Count > 0)
                {
                    if (this.calculate_remaining_qty(t.list))
                        result = item_delivery_DB.save_delivery_toner(t, dbc, true, t.date, this.purchase_order.ID);
                    else
                        result = -4;

                }
                else
                    result = -3;
            }
            catch (Exception)
            {
                result = -1;
            }
            return result;
        }

        /// <summary>
        /// KeyPreview is on, so the form sees keys before its controls. F12 repeats the Save &amp;
        /// Close logic, so any change to how results are handled must be made in both places. Enter
        /// is turned into Tab to move focus to the next control.
        /// </summary>
        private void EntryCategoryForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F12)
            {
                var x = this.dxValidationProvider1.Validate();
                if (x)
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
                    else
                    {

                    }
                }
                else
                {

                }
            }
            else if (e.KeyCode == Keys.Enter)
            {
                SendKeys.Send("{TAB}");
            }
        }

        private void gridView_delivery_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {

        }

        /// <summary>
        /// Checks the focused row when the user leaves it: a toner and a unit must be chosen and
        /// qty must not be negative. A failing check marks the cell and the row and sets e.Valid to
        /// false. Any exception is swallowed and leaves the row valid.
        /// </summary>
        private void gridView_delivery_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            try
            {
                GridView view = sender as GridView;
                DataRowView row = (DataRowView)this.gridView_delivery.GetFocusedRow();
                // A newly appended row with no toner passes without checks, so an empty row added
                // by keyboard navigation does not block the user.
                if (row.IsNew && view.GetRowCellValue(view.FocusedRowHandle, view.Columns["item_id"]).ToString().Equals(""))
                    return;
                GridColumn item_idcolumn = view.Columns["item_id"];
                long item_id = Convert.ToInt64(view.GetRowCellValue(view.FocusedRowHandle, item_idcolumn).ToString().Equals("") ? 0 : view.GetRowCellValue(view.FocusedRowHandle, item_idcolumn));
                if (item_id == 0)
                {
                    view.SetColumnError(item_idcolumn, "You must select toner ...");
                    // Passing a null column sets the error on the whole row rather than on one
                    // cell.
                    view.SetColumnError(null, "Invalid data");
                    e.Valid = false;
                }
                GridColumn unit_idcolumn = view.Columns["unit_id"];
                long unit_id = Convert.ToInt64(view.GetRowCellValue(view.FocusedRowHandle, unit_idcolumn).ToString().Equals("") ? 0 : view.GetRowCellValue(view.FocusedRowHandle, unit_idcolumn));
                if (unit_id == 0)
                {
                    view.SetColumnError(unit_idcolumn, "You must select unit ...");
                    view.SetColumnError(null, "Invalid data");
                    e.Valid = false;
                }
                GridColumn qtycolumn = view.Columns["qty"];
                // A blank qty counts as 0 and passes, since only negative values are rejected
                // here.
                decimal qty = Convert.ToDecimal(view.GetRowCellValue(view.FocusedRowHandle, qtycolumn).ToString().Equals("") ? 0 : view.GetRowCellValue(view.FocusedRowHandle, qtycolumn));
                if (qty < 0)
                {
                    view.SetColumnError(qtycolumn, "You must enter valid qty ...");
                    view.SetColumnError(null, "Invalid data");
                    e.Valid = false;
                }
            }
            catch (Exception)
            {

            }
        }

        private void gridView_delivery_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            // Set the e.ExceptionMode property to NoAction to allow
            // the user to go to a different record
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
        }
        /// <summary>
        /// Sums the new details per toner and unit and compares each sum with the matching entry in
        /// the purchase details grouped by toner and unit. It returns false if any pair is missing
        /// from the order or its sum is larger than that entry's qty. For example, rows of 3 and 4
        /// for the same toner and unit give 7, which fails against an order entry of 6. An empty
        /// list returns true.
        /// </summary>
        public Boolean calculate_remaining_qty(List<transaction_stock_details> list)
        {
            var list_check = list.GroupBy(r => new { r.item_id, r.item_unit })
            .Select(r => new check_item_delivery_order()
            {
                item_id = r.Key.item_id,
                unit_id = r.Key.item_unit,
                qty = r.Sum(f => f.qty),
            }).ToList();
            var list_order = item_purchase_DB.get_all_item_purchase_details_id_grouping_by_sundry_unit(this.purchase_order.ID);
            foreach (var list_c in list_check)
            {
                check_item_delivery_order _purchase_detail = list_order.Find(x => x.item_id == list_c.item_id && x.unit_id == list_c.unit_id );
                if (_purchase_detail == null)
                    return false;
                if (_purchase_detail.qty < list_c.qty)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Removes the first selected delivery row. With nothing selected, indexing the empty array
        /// throws and the catch turns the click into a no-op. Because the table is shared, the row
        /// also disappears from the order grid.
        /// </summary>
        private void barButtonItem_delete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                int[] selectedRows = gridView_delivery.GetSelectedRows();
                this.gridView_delivery.DeleteRow(selectedRows[0]);
            }
            catch (Exception)
            {

            }
                
        }

        private void barEditItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// Closes without saving.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Points the three ribbon buttons at image files named by the icon class inside the icon
        /// folder under Config.Folder_path.
        /// </summary>
        public void load_icon()
        {
            String ImagePath = Config.Folder_path + @"\icon\";
            this.barButtonItem_save_close.ImageUri.Uri = ImagePath + icon._save_close;
            this.barButtonItem_delete.ImageUri.Uri = ImagePath + icon._delete;
            this.barButtonItem_exit.ImageUri.Uri = ImagePath + icon._exit;
        }
        /// <summary>
        /// Registers a rule that fails when the expected-date editor is blank. Once registered, the
        /// Validate calls in the save handlers refuse to save until that editor has a value.
        /// </summary>
        public void load_validation()
        {
            ConditionValidationRule Date = new ConditionValidationRule();
            Date.ConditionOperator = ConditionOperator.IsNotBlank;
            Date.ErrorText = "Please enter a date";
            Date.ErrorType = ErrorType.Critical;
            this.dxValidationProvider1.SetValidationRule(dateEdit_date, Date);

        }
    }
}
