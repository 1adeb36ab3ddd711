/*
 * Records or replaces a sundry stock-out transaction: a header holding supplier, date and reason,
 * plus grid rows that each name an item, a unit and a quantity. On load, the form fills its
 * lookups and, when a caller has put a transaction with a positive ID into the public field, shows
 * that transaction's header and its detail rows. The save, save-and-close and F12 paths all
 * validate the date, then call save_stock_in. That method deletes any transaction whose ID sits in
 * the hidden label and writes a new header and details in its place. The hidden label_stock_in_id
 * is the shared state: it decides whether the grid loads stored rows and whether saving deletes an
 * earlier transaction first.
 */
using DevExpress.XtraBars.Ribbon;
using WELTETOR.DB;
using WELTETOR.OBJECT;
using WELTETOR.OBJECT.Configuration_DB;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace WELTETOR.GUI
{
    public partial class EntrySundry_Stock_Out_Form : RibbonForm
    {
        /// <summary>
        /// The designer part builds the controls and wires the handlers. Nothing else happens until
        /// Load fires.
        /// </summary>
        public EntrySundry_Stock_Out_Form()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This is a separate provider from the designer's dxValidationProvider2. Every Validate
        /// call in this class uses this one, so the date rule must be registered here, in
        /// load_validation.
        /// </summary>
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider();
        /// <summary>
        /// A caller may set this before showing the form. An ID above zero puts Load into edit
        /// mode. Otherwise the form starts a new transaction.
        /// </summary>
        public transaction_item_stock_header transaction = new transaction_item_stock_header();
        /// <summary>
        /// This is filled in Load from the global item list and becomes the item lookup's data
        /// source, so it must be set before load_grid_control runs.
        /// </summary>
        List<item> list_sundry = new List<item>();

        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            // The only rule is the non-blank date rule, so the supplier, reason and grid rows are
            // not checked here.
            bool is_valid = dxValidationProvider1.Validate();
            if (is_valid)
            {
                comboBox_supplier.Focus();
                // Any result of zero or less skips the success path. A result of -2 has already
                // shown an error box inside save_stock_in. A result of -3, meaning no usable rows,
                // shows nothing.
                long result = save_stock_in();
                if (result > 0)
                {
                    // The form closes right after this, so the new ID only matters to code that
                    // reads the label after Close.
                    label_stock_in_id.Text = result.ToString(); ;
                    DevExpress.XtraEditors.XtraMessageBox.Show("Stock Out saved successfully ...", "Success", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    Close();
                }

            }

        }
        /// <summary>
        /// Points each ribbon button's ImageUri at a file under the configured folder's icon
        /// subfolder. This replaces the embedded images assigned in the designer.
        /// </summary>
        public void load_icon()
        {
            string img_path = Config.Folder_path + "\\icon\\";
            barButtonItem_save.ImageUri.Uri = img_path + icon._save;
            barButtonItem_save_close.ImageUri.Uri = img_path + icon._save_close;
            barButtonItem_save_new.ImageUri.Uri = img_path + icon._save_new;
            barButtonItem_exit.ImageUri.Uri = img_path + icon._exit;
            barButtonItem2.ImageUri.Uri = img_path + icon._delete;
            barButtonItem1.ImageUri.Uri = img_path + icon._new;
        }
        /// <summary>
        /// The order matters here. The supplier list must be bound before SelectedValue is set in
        /// edit mode. The label must hold the transaction ID before load_grid_control, because that
        /// method uses the label to choose between stored rows and an empty table.
        /// </summary>
        private void EntryStockOUTForm_Load(object sender, EventArgs e)
        {
            load_icon();
            load_validation();
            // Only items with type 2 that are not obsolete are offered in the grid's item lookup.
            list_sundry = GlobalData.list_global_item.FindAll(x => x.type == 2 && x.obsolete == false);
            load_supplier();
            // Today's date is the default. In edit mode it is replaced with the stored timestamp,
            // converted back to a DateTime.
            dateEdit_date.EditValue = DateTime.Now;
            if (transaction != null && transaction.ID > 0)
            {
                comboBox_supplier.SelectedValue = transaction.supplier_id;
                textEdit_reason.Text = transaction.reason;
                dateEdit_date.EditValue = Utilities.ConvertToDateTime(transaction.date);
                label_stock_in_id.Text = transaction.ID.ToString();

            }
            load_grid_control();
            // Nothing else in the shown code reads this status label.
            label_status.Text = "1";
        }

        /// <summary>
        /// Binds the suppliers returned for argument 2, showing company_name and keeping ID as the
        /// value. Setting SelectedIndex to -1 leaves no supplier chosen, so save_stock_in stores a
        /// supplier_id only after the user picks one.
        /// </summary>
        public void load_supplier()
        {

            comboBox_supplier.BeginUpdate();
            comboBox_supplier.SuspendLayout();
            comboBox_supplier.DataSource = SupplierDB.get_all_supplier(2);
            comboBox_supplier.DisplayMember = "company_name";
            comboBox_supplier.ValueMember = "ID";
            comboBox_supplier.ResumeLayout();
            comboBox_supplier.EndUpdate();
            comboBox_supplier.SelectedIndex = -1;
        }
        public void load_validation()
        {
            // IsNotBlank fails when the date editor is empty. Critical marks the error so that
            // Validate() returns false and blocks the save handlers.
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule r1 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            r1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            r1.ErrorText = "Please enter a date";
            r1.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            dxValidationProvider1.SetValidationRule(dateEdit_date, r1);
        }
        /// <summary>
        /// Builds the detail grid. It binds either the stored rows of the transaction in the label,
        /// or a new table with four columns and no rows. It then attaches a search-lookup editor to
        /// item_id and another to item_unit, and chooses which columns show.
        /// </summary>
        public void load_grid_control()
        {
            if (label_stock_in_id.Text != "0")
            {

                // In edit mode the stored detail rows are loaded by the label's ID. If the lookup
                // comes back null or empty, the grid keeps whatever data source it already had.
                DataTable dt_stock_in = item_stock_out_DB.get_stock_in_details(Convert.ToInt64(label_stock_in_id.Text.ToString()));
                if (dt_stock_in != null && dt_stock_in.Rows.Count > 0)
                {
                    gridControl_stock_out.DataSource = dt_stock_in;
                }

            }
            else
            {
                // Columns added without a type default to string. This is why later code checks
                // for "" rather than null before converting.
                DataTable dt = new DataTable();
                dt.Columns.Add("ID");
                dt.Columns.Add("item_id");
                dt.Columns.Add("item_unit");
                dt.Columns.Add("qty");
                gridControl_stock_out.DataSource = dt;
                try
                {

                    (gridView_stock_out.DataSource as DataTable).AcceptChanges();
                }
                catch (Exception) { }
            }
            // Each call leaves one new row ready for input. This includes calls made after
            // save-and-new.
            this.gridView_stock_out.AddNewRow();
            // The key handlers are removed before they are attached on every call to this method.
            gridView_stock_out.KeyUp -= gridView_stock_in_KeyUp;
            gridView_stock_out.KeyUp += gridView_stock_in_KeyUp;
            gridControl_stock_out.ProcessGridKey -= gridViewKit_ProcessGridKey;
            gridControl_stock_out.ProcessGridKey += gridViewKit_ProcessGridKey;

            gridView_stock_out.OptionsNavigation.EnterMoveNextColumn = true;
            // ID //
            this.gridView_stock_out.Columns["ID"].Visible = false;

            DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit repositoryItemSearchLookUpEdit_item = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            // The lookup stores the item's ID in item_id and shows its description.
            repositoryItemSearchLookUpEdit_item.DataSource = list_sundry;
            repositoryItemSearchLookUpEdit_item.ValueMember = "ID";
            repositoryItemSearchLookUpEdit_item.DisplayMember = "description";
            gridView_stock_out.Columns["item_id"].ColumnEdit = repositoryItemSearchLookUpEdit_item;
            repositoryItemSearchLookUpEdit_item.PopulateViewColumns();
            gridView_stock_out.Columns["item_id"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;


            DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit repositoryItemSearchLookUpEdit_unit = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            // The unit lookup holds every sundry unit. popup_grid_view narrows it to the units of
            // the row's item each time it opens.
            repositoryItemSearchLookUpEdit_unit.DataSource = UnitSundryDB.get_all_unit_sundry();
            repositoryItemSearchLookUpEdit_unit.ValueMember = "ID";
            repositoryItemSearchLookUpEdit_unit.DisplayMember = "description";
            repositoryItemSearchLookUpEdit_unit.PopulateViewColumns();
            gridView_stock_out.Columns["item_unit"].ColumnEdit = repositoryItemSearchLookUpEdit_unit;
            gridView_stock_out.Columns["item_unit"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            // The += runs on a new repository item each call, so the handler is attached once per
            // editor instance.
            repositoryItemSearchLookUpEdit_unit.Popup += popup_grid_view;

            // Every grid column is hidden first, and only the wanted ones are switched back on
            // below. Any extra columns that come back from the stored-details query therefore stay
            // hidden.
            foreach (DevExpress.XtraGrid.Columns.GridColumn dt in this.gridView_stock_out.Columns)
            {
                dt.Visible = false;
            }
            this.gridView_stock_out.Columns["item_id"].Visible =
                this.gridView_stock_out.Columns["item_unit"].Visible =
                 true;
            this.gridView_stock_out.Columns["qty"].Visible = false;

            // These indexes set the display order: item, then unit, then quantity.
            this.gridView_stock_out.Columns["item_id"].VisibleIndex = 1;
            this.gridView_stock_out.Columns["item_unit"].VisibleIndex = 2;
            this.gridView_stock_out.Columns["qty"].VisibleIndex = 3;

            this.gridView_stock_out.Columns["item_id"].Caption = "Toner";
            this.gridView_stock_out.Columns["item_unit"].Caption = "Unit";
            this.gridView_stock_out.Columns["qty"].Caption = "Qty";


            // An empty NullText makes an unset lookup cell show blank instead of the editor's
            // default placeholder.
            repositoryItemSearchLookUpEdit_item.NullText = "";
            repositoryItemSearchLookUpEdit_unit.NullText = "";

            // Only the description column is shown in the item popup. The unit popup shows
            // description and amount_in_piece, both set further down.
            foreach (DevExpress.XtraGrid.Columns.GridColumn dd in repositoryItemSearchLookUpEdit_item.View.Columns)
            {
                dd.Visible = false;
            }
            foreach (DevExpress.XtraGrid.Columns.GridColumn dd in repositoryItemSearchLookUpEdit_unit.View.Columns)
            {
                dd.Visible = false;
            }


            repositoryItemSearchLookUpEdit_item.View.Columns["description"].Visible =
                repositoryItemSearchLookUpEdit_unit.View.Columns["description"].Visible = true;

            repositoryItemSearchLookUpEdit_item.View.Columns["description"].VisibleIndex = 1;

            repositoryItemSearchLookUpEdit_unit.View.Columns["description"].Visible = true;



            repositoryItemSearchLookUpEdit_item.View.Columns["description"].Caption =
                repositoryItemSearchLookUpEdit_unit.View.Columns["description"].Caption = "Description";

            repositoryItemSearchLookUpEdit_unit.View.Columns["amount_in_piece"].Visible = true;
            repositoryItemSearchLookUpEdit_unit.View.Columns["amount_in_piece"].Caption = "Amount";

            repositoryItemSearchLookUpEdit_unit.View.Columns["description"].VisibleIndex = 1;
            repositoryItemSearchLookUpEdit_unit.View.Columns["amount_in_piece"].VisibleIndex = 2;


            // BestFitColumns sizes the columns to their content before every cell is aligned to
            // the left.
            gridView_stock_out.BestFitColumns();
            foreach (DevExpress.XtraGrid.Columns.GridColumn dt in this.gridView_stock_out.Columns)
                dt.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;

        }

        /// <summary>
        /// Runs when the unit lookup opens. It filters the unit list to rows whose sundry_id equals
        /// the item_id of the first selected grid row. For example, with item 42 selected, the
        /// filter becomes "[sundry_id] ==42". If no row is selected, selected_rows[0] throws and
        /// the popup opens without a filter.
        /// </summary>
        private void popup_grid_view(object sender, EventArgs e)
        {
            try
            {
                int[] selected_rows = gridView_stock_out.GetSelectedRows();
                long rep_item_id = Convert.ToInt64(gridView_stock_out.GetRowCellValue(selected_rows[0], "item_id"));

                DevExpress.XtraEditors.SearchLookUpEdit editor_sales = sender as DevExpress.XtraEditors.SearchLookUpEdit;
                // An empty item cell converts to 0, so the filter then only matches units whose
                // sundry_id is 0.
                editor_sales.Properties.View.ActiveFilterString = "[sundry_id] ==" + rep_item_id.ToString();

                // Hiding the filter panel keeps the user from seeing or clearing the forced
                // filter.
                editor_sales.Properties.View.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Makes Enter step through a row's cells: item to unit, unit to quantity. Enter on the
        /// quantity cell adds a row and moves to its item cell. Setting e.Handled stops the grid
        /// from running its own Enter handling as well.
        /// </summary>
        void gridViewKit_ProcessGridKey(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return && gridView_stock_out.FocusedColumn.FieldName.Equals("item_id"))
                {
                    var grid = gridControl_stock_out.FocusedView as DevExpress.XtraGrid.Views.Base.ColumnView;
                    var column = grid.Columns["item_unit"];
                    grid.FocusedColumn = column;
                    grid.Focus();
                    e.Handled = true;
                }
                else
                    if (e.KeyCode == Keys.Return && gridView_stock_out.FocusedColumn.FieldName.Equals("item_unit"))
                {
                    var grid = gridControl_stock_out.FocusedView as DevExpress.XtraGrid.Views.Base.ColumnView;
                    var column = grid.Columns["qty"];
                    grid.FocusedColumn = column;
                    grid.Focus();
                    e.Handled = true;
                }
                else if (e.KeyCode == Keys.Return && gridView_stock_out.FocusedColumn.FieldName.Equals("qty"))
                {
                    // Focus leaves the grid before the new row is added, and grid.Focus() below
                    // brings it back.
                    textEdit_reason.Focus();
                    var grid = gridControl_stock_out.FocusedView as DevExpress.XtraGrid.Views.Base.ColumnView;
                    this.gridView_stock_out.AddNewRow();

                    var column = grid.Columns["item_id"];
                    grid.FocusedColumn = column;
                    // This moves one row handle past the current focus, which is where the next
                    // item is expected to be typed.
                    grid.FocusedRowHandle = grid.FocusedRowHandle + 1;
                    grid.Focus();
                    e.Handled = true;
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// When the item or unit cell is focused and still empty, any key release opens that cell's
        /// lookup popup. This lets typing go straight into the search.
        /// </summary>
        private void gridView_stock_in_KeyUp(object sender, KeyEventArgs e)
        {
            // Both values are read before the try block. Convert.ToString turns a null cell into
            // "", so an empty cell and an unset cell are treated alike.
            string item_id = Convert.ToString(gridView_stock_out.GetFocusedRowCellValue("item_id"));
            string unit_sundry = Convert.ToString(gridView_stock_out.GetFocusedRowCellValue("item_unit"));

            try
            {
                if (gridView_stock_out.FocusedColumn.FieldName.Equals("item_id") && item_id == "")
                {

                    e.Handled = true;
                    // ShowEditor is needed first, because ActiveEditor is null until the cell is
                    // in edit mode. ShowPopup is then called on that editor.
                    gridView_stock_out.ShowEditor(); // to get the editor activated
                    DevExpress.XtraEditors.SearchLookUpEdit editor_item = gridView_stock_out.ActiveEditor as DevExpress.XtraEditors.SearchLookUpEdit;
                    editor_item.ShowPopup();
                    e.Handled = true;
                }
                else
                    if (gridView_stock_out.FocusedColumn.FieldName.Equals("item_unit") && unit_sundry == "")
                {

                    e.Handled = true;
                    gridView_stock_out.ShowEditor(); // to get the editor activated
                    DevExpress.XtraEditors.SearchLookUpEdit editor_unit = gridView_stock_out.ActiveEditor as DevExpress.XtraEditors.SearchLookUpEdit;
                    editor_unit.ShowPopup();
                    e.Handled = true;
                }

            }
            catch (Exception) { }

        }

        /// <summary>
        /// This works like save-and-close but keeps the form open. Storing the new ID in the label
        /// means a second Save deletes this transaction and writes a replacement.
        /// </summary>
        private void barButtonItem_save_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            bool is_valid = dxValidationProvider1.Validate();
            if (is_valid)
            {
                comboBox_supplier.Focus();
                long result = save_stock_in();
                if (result > 0)
                {
                    label_stock_in_id.Text = result.ToString(); ;
                    DevExpress.XtraEditors.XtraMessageBox.Show("Stock Out saved successfully ...", "Success", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

            }

        }

        /// <summary>
        /// Builds one header from the form and one detail per complete grid row, then saves them.
        /// It returns the new header ID on success, -3 when no row qualifies, and -2 when an
        /// exception occurs. If the label holds an earlier ID, that transaction is deleted through
        /// the same context first, and its ID is kept in related_transaction.
        /// </summary>
        public long save_stock_in()
        {
            long last_id = 0;
            try
            {
                int min = 1000;
                int max = 9999;
                Random ram = new Random();
                DatabaseContext dc = new DatabaseContext();
                if (label_stock_in_id.Text.ToString() != "0")
                    item_stock_out_DB.delete_stock_out_sundry(Convert.ToInt64(label_stock_in_id.Text), dc, false);
                transaction_item_stock_header obj_stock_header = new transaction_item_stock_header();
                // The ID joins a 14-digit timestamp (yyMMddHHmmssff) with a 4-digit random number,
                // since Next(1000, 9999) returns 1000 to 9998. The result is an 18-digit value,
                // which fits below long's 19-digit maximum.
                obj_stock_header.ID = Convert.ToInt64(DateTime.Now.ToString("yyMMddHHmmssff") + ram.Next(min, max).ToString());
                obj_stock_header.added_by = GlobalData.user.ID;
                // date_added holds the save day as dd/MM/yyyy text, while the transaction date is
                // stored as a timestamp.
                obj_stock_header.date_added = DateTime.Now.ToString("dd/MM/yyyy");
                if (comboBox_supplier.SelectedIndex != -1)
                    obj_stock_header.supplier_id = (long)comboBox_supplier.SelectedValue;
                // Both the generated code and the transaction type use 11 for this kind of
                // transaction.
                obj_stock_header.transaction_code = item_stock_in_DB.generate_trasnaction_code(11);
                obj_stock_header.transaction_type = 11;
                obj_stock_header.status = 1;
                obj_stock_header.reason = textEdit_reason.Text.Trim();
                obj_stock_header.related_transaction = Convert.ToInt64(label_stock_in_id.Text);
                obj_stock_header.is_active = true;

                if (dateEdit_date.EditValue != null)
                    obj_stock_header.date = Utilities.ConvertToTimestamp(Convert.ToDateTime(dateEdit_date.EditValue));

                obj_stock_header.list = new List<transaction_stock_details>();
                long detail_id_base = Convert.ToInt64(DateTime.Now.ToString("yyMMddHHmmssff") + ram.Next(min, max).ToString());
                // The loop runs over the table's row count and reads cells by index through the
                // view, so view indexes are treated as matching table rows.
                for (int i = 0; i < ((DataTable)gridControl_stock_out.DataSource).Rows.Count; i++)
                {
                    // Rows with an empty item cell are skipped before any conversion. The qty and
                    // unit conversions below can still throw on a blank cell, and that ends the
                    // whole save with -2.
                    if (gridView_stock_out.GetRowCellValue(i, "item_id").ToString() != "")
                    {
                        transaction_stock_details obj_stock_details = new transaction_stock_details();
                        obj_stock_details.transaction_id = obj_stock_header.ID;
                        obj_stock_details.item_id = Convert.ToInt64(gridView_stock_out.GetRowCellValue(i, "item_id"));
                        obj_stock_details.qty = Convert.ToDecimal(gridView_stock_out.GetRowCellValue(i, "qty"));
                        obj_stock_details.item_unit = Convert.ToInt64(gridView_stock_out.GetRowCellValue(i, "item_unit"));
                        // Details take the header's timestamp date, not the date_added text.
                        obj_stock_details.date_added = obj_stock_header.date;
                        obj_stock_details.added_by = GlobalData.user.ID;
                        obj_stock_details.related_transaction_body = Convert.ToInt64(gridView_stock_out.GetRowCellValue(i, "ID").ToString() == "" ? "0" : gridView_stock_out.GetRowCellValue(i, "ID").ToString());

                        obj_stock_details.stock_processed = false;


                        // Detail IDs are one base for the whole save plus the row index, so rows
                        // built in the same hundredth of a second never share an ID.
                        obj_stock_details.ID = detail_id_base + i;
                        obj_stock_details.is_deleted = false;
                        // A row is kept only if quantity, item and unit are all positive. For
                        // example, a row with qty 0 is dropped, and if every row is dropped the
                        // method returns -3.
                        if (obj_stock_details.qty > 0 && obj_stock_details.item_id > 0 && obj_stock_details.item_unit > 0)
                        {
                            obj_stock_header.list.Add(obj_stock_details);
                        }


                    }
                }
                if (obj_stock_header.list.Count > 0)
                {
                    // The value returned by the database call is replaced with the header ID on
                    // the next line, so callers always receive the header ID.
                    last_id = item_stock_out_DB.save_stock_out_item(obj_stock_header, dc, true);
                    last_id = obj_stock_header.ID;
                }
                else
                    last_id = -3;
            }
            catch (Exception ex)
            {
                last_id = -2;
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return last_id;
        }
        /// <summary>
        /// Saves, then resets the header fields and rebuilds the grid. It does not change
        /// label_stock_in_id, so load_grid_control branches on whatever ID the label already held.
        /// The designer sets this button's visibility to Never.
        /// </summary>
        private void barButtonItem_save_new_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            bool is_valid = dxValidationProvider1.Validate();
            if (is_valid)
            {
                comboBox_supplier.Focus();
                long result = save_stock_in();
                if (result > 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Stock Out saved successfully ...", "Success", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    clear_data();
                    transaction = new transaction_item_stock_header();
                    load_grid_control();
                }

            }
        }

        /// <summary>
        /// Resets the header editors only. The grid rows are replaced separately by
        /// load_grid_control.
        /// </summary>
        public void clear_data()
        {
            textEdit_reason.Text = "";
            comboBox_supplier.SelectedIndex = -1;
            dateEdit_date.EditValue = DateTime.Now;
        }



        /// <summary>
        /// The form has KeyPreview on, so this runs before the focused control sees the key. F12
        /// repeats the save-and-close path.
        /// </summary>
        private void EntryKitForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F12)
            {
                bool is_valid = dxValidationProvider1.Validate();
                if (is_valid)
                {
                    comboBox_supplier.Focus();
                    long result = save_stock_in();
                    if (result > 0)
                    {
                        label_stock_in_id.Text = result.ToString(); ;
                        DevExpress.XtraEditors.XtraMessageBox.Show("Stock Out saved successfully ...", "Success", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        Close();
                    }

                }

            }

            else
                if (e.KeyCode == Keys.Return && gridView_stock_out.IsFocusedView == false && textEdit_reason.ContainsFocus == false)
            {
                // Enter outside the grid and outside the reason box acts as Tab, moving to the
                // next control.
                SendKeys.Send("{TAB}");
            }
            else
                if (e.KeyCode == Keys.Return && gridView_stock_out.IsFocusedView == false && textEdit_reason.ContainsFocus == true)
            {
                // Enter in the reason box jumps to the item cell of the first grid row.
                var grid = gridControl_stock_out.FocusedView as DevExpress.XtraGrid.Views.Base.ColumnView;
                var column = grid.Columns["item_id"];
                grid.FocusedRowHandle = 0;
                grid.FocusedColumn = column;
                grid.Focus();
                e.Handled = true;
            }
        }
        private void ribbon_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Adds a blank row for input, the same as the load path does.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.gridView_stock_out.AddNewRow();
        }

        private void barButtonItem2_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Any answer except No goes ahead with the delete.
            if (DevExpress.XtraEditors.XtraMessageBox.Show("Are you sure you want to delete this row?", "Confirmation", MessageBoxButtons.YesNo) != DialogResult.No)
            {
                try
                {

                    // Only the first selected row is deleted. With no selection, the index throws
                    // and the exception is swallowed.
                    int[] selected_rows = gridView_stock_out.GetSelectedRows();
                    gridView_stock_out.DeleteRow(selected_rows[0]);
                }
                catch (System.Exception) { }
            }
        }

        /// <summary>
        /// Checks a finished row for a non-zero item, unit and quantity. Each failing cell is
        /// marked, and the row is marked "Invalid data" as a whole. The check is skipped while the
        /// row is still new, so a row being entered is not flagged.
        /// </summary>
        private void gridView_stock_in_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            try
            {
                var rowView = (DataRowView)gridView_stock_out.GetFocusedRow();
                if (rowView.IsNew) return;
                var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                DevExpress.XtraGrid.Columns.GridColumn column_item = view.Columns["item_id"];

                // Blank string cells are replaced with 0 before conversion. Without that,
                // Convert.ToInt64("") would throw, and the catch would accept the row.
                long item_id = Convert.ToInt64(view.GetRowCellValue(view.FocusedRowHandle, column_item).ToString().Equals("") ? 0 : view.GetRowCellValue(view.FocusedRowHandle, column_item));
                if (item_id == 0)
                {
                    view.SetColumnError(column_item, "You must select sundry ...");
                    view.SetColumnError(null, "Invalid data");
                    e.Valid = false;
                }

                DevExpress.XtraGrid.Columns.GridColumn column_unit = view.Columns["item_unit"];
                long item_unit = Convert.ToInt64(view.GetRowCellValue(view.FocusedRowHandle, column_unit).ToString().Equals("") ? 0 : view.GetRowCellValue(view.FocusedRowHandle, column_unit));
                if (item_unit == 0)
                {
                    view.SetColumnError(column_unit, "You must select unit ...");
                    view.SetColumnError(null, "Invalid data");
                    e.Valid = false;
                }

                DevExpress.XtraGrid.Columns.GridColumn column_qty = view.Columns["qty"];
                // Only a quantity of exactly 0 fails here. A negative quantity passes this check
                // but is dropped later in save_stock_in.
                decimal qty = Convert.ToDecimal(view.GetRowCellValue(view.FocusedRowHandle, column_qty).ToString().Equals("") ? 0 : view.GetRowCellValue(view.FocusedRowHandle, column_qty));
                if (qty == 0)
                {
                    view.SetColumnError(column_qty, "You must enter qty ...");
                    view.SetColumnError(null, "Invalid data");
                    e.Valid = false;
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Enter on the item column moves focus to the unit column.
        /// </summary>
        private void gridView_purchase_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && gridView_stock_out.FocusedColumn == gridView_stock_out.Columns["item_id"])
            {
                gridView_stock_out.FocusedColumn = gridView_stock_out.Columns["item_unit"];
            }
        }

        private void barButtonItem4_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        private void gridView_stock_in_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
           
        }


        /// <summary>
        /// NoAction suppresses the grid's own error dialog for an invalid row. The focus stays on
        /// that row, and the active editor shows the default error icon.
        /// </summary>
        private void gridView_stock_in_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            try
            {
                e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
                var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                view.ActiveEditor.ErrorIcon = DevExpress.XtraEditors.BaseEdit.DefaultErrorIcon;
                // A single space is used so the error icon is shown without any message text.
                view.ActiveEditor.ErrorText = " ";
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Running the rule again when the date editor loses focus shows or clears its error icon
        /// right away, instead of only at save time.
        /// </summary>
        private void dateEdit_date_Leave(object sender, EventArgs e)
        {
            dxValidationProvider1.Validate();
        }
    }
}
