/*
 * Records a toner stock-out: a header holding supplier, date and reason, plus grid rows of toner,
 * unit and quantity, saved through item_stock_out_DB. On load the form filters the global item
 * list to active type-1 items and fills the supplier list. When the public transaction field
 * carries an ID, that ID goes into the hidden label_kit_id, and load_grid_control then reads the
 * saved details. label_kit_id is the state shared between loading and saving: "0" means a new
 * entry, and any other value makes save_stock_out delete that transaction's details and link the
 * new header to it. Every save path runs the date validation first, then save_stock_out, and
 * treats only a positive return as success.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using WELTETOR.DB;
using WELTETOR.OBJECT;
using WELTETOR.OBJECT.Configuration_DB;

namespace WELTETOR.GUI
{
    public partial class EntryToner_Stock_OUT_Form : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Variables
        /// <summary>
        /// Validation provider built in code; load_validation attaches the date rule to it, and
        /// every save path calls its Validate first.
        /// </summary>
        private DXValidationProvider dxValidationProvider1 = new DXValidationProvider();
        /// <summary>
        /// Active toner items (type 1, not obsolete), filled on load; it is the data source of the
        /// toner lookup editor and the list CellValueChanged searches to fill the code column.
        /// </summary>
        private List<item> list_toner = new List<item>();
        /// <summary>
        /// Set by the caller before the form is shown; an ID above zero puts the form in edit mode
        /// on load, and Save &amp; New replaces it with an empty header.
        /// </summary>
        public transaction_item_stock_header transaction = new transaction_item_stock_header();
        #endregion

        public EntryToner_Stock_OUT_Form()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Save &amp; Close handler, with the same steps as F12 in EntryKitForm_KeyDown: the form
        /// closes only when save_stock_out returns a positive ID, so on -2, -3 or 0 it stays open
        /// with the entered data.
        /// </summary>
        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            bool valid = dxValidationProvider1.Validate();
            if (valid == true)
            {
                // Focus moves off the grid to the supplier box before save_stock_out reads the
                // rows.
                comboBox_supplier.Focus();
                long returned_id = save_stock_out();
                if (returned_id > 0)
                {
                    label_kit_id.Text = returned_id.ToString();
                    XtraMessageBox.Show("Stock Out saved successfully ...", "Success", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Loads all icons
        /// </summary>
        public void load_icon()
        {
            // Each icon path is Config.Folder_path, then "\icon\", then a file name from the icon
            // class, so the icons must sit in that subfolder of the configured folder.
            string folder_path = Config.Folder_path + "\\icon\\";

            barButtonItem_save.ImageUri.Uri = folder_path + icon._save;
            barButtonItem_save_close.ImageUri.Uri = folder_path + icon._save_close;
            barButtonItem_save_new.ImageUri.Uri = folder_path + icon._save_new;
            barButtonItem_exit.ImageUri.Uri = folder_path + icon._exit;

            barButtonItem2.ImageUri.Uri = folder_path + icon._delete;
            barButtonItem1.ImageUri.Uri = folder_path + icon._new;
        }

        /// <summary>
        /// Order matters here: list_toner must be filled before load_grid_control binds the toner
        /// lookup to it, and the supplier list must be bound before an edited transaction's
        /// supplier_id is selected.
        /// </summary>
        private void EntryStockOUTForm_Load(object sender, EventArgs e)
        {
            load_icon();
            load_validation();
            list_toner = GlobalData.list_global_item.FindAll(x => x.type == 1 && !x.obsolete);
            load_supplier();
            // Today's date is the default; it is overwritten below when an existing transaction is
            // edited.
            dateEdit_date.EditValue = DateTime.Now;
            // A null transaction, or one with ID 0, leaves label_kit_id at "0", so the grid starts
            // with an empty table.
            if (transaction != null && transaction.ID > 0)
            {
                comboBox_supplier.SelectedValue = transaction.supplier_id;
                textEdit_reason.Text = transaction.reason;
                dateEdit_date.EditValue = Utilities.ConvertToDateTime(transaction.date);
                // Writing the ID here makes load_grid_control read the saved details, and makes a
                // later save delete them before saving again.
                label_kit_id.Text = transaction.ID.ToString();
            }

            load_grid_control();
            label_status.Text = "1";

        }

        /// <summary>
        /// loads suppliers
        /// </summary>
        public void load_supplier()
        {
            // BeginUpdate and SuspendLayout hold back repainting and layout while the data source
            // and member names change; they are released in reverse order.
            comboBox_supplier.BeginUpdate();
            comboBox_supplier.SuspendLayout();
            comboBox_supplier.DataSource = SupplierDB.get_all_supplier(1);
            // company_name is shown and ID is stored as the value; save_stock_out casts
            // SelectedValue to long, so the ID column must hold long values.
            comboBox_supplier.DisplayMember = "company_name";
            comboBox_supplier.ValueMember = "ID";
            comboBox_supplier.ResumeLayout();
            comboBox_supplier.EndUpdate();
            // Binding a non-empty data source selects its first row, so the index is reset to -1
            // afterwards and no supplier starts out chosen.
            comboBox_supplier.SelectedIndex = -1;
        }

        /// <summary>
        /// Loads error provider - validation
        /// </summary>
        public void load_validation()
        {
            // The date editor gets a single IsNotBlank rule, so Validate on this provider fails
            // only when the date is empty; supplier and reason are not checked.
            ConditionValidationRule conditionValidationRule1 = new ConditionValidationRule();
            conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule1.ErrorText = "Please enter a date";
            conditionValidationRule1.ErrorType = ErrorType.Critical;
            dxValidationProvider1.SetValidationRule(this.dateEdit_date, conditionValidationRule1);
        }

        /// <summary>
        /// Load grid control
        /// </summary>
        public void load_grid_control()
        {
            // "0" marks a new entry; any other text must parse as a long, which is passed as the
            // transaction ID when fetching the saved detail rows.
            if (label_kit_id.Text != "0")
            {
                DataTable dt = item_stock_out_DB.get_stock_in_details(Convert.ToInt64(label_kit_id.Text.ToString()));
                if (dt != null && dt.Rows.Count > 0)
                {
                    // item_code is added and then filled from the global item list, matching each
                    // row to an item by its item_id.
                    dt.Columns.Add("item_code", typeof(string));
                    List<item> get_item = GlobalData.list_global_item.FindAll(x => x.type == 1 && !x.obsolete);
                    foreach (DataRow row in dt.Rows)
                    {
                        // Find returns null when a saved item is now obsolete or not type 1, so
                        // the code is set only when the item is found.
                        item item = get_item.Find(x => x.ID == Convert.ToInt64(row["item_id"]));
                        if (item != null) row.SetField("item_code", item.code);
                    }
                    // When the query returns null or no rows, DataSource is not replaced, so the
                    // grid keeps whatever it was bound to before.
                    gridControl_stock_out.DataSource = dt;
                }
            }
            else
            {
                // A new entry gets an empty table with five columns; columns added without a type
                // hold strings, so save_stock_out converts the cell values.
                DataTable dt = new DataTable();
                dt.Columns.Add("ID");
                dt.Columns.Add("item_id");
                dt.Columns.Add("item_code");
                dt.Columns.Add("item_unit");
                dt.Columns.Add("qty");
                gridControl_stock_out.DataSource = dt;

                // AcceptChanges marks the empty table as unchanged; any exception it throws is
                // ignored.
                try
                {
                    (gridView_stock_out.DataSource as DataTable).AcceptChanges();
                }
                catch (Exception) { }
            }

            // A new-item row lets the user type at once; the New button and Enter in the qty
            // column call the same method.
            gridView_stock_out.AddNewRow();
            // These handlers are detached before being attached, so calling this method again
            // after Save & New does not add them a second time.
            gridView_stock_out.KeyUp -= gridView_stock_in_KeyUp;
            gridView_stock_out.KeyUp += gridView_stock_in_KeyUp;
            gridControl_stock_out.ProcessGridKey -= gridViewKit_ProcessGridKey;
            gridControl_stock_out.ProcessGridKey += gridViewKit_ProcessGridKey;
            gridView_stock_out.OptionsNavigation.EnterMoveNextColumn = true;
            gridView_stock_out.Columns["ID"].Visible = false;
            // The toner column stores an item ID but shows the item's description, chosen from
            // list_toner through a searchable popup.
            DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit tonerItemEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            tonerItemEdit.DataSource = list_toner;
            tonerItemEdit.ValueMember = "ID";
            tonerItemEdit.DisplayMember = "description";
            gridView_stock_out.Columns["item_id"].ColumnEdit = tonerItemEdit;
            // PopulateViewColumns creates popup columns from the data source's fields, so the code
            // below can show, hide and caption them by field name.
            tonerItemEdit.PopulateViewColumns();
            gridView_stock_out.Columns["item_id"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;

            DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit unitTonerEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            // The unit lookup works the same way on the unit list and stores the unit ID.
            unitTonerEdit.DataSource = UnitTonerDB.get_all_unit_toner();
            unitTonerEdit.ValueMember = "ID";
            unitTonerEdit.DisplayMember = "description";
            unitTonerEdit.PopulateViewColumns();
            gridView_stock_out.Columns["item_unit"].ColumnEdit = unitTonerEdit;
            gridView_stock_out.Columns["item_unit"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;

            // Every column is hidden first and only the named ones are shown again, so any extra
            // column returned by the details query stays hidden.
            foreach (GridColumn column in gridView_stock_out.Columns)
            {
                column.Visible = false;
            }

            gridView_stock_out.Columns["item_id"].Visible = true;
            gridView_stock_out.Columns["item_code"].Visible = true;
            gridView_stock_out.Columns["item_unit"].Visible = true;
            gridView_stock_out.Columns["qty"].Visible = false;

            // VisibleIndex sets the left-to-right order of the shown columns.
            gridView_stock_out.Columns["item_id"].VisibleIndex = 1;
            gridView_stock_out.Columns["item_code"].VisibleIndex = 2;
            gridView_stock_out.Columns["item_unit"].VisibleIndex = 3;
            gridView_stock_out.Columns["qty"].VisibleIndex = 4;

            gridView_stock_out.Columns["item_id"].Caption = "Toner";
            gridView_stock_out.Columns["item_code"].Caption = "Code";
            gridView_stock_out.Columns["item_unit"].Caption = "Unit";
            gridView_stock_out.Columns["qty"].Caption = "Qty";


            // An empty NullText shows a blank cell when no toner or unit is chosen.
            tonerItemEdit.NullText = "";
            unitTonerEdit.NullText = "";

            // Popup columns are hidden the same way before the description, code and amount
            // columns are turned back on.
            foreach (GridColumn col in tonerItemEdit.View.Columns)
            {
                col.Visible = false;
            }

            foreach (GridColumn col in unitTonerEdit.View.Columns)
            {
                col.Visible = false;
            }

            tonerItemEdit.View.Columns["description"].Visible = true;
            tonerItemEdit.View.Columns["code"].Visible = true;


            tonerItemEdit.View.Columns["description"].VisibleIndex = 1;
            tonerItemEdit.View.Columns["code"].VisibleIndex = 2;

            tonerItemEdit.View.Columns["code"].Caption = "Code";


            unitTonerEdit.View.Columns["description"].Visible = true;

            tonerItemEdit.View.Columns["description"].Caption = "Description";
            unitTonerEdit.View.Columns["description"].Caption = "Description";

            unitTonerEdit.View.Columns["amount_in_liter"].Visible = true;
            unitTonerEdit.View.Columns["amount_in_liter"].Caption = "Amount";
            unitTonerEdit.View.Columns["amount_in_liter"].Visible = true;


            unitTonerEdit.View.Columns["description"].VisibleIndex = 1;
            unitTonerEdit.View.Columns["amount_in_liter"].VisibleIndex = 2;
            // Columns are fitted to their content only after visibility and captions are final.
            gridView_stock_out.BestFitColumns();
            // This sets every column to Near, so the Center alignment given to the toner and unit
            // columns above does not remain.
            foreach (GridColumn column in gridView_stock_out.Columns)
                column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
        }
        #region save and update methods


        /// <summary>
        /// Process key up
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridViewKit_ProcessGridKey(object sender, KeyEventArgs e)
        {
             // Enter walks through a row in a fixed order, toner, then unit, then qty; e.Handled
             // stops the grid's own Enter handling from running as well.
             try
            {
                if (e.KeyCode == Keys.Return && gridView_stock_out.FocusedColumn.FieldName.Equals("item_id"))
                {
                    ColumnView view = gridControl_stock_out.FocusedView as ColumnView;
                    DevExpress.XtraGrid.Columns.GridColumn column = view.Columns["item_unit"];
                    view.FocusedColumn = column;
                    view.Focus();
                    e.Handled = true;

                }
                else if (e.KeyCode == Keys.Return && gridView_stock_out.FocusedColumn.FieldName.Equals("item_unit"))
                {
                    ColumnView view = gridControl_stock_out.FocusedView as ColumnView;
                    DevExpress.XtraGrid.Columns.GridColumn column = view.Columns["qty"];
                    view.FocusedColumn = column;
                    view.Focus();
                    e.Handled = true;

                }
                else if (e.KeyCode == Keys.Return && gridView_stock_out.FocusedColumn.FieldName.Equals("qty"))
                {
                    // From qty, Enter focuses the reason box, adds a new row, and returns focus to
                    // the toner cell with the focused row handle moved forward by one.
                    textEdit_reason.Focus();
                    ColumnView  view = gridControl_stock_out.FocusedView as ColumnView;
                    gridView_stock_out.AddNewRow();
                    DevExpress.XtraGrid.Columns.GridColumn column = view.Columns["item_id"];
                    view.FocusedColumn = column;
                    view.FocusedRowHandle++;
                    view.Focus();
                    e.Handled = true;

                }

            }
             catch (Exception) { }
        }

        /// <summary>
        /// Key up edit unit and toner obj
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_stock_in_KeyUp(object sender, KeyEventArgs e)
        {
             // Both cell values are read before the try block; a null value from a row with no
             // cell data becomes an empty string.
             string toner = Convert.ToString(gridView_stock_out.GetFocusedRowCellValue("item_id"));
             string unit = Convert.ToString(gridView_stock_out.GetFocusedRowCellValue("item_unit"));

             // When the focused toner or unit cell is empty, releasing any key opens its editor
             // and drops down the search popup, so typing goes straight into the search.
             try
            {
                if (gridView_stock_out.FocusedColumn.FieldName.Equals("item_id") && toner == "")
                {
                    e.Handled = true;
                    gridView_stock_out.ShowEditor();
                    // The cast depends on both columns using the search lookup editors set in
                    // load_grid_control; for any other editor it yields null, and ShowPopup throws
                    // into the catch.
                    DevExpress.XtraEditors.SearchLookUpEdit editor = gridView_stock_out.ActiveEditor as DevExpress.XtraEditors.SearchLookUpEdit;
                    editor.ShowPopup();
                    e.Handled = true;

                }
                else if (gridView_stock_out.FocusedColumn.FieldName.Equals("item_unit") && unit == "")
                {
                    e.Handled = true;
                    gridView_stock_out.ShowEditor();
                    DevExpress.XtraEditors.SearchLookUpEdit editor = gridView_stock_out.ActiveEditor as DevExpress.XtraEditors.SearchLookUpEdit;
                    editor.ShowPopup();
                    e.Handled = true;

                }
            }
             catch (Exception) { }
        }

        /// <summary>
        /// /Save event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barButtonItem_save_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Plain Save keeps the form open and stores the new header ID in label_kit_id, so the
            // next save counts as an update: the details of this header are deleted and a new
            // header linked to it is saved.
            bool valid = dxValidationProvider1.Validate();
            if (valid == true)
            {
                comboBox_supplier.Focus();
                long returned_id = save_stock_out();
                if (returned_id > 0)
                {
                    label_kit_id.Text = returned_id.ToString();
                    XtraMessageBox.Show("Stock Out saved successfully ...", "Success", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                }
            }
        }

        /// <summary>
        /// General save and update method
        /// </summary>
        public long save_stock_out()
        {
            // Return values: the header ID on success, 0 when the database call returns zero or
            // less, -3 when no row has toner, unit and qty all above zero, and -2 after an
            // exception, whose message is shown.
            long next_id = 0;
            try
            {
                int min = 1000;
                int max = 9999;
                Random _rdm = new Random();
                DatabaseContext dbcontext = new DatabaseContext();
                // For an edit, the existing transaction's details are removed through the same
                // DatabaseContext that the save below uses.
                if (label_kit_id.Text.ToString() != "0")
                    item_stock_out_DB.delete_stock_out_toner(Convert.ToInt64(label_kit_id.Text), dbcontext, false); // if its an update then delete details in kit details
                transaction_item_stock_header header = new transaction_item_stock_header(); // create new object to save kit detail
                // The header ID is a 14-digit time stamp, from two-digit year down to hundredths
                // of a second, followed by a random number from 1000 to 9998. That makes 18
                // digits, which fits in a long, whose largest value has 19.
                header.ID = Convert.ToInt64(DateTime.Now.ToString("yyMMddHHmmssff") + _rdm.Next(min, max));
                header.added_by = GlobalData.user.ID;
                // date_added is today's date as a dd/MM/yyyy string, while the chosen date goes
                // into header.date through Utilities.ConvertToTimestamp.
                header.date_added = DateTime.Now.ToString("dd/MM/yyyy");
                // SelectedValue is cast straight to long; with no selection, supplier_id keeps its
                // default.
                if (comboBox_supplier.SelectedIndex != -1) header.supplier_id = (long)comboBox_supplier.SelectedValue;
                header.transaction_code = item_stock_out_DB.generate_trasnaction_code(9);
                header.transaction_type = 9; // 9 represents stock out
                header.status = 1;
                header.reason = textEdit_reason.Text.Trim();
                // related_transaction takes label_kit_id: 0 for a new stock-out, or the ID of the
                // transaction being replaced.
                header.related_transaction = Convert.ToInt64(label_kit_id.Text);
                header.is_active = true;
                if (dateEdit_date.EditValue != null) header.date = Utilities.ConvertToTimestamp(Convert.ToDateTime(dateEdit_date.EditValue)); // get the date time for the stock out
                header.list = new List<transaction_stock_details>(); // create a list for the details
                // The loop runs over the grid view's data rows by row handle, so rows deleted from
                // the bound table are not read.
                long detail_id_base = Convert.ToInt64(DateTime.Now.ToString("yyMMddHHmmssff") + _rdm.Next(min, max));
                for (int i = 0; i < gridView_stock_out.DataRowCount; i++) // loop through the details added
                {
                    // In a grid bound to a DataTable, an empty cell holds DBNull, whose ToString
                    // is "", so rows with no toner are skipped here.
                    if (gridView_stock_out.GetRowCellValue(i, "item_id").ToString() != "") // check if they are any values added
                    {
                        transaction_stock_details details = new transaction_stock_details(); // create a new transaction body
                        details.transaction_id = header.ID;
                        details.item_id = Convert.ToInt64(gridView_stock_out.GetRowCellValue(i, "item_id"));
                        details.qty = Convert.ToDecimal(gridView_stock_out.GetRowCellValue(i, "qty"));
                        details.item_unit = Convert.ToInt64(gridView_stock_out.GetRowCellValue(i, "item_unit"));
                        // Details take the header's converted date, not the date_added string.
                        details.date_added = header.date;
                        details.added_by = GlobalData.user.ID;
                        details.type = 1;
                        // related_transaction_body keeps the old row's ID for rows loaded from a
                        // saved transaction; rows typed in this session have an empty ID cell and
                        // get 0.
                        details.related_transaction_body = Convert.ToInt64(gridView_stock_out.GetRowCellValue(i, "ID").ToString() == "" ? "0" : gridView_stock_out.GetRowCellValue(i, "ID").ToString());
                        details.stock_processed = false;
                        // Detail IDs are one base for the whole save plus the row index, so rows
                        // built in the same hundredth of a second never share an ID.
                        details.ID = detail_id_base + i;
                        details.is_deleted = false;
                        // Rows with qty, toner or unit at zero or below are dropped without
                        // failing the save; a row with a toner and a unit but qty 0 is simply not
                        // saved.
                        if (details.qty > 0 && details.item_id > 0 && details.item_unit > 0)
                        {
                            header.list.Add(details); // add the list to the header
                        }
                    }
                }

                // When every row was dropped, nothing is sent to the database and -3 is returned.
                if (header.list.Count > 0)
                {
                    // A positive result from the database call is replaced by header.ID, so
                    // callers receive the generated ID; zero or less is returned unchanged.
                    next_id = item_stock_out_DB.save_stock_out_toner(header, dbcontext, true); // save the stock out
                    if (next_id > 0)
                        next_id = header.ID;
                }
                else
                    next_id = -3; // no values added to details - order error
            }
            catch (Exception ex) { next_id = -2; XtraMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); } // error occured processing

            return next_id;
        }

        private void barButtonItem_save_new_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Save & New validates and saves like the other buttons, but on success it resets the
            // form for another entry instead of closing or keeping the saved ID.
            bool valid = dxValidationProvider1.Validate();
            if (valid == true)
            {
                comboBox_supplier.Focus();
                long returned_id = save_stock_out();
                if (returned_id > 0)
                {
                    XtraMessageBox.Show("Stock Out saved successfully ...", "Success", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // The hidden ID label is reset, so the next save after Save & New is
                    // treated as a new stock-out.
                    label_kit_id.Text = "0";
                    clear_data();
                    // A fresh header with ID 0 matches the reset label, so load_grid_control below
                    // binds a new empty table with a new-item row.
                    transaction = new transaction_item_stock_header();
                    load_grid_control();
                }
            }
        }

        /// <summary>
        /// Clears all data so that new data can be entered
        /// </summary>
        public void clear_data()
        {
            // Only the header fields are reset; the grid is rebuilt separately by
            // load_grid_control, so calling this alone leaves the rows in place.
            textEdit_reason.Text = "";
            comboBox_supplier.SelectedIndex = -1;
            dateEdit_date.EditValue = DateTime.Now;
        }

        #endregion

        #region navigation_events

        /// <summary>
        /// The form sees keys before its controls do, because the designer sets KeyPreview.
        /// </summary>
        private void EntryKitForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F12)
            {
                bool valid = dxValidationProvider1.Validate();
                if (valid == true)
                {
                comboBox_supplier.Focus();
                long returned_id = save_stock_out();
                if (returned_id > 0)
                {
                    label_kit_id.Text = returned_id.ToString();
                    XtraMessageBox.Show("Stock Out saved successfully ...", "Success", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.Close();
                }
                }
            }
            else if (e.KeyCode == Keys.Return && !gridView_stock_out.IsFocusedView && !textEdit_reason.ContainsFocus)
            {
                // Outside the grid and the reason box, Enter acts as Tab and moves to the next
                // control.
                SendKeys.Send("{TAB}");

            }
            else if (e.KeyCode == Keys.Return && !gridView_stock_out.IsFocusedView && textEdit_reason.ContainsFocus)
            {
                // Enter in the reason box jumps to the toner cell of the first grid row, and
                // e.Handled stops the key from going any further.
                ColumnView view = gridControl_stock_out.FocusedView as ColumnView;
                DevExpress.XtraGrid.Columns.GridColumn column = view.Columns["item_id"];
                view.FocusedRowHandle = 0;
                view.FocusedColumn = column;
                view.Focus();
                e.Handled = true;
            }
        }

        private void ribbon_Click(object sender, EventArgs e)
        {

        }
        #endregion

        /// <summary>
        /// Adds another new-item row to the grid.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            gridView_stock_out.AddNewRow();
        }

        private void barButtonItem2_ItemClick_1(object sender, ItemClickEventArgs e)
        {
            // Any answer other than No deletes the first selected row; with no selection the array
            // is empty, rows[0] throws, and the catch leaves the grid unchanged.
            if (XtraMessageBox.Show("Are you sure you want to delete this row?", "Confirmation", MessageBoxButtons.YesNo) != DialogResult.No)
            {
                try
                {
                    int[] rows = gridView_stock_out.GetSelectedRows();
                    gridView_stock_out.DeleteRow(rows[0]);
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// Rows still being added (IsNew) are skipped. For other rows, toner, unit and qty must
        /// each be nonzero, and each missing value sets an error on its column and a row-level
        /// "Invalid data" error.
        /// </summary>
        private void gridView_stock_in_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            try
            {
                System.Data.DataRowView view = (System.Data.DataRowView)gridView_stock_out.GetFocusedRow();
                if (view.IsNew)
                    return;

                DevExpress.XtraGrid.Views.Grid.GridView grid_view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                GridColumn view_column = grid_view.Columns["item_id"];
                // An empty cell counts as 0, so a blank toner cell gives sub_id 0 and the toner
                // error.
                long sub_id = Convert.ToInt64(grid_view.GetRowCellValue(grid_view.FocusedRowHandle, view_column).ToString().Equals("") ? 0 : grid_view.GetRowCellValue(grid_view.FocusedRowHandle, view_column));
                if (sub_id == 0)
                {
                    grid_view.SetColumnError(view_column, "You must select toner ...");
                    grid_view.SetColumnError(null, "Invalid data");
                    e.Valid = false;
                }

                GridColumn item_unit = grid_view.Columns["item_unit"];
                long unit = Convert.ToInt64(grid_view.GetRowCellValue(grid_view.FocusedRowHandle, item_unit).ToString().Equals("") ? 0 : grid_view.GetRowCellValue(grid_view.FocusedRowHandle, item_unit));
                if (unit == 0)
                {
                    grid_view.SetColumnError(item_unit, "You must select unit ...");
                    grid_view.SetColumnError(null, "Invalid data");
                    e.Valid = false;
                }
                GridColumn qty_column = grid_view.Columns["qty"];

                // qty is checked only against zero, so a negative qty passes here but is later
                // dropped by save_stock_out, which keeps only rows with qty above zero.
                decimal qty = Convert.ToDecimal(grid_view.GetRowCellValue(grid_view.FocusedRowHandle, qty_column).ToString().Equals("") ? 0 : grid_view.GetRowCellValue(grid_view.FocusedRowHandle, qty_column));
                if (qty == 0)
                {
                    grid_view.SetColumnError(qty_column, "You must enter qty ...");
                    grid_view.SetColumnError(null, "Invalid data");
                    e.Valid = false;
                }


            }
            catch (Exception) { }
        }

        private void gridView_purchase_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the toner column moves focus to the unit column.
            if (e.KeyCode == Keys.Return && gridView_stock_out.FocusedColumn == gridView_stock_out.Columns["item_id"])
            {
                gridView_stock_out.FocusedColumn = gridView_stock_out.Columns["item_unit"];
            }

        }

        private void barButtonItem4_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Exit closes the form without saving or asking.
            this.Close();
        }

        /// <summary>
        /// When a toner is chosen, its code is looked up in list_toner and written to item_code of
        /// the first selected row, so the Code column follows the chosen toner.
        /// </summary>
        private void gridView_stock_in_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                int[] selectedRows = gridView_stock_out.GetSelectedRows();
                if (e.Column.FieldName == "item_id")
                {
                    long toner_id = Convert.ToInt64(gridView_stock_out.GetRowCellValue(selectedRows[0], "item_id").ToString());
                    item item = list_toner.Find(x => x.ID == toner_id);
                    // A toner not found in list_toner leaves item_code unchanged.
                    if (item != null)
                        gridView_stock_out.SetRowCellValue(selectedRows[0], "item_code", item.code);
                }

            }
            catch (Exception) { }
        }

        private void gridView_stock_in_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            try
            {
                // NoAction suppresses the grid's default invalid-row message, so the column errors
                // set in ValidateRow are the feedback shown.
                e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
                DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                // The error icon and a blank error text go on the open cell editor; with no editor
                // open, ActiveEditor is null and the catch ignores the exception.
                view.ActiveEditor.ErrorIcon = DevExpress.XtraEditors.BaseEdit.DefaultErrorIcon;
                view.ActiveEditor.ErrorText = " ";
            }
            catch (Exception) { }
        }

        private void dateEdit_date_Leave(object sender, EventArgs e)
        {
            // Running validation again when focus leaves the date box shows or clears its error
            // icon straight away, not only on save.
            dxValidationProvider1.Validate();
        }
    }
}
