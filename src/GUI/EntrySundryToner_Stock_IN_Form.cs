/*
 * Records a stock-in of toner and sundry items from a supplier, either new or editing a saved one.
 * The form reads a supplier, a date, a reason and a grid of item, unit and quantity rows, then
 * builds a transaction header with its detail lines and hands it to item_stock_in_DB. The hidden
 * label_kit_id holds the current stock-in ID as text, with "0" meaning nothing saved yet;
 * load_grid_control and save_stock_in both read it, and each successful save replaces it with the
 * new ID. Choosing a supplier narrows which items the grid lookup offers and rebuilds the grid.
 * Keyboard handlers move focus from item to unit to qty and on to a fresh row, and F12 saves and
 * closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid.Columns;
using WELTETOR.DB;
using WELTETOR.OBJECT;
using WELTETOR.OBJECT.Configuration_DB;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using System.Data.Entity;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Object_Json_File = WELTETOR.OBJECT.Object_Json_File;

namespace WELTETOR.GUI
{
    public partial class EntrySundryToner_Stock_IN_Form : RibbonForm
    {
        /// <summary>
        /// Created in code rather than in the designer; load_validation gives it its only rule, so
        /// each Validate() call in this form checks only that the date is not blank.
        /// </summary>
        DXValidationProvider dxValidationProvider1 = new DXValidationProvider();
        /// <summary>
        /// Items offered by the grid's item lookup, and the list that popup_grid_view and
        /// gridView_stock_in_CellValueChanged search by ID; supplier changes replace it with a
        /// filtered copy of the global item list.
        /// </summary>
        List<item> list_item = new List<item>();
        /// <summary>
        /// Set by the caller before the form loads; an ID above zero makes EntryCategoryForm_Load
        /// fill the fields and grid from this saved stock-in instead of starting empty.
        /// </summary>
        public transaction_item_stock_header transaction = new transaction_item_stock_header();

        public EntrySundryToner_Stock_IN_Form()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Save &amp; Close: the date rule must pass and save_stock_in must return a positive ID
        /// before the form closes. On a failed save the form stays open with its data unchanged.
        /// </summary>
        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Boolean validation = dxValidationProvider1.Validate();
            if (validation)
            {
                // Focus moves to the supplier combo, off the grid, before save_stock_in reads the
                // grid rows.
                comboBox_supplier.Focus();
                long id = save_stock_in();
                if (id > 0)
                {
                    // Keeps the label in step with the stored record, so a later save on the same
                    // form deletes and replaces this one.
                    label_kit_id.Text = id.ToString();
                    XtraMessageBox.Show(Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "entry_stock_in_save_confirmation_message"), Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "success_message_header"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Close();
                }

            }

        }

        /// <summary>
        /// Points each ribbon button at an icon file in the configured folder's icon subfolder; the
        /// file names come from the icon class.
        /// </summary>
        public void load_icon()
        {
            String folder_path = Config.Folder_path + "\\icon\\";
            this.barButtonItem_save.ImageUri.Uri = folder_path + icon._save;
            this.barButtonItem_save_close.ImageUri.Uri = folder_path + icon._save_close;
            this.barButtonItem_save_new.ImageUri.Uri = folder_path + icon._save_new;
            this.barButtonItem_exit.ImageUri.Uri = folder_path + icon._exit;
            this.barButtonItem2.ImageUri.Uri = folder_path + icon._delete;
            this.barButtonItem1.ImageUri.Uri = folder_path + icon._new;
        }

        /// <summary>
        /// Replaces the designer's English captions with entries from the loaded translation file.
        /// The whole block shares one try, so if one lookup throws, every caption after it keeps
        /// its designer text.
        /// </summary>
        public void translate_form()
        {
            try
            {
                this.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "entry_stock_in_name");
                this.barButtonItem_exit.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "exit");
                this.barButtonItem_save.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "save");
                this.barButtonItem_save_close.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "save_close");
                this.barButtonItem2.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "delete");
                this.barButtonItem1.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "add");
                this.ribbonPageGroup_operations.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "operations");
                this.layoutControlItem_supplier.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "supplier");
                this.layoutControlItem_date.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "date");
                this.layoutControlItem_reason.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "reason");
                this.ribbonPageGroup_operations.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "operations");
                this.ribbonPageGroup_exit.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "exit");
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Order matters here: the validation rule and item list must exist before suppliers bind,
        /// and label_kit_id must hold the saved ID before load_grid_control, which decides from it
        /// whether to read details from the database.
        /// </summary>
        private void EntryCategoryForm_Load(object sender, EventArgs e)
        {
            translate_form();
            load_icon();
            load_validation();

            // Starts with every non-obsolete item; selecting a supplier may narrow this
            // afterwards.
            list_item = GlobalData.list_global_item.FindAll(x => x.obsolete == false);

            load_supplier();

            this.dateEdit_date.EditValue = DateTime.Now;

            // Edit mode. Setting SelectedValue fires comboBox_supplier_SelectedIndexChanged, which
            // filters the items and builds the grid once before the call below builds it again.
            if (transaction != null && transaction.ID > 0)
            {
                this.comboBox_supplier.SelectedValue = transaction.supplier_id;
                this.textEdit_reason.Text = transaction.reason;
                this.dateEdit_date.EditValue = Utilities.ConvertToDateTime(transaction.date);
                this.label_kit_id.Text = transaction.ID.ToString();
            }

            this.load_grid_control();
            this.label_status.Text = "1";
        }

        /// <summary>
        /// Binds all suppliers to the combo with company_name shown and ID as the value, so
        /// SelectedValue is a supplier ID and SelectedItem a Supplier object.
        /// </summary>
        public void load_supplier()
        {
            this.comboBox_supplier.BeginUpdate();
            this.comboBox_supplier.SuspendLayout();

            this.comboBox_supplier.DataSource = SupplierDB.get_all_supplier(-1);
            this.comboBox_supplier.DisplayMember = "company_name";
            this.comboBox_supplier.ValueMember = "ID";

            this.comboBox_supplier.ResumeLayout();
            this.comboBox_supplier.EndUpdate();

            // Binding a data source selects its first entry, so the selection is cleared here and
            // a new stock-in starts with no supplier chosen.
            this.comboBox_supplier.SelectedIndex = -1;
        }

        public void load_validation()
        {

            // IsNotBlank on the date editor; an empty date makes Validate() return false and stops
            // every save path before save_stock_in runs.
            ConditionValidationRule dateValidator = new ConditionValidationRule();
            dateValidator.ConditionOperator = ConditionOperator.IsNotBlank;
            dateValidator.ErrorText = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "entry_stock_in_mandatory_date");
            dateValidator.ErrorType = ErrorType.Critical;
            this.dxValidationProvider1.SetValidationRule(this.dateEdit_date, dateValidator);

        }


        /// <summary>
        /// Builds the grid's data and lookups; it runs on load, after a supplier change and after
        /// Save &amp; New, and each run creates new repository editors bound to the current
        /// list_item.
        /// </summary>
        public void load_grid_control()
        {
            // A saved stock-in: its detail rows come from the database, and an item_code column is
            // added because the stored rows carry only item_id.
            if (this.label_kit_id.Text != "0")
            {
                System.Data.DataTable dt = item_stock_in_DB.get_stock_in_details(Convert.ToInt64(this.label_kit_id.Text.ToString()));
                // With no detail rows returned, the grid keeps whatever data source it already
                // had.
                if (dt != null && dt.Rows.Count > 0)
                {

                    dt.Columns.Add("item_code", typeof(System.String));
                    List<item> filter_item = GlobalData.list_global_item.FindAll(x => x.obsolete == false);
                    foreach (DataRow row in dt.Rows)
                    {
                        // Items are looked up among non-obsolete ones only; a saved row whose item
                        // is obsolete gives null here, and its code is left empty.
                        item current_item = filter_item.Find(x => x.ID == Convert.ToInt64(row["item_id"]));
                        if (current_item != null)
                            row.SetField("item_code", current_item.code);
                    }
                    this.gridControl_stock_in.DataSource = dt;

                }
            }
            else
            {
                // A new stock-in: an empty table with the same column names. DataTable.Columns.Add
                // with only a name creates string columns, so empty cells hold "" or DBNull rather
                // than numbers.
                System.Data.DataTable dt = new System.Data.DataTable();
                dt.Columns.Add("ID");
                dt.Columns.Add("item_id");
                dt.Columns.Add("item_code");
                dt.Columns.Add("item_unit");
                dt.Columns.Add("qty");
                this.gridControl_stock_in.DataSource = dt;
                try { (gridView_stock_in.DataSource as DataTable).AcceptChanges(); }
                catch (Exception ex) { }
            }
            // Starts the grid with a blank row ready for input.
            gridView_stock_in.AddNewRow();
            // Removing before adding keeps each handler attached once even though this method runs
            // several times.
            this.gridView_stock_in.KeyUp -= new System.Windows.Forms.KeyEventHandler(gridView_stock_in_KeyUp);
            this.gridView_stock_in.KeyUp += new System.Windows.Forms.KeyEventHandler(gridView_stock_in_KeyUp);

            this.gridControl_stock_in.ProcessGridKey -= new KeyEventHandler(this.gridViewKit_ProcessGridKey);
            this.gridControl_stock_in.ProcessGridKey += new KeyEventHandler(this.gridViewKit_ProcessGridKey);
            // Enter moves to the next column by default; gridViewKit_ProcessGridKey handles Enter
            // itself for the item, unit and qty columns.
            gridView_stock_in.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView_stock_in.Columns["ID"].Visible = false;
            // The item column stores an item ID but shows its description, picked through a
            // searchable list of list_item.
            RepositoryItemSearchLookUpEdit repo_item = new RepositoryItemSearchLookUpEdit();
            repo_item.DataSource = this.list_item;
            repo_item.ValueMember = "ID";
            repo_item.DisplayMember = "description";
            this.gridView_stock_in.Columns["item_id"].ColumnEdit = repo_item;
            repo_item.PopulateViewColumns();
            gridView_stock_in.Columns["item_id"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            // Units come fresh from the database on each call; their Popup handler filters them by
            // the type of the row's chosen item.
            RepositoryItemSearchLookUpEdit repo_unit = new RepositoryItemSearchLookUpEdit();
            repo_unit.DataSource = item_unit_DB.get_all_item_unit();
            repo_unit.ValueMember = "ID";
            repo_unit.DisplayMember = "description";
            repo_unit.PopulateViewColumns();
            this.gridView_stock_in.Columns["item_unit"].ColumnEdit = repo_unit;
            gridView_stock_in.Columns["item_unit"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            repo_unit.Popup += new EventHandler(popup_grid_view);
            // Hides every column, including ID and any extra columns from the database table, then
            // shows only item, code, unit and qty in that order.
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in gridView_stock_in.Columns)
            {
                column.Visible = false;
            }
            this.gridView_stock_in.Columns["item_id"].Visible = true;
            this.gridView_stock_in.Columns["item_code"].Visible = true;
            this.gridView_stock_in.Columns["item_unit"].Visible = true;
            this.gridView_stock_in.Columns["qty"].Visible = true;
            this.gridView_stock_in.Columns["item_id"].VisibleIndex = 1;
            this.gridView_stock_in.Columns["item_code"].VisibleIndex = 2;
            this.gridView_stock_in.Columns["item_unit"].VisibleIndex = 3;
            this.gridView_stock_in.Columns["qty"].VisibleIndex = 4;
            this.gridView_stock_in.Columns["item_id"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "toner_sundry");
            this.gridView_stock_in.Columns["item_code"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "code");
            this.gridView_stock_in.Columns["item_unit"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "unit");
            this.gridView_stock_in.Columns["qty"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "qty");

            // Empty NullText keeps blank lookup cells looking empty instead of showing the
            // editor's default null text.
            repo_item.NullText = "";
            repo_unit.NullText = "";
            // The lookup views list every property of the bound objects; all are hidden and only
            // description and code for items, description and amount for units, are shown.
            foreach (GridColumn column in repo_item.View.Columns)
            {
                column.Visible = false;
            }
            foreach (GridColumn column in repo_unit.View.Columns)
            {
                column.Visible = false;
            }
            repo_item.View.Columns["description"].Visible = true;
            repo_item.View.Columns["code"].Visible = true;
            repo_item.View.Columns["description"].VisibleIndex = 1;
            repo_item.View.Columns["code"].VisibleIndex = 2;
            repo_item.View.Columns["code"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "code");


            repo_unit.View.Columns["description"].Visible = true;
            repo_item.View.Columns["description"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "description");
            repo_unit.View.Columns["description"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "description");
            repo_unit.View.Columns["amount"].Visible = true;
            repo_unit.View.Columns["amount"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "amount");
            repo_unit.View.Columns["amount"].Visible = true;
            repo_unit.View.Columns["description"].VisibleIndex = 1;
            repo_unit.View.Columns["amount"].VisibleIndex = 2;
            // This loop runs after the centring set above, so cells end up left-aligned.
            gridView_stock_in.BestFitColumns();
            foreach (GridColumn grid in gridView_stock_in.Columns)
            {
                grid.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            }
        }

        /// <summary>
        /// Runs when the unit lookup opens and filters its list by the item in the first selected
        /// row. If that row has no item, the Find returns null, the exception is swallowed and the
        /// list opens unfiltered.
        /// </summary>
        private void popup_grid_view(object sender, EventArgs e)
        {
            try
            {
                Int32[] selectedRowHandles = this.gridView_stock_in.GetSelectedRows();
                Int64 item_id = Convert.ToInt64(this.gridView_stock_in.GetRowCellValue(selectedRowHandles[0], "item_id"));
                Int64 item_type = (this.list_item.Find(x => x.ID == item_id)).type;
                // For type 2 items the visible units end up limited to those whose related_item
                // equals the row's item ID; for any other type the filter is on the unit's type
                // matching the item's type.
                if (item_type == 2)
                {
                    SearchLookUpEdit search_look_edit = sender as SearchLookUpEdit;
                    search_look_edit.Properties.View.ActiveFilterString = "[type] ==" + item_type;
                    search_look_edit.Properties.View.ActiveFilterString = "[related_item] ==" + item_id;
                    search_look_edit.Properties.View.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
                }
                else
                {
                    SearchLookUpEdit search_look_edit = sender as SearchLookUpEdit;
                    search_look_edit.Properties.View.ActiveFilterString = "[type] ==" + item_type;
                    search_look_edit.Properties.View.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
                }
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Enter moves item to unit to qty; Enter on qty adds a row and returns to the item column.
        /// Setting Handled stops the grid's own Enter handling, so focus moves only as set here.
        /// </summary>
        private void gridViewKit_ProcessGridKey(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return && this.gridView_stock_in.FocusedColumn.FieldName.Equals("item_id"))
                {
                    ColumnView currentView = this.gridControl_stock_in.FocusedView as ColumnView;
                    GridColumn column = currentView.Columns["item_unit"];
                    currentView.FocusedColumn = column;
                    currentView.Focus();
                    e.Handled = true;
                }
                else if (e.KeyCode == Keys.Return && this.gridView_stock_in.FocusedColumn.FieldName.Equals("item_unit"))
                {
                    ColumnView currentView = this.gridControl_stock_in.FocusedView as ColumnView;
                    GridColumn column = currentView.Columns["qty"];
                    currentView.FocusedColumn = column;
                    currentView.Focus();
                    e.Handled = true;
                }
                else if (e.KeyCode == Keys.Return && this.gridView_stock_in.FocusedColumn.FieldName.Equals("qty"))
                {

                    // Focus leaves the grid before the new row is added and comes back to it
                    // through currentView.Focus() below.
                    this.textEdit_reason.Focus();
                    ColumnView currentView = this.gridControl_stock_in.FocusedView as ColumnView;
                    this.gridView_stock_in.AddNewRow();
                    GridColumn column = currentView.Columns["item_id"];
                    currentView.FocusedColumn = column;
                    currentView.FocusedRowHandle++;
                    currentView.Focus();
                    e.Handled = true;
                }
            }
            catch (Exception ex) { }

        }

        /// <summary>
        /// When the item or unit cell of the focused row is empty, any key release opens its search
        /// popup. Reading the cells runs before the try, and a null cell value is read as empty.
        /// </summary>
        private void gridView_stock_in_KeyUp(object sender, KeyEventArgs e)
        {
            String item_id = Convert.ToString(this.gridView_stock_in.GetFocusedRowCellValue("item_id"));
            String item_unit = Convert.ToString(this.gridView_stock_in.GetFocusedRowCellValue("item_unit"));
            try
            {
                if (gridView_stock_in.FocusedColumn.FieldName.Equals("item_id") && item_id == "")
                {
                    e.Handled = true;
                    gridView_stock_in.ShowEditor();
                    // ShowEditor opens the cell's repository editor, which load_grid_control set
                    // to a SearchLookUpEdit for both columns, so the cast holds for these two
                    // fields.
                    SearchLookUpEdit lookupEdit = (SearchLookUpEdit)gridView_stock_in.ActiveEditor;
                    lookupEdit.ShowPopup();
                    e.Handled = true;
                }
                else if (gridView_stock_in.FocusedColumn.FieldName.Equals("item_unit") && item_unit == "")
                {
                    e.Handled = true;
                    gridView_stock_in.ShowEditor();
                    SearchLookUpEdit lookupEdit = (SearchLookUpEdit)gridView_stock_in.ActiveEditor;
                    lookupEdit.ShowPopup();
                    e.Handled = true;
                }
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Save without closing: on success the form stays open with label_kit_id set to the new
        /// ID, so saving again replaces this record rather than adding a second one.
        /// </summary>
        private void barButtonItem_save_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Boolean validation = dxValidationProvider1.Validate();
            if (validation)
            {
                comboBox_supplier.Focus();
                long id = save_stock_in();
                if (id > 0)
                {
                    label_kit_id.Text = id.ToString();
                    XtraMessageBox.Show(Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "entry_stock_in_save_confirmation_message"), Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "success_message_header"), MessageBoxButtons.OK, MessageBoxIcon.Information);

                }

            }
        }


        /// <summary>
        /// Builds and stores a stock-in from the form, returning the stored ID or a value of zero
        /// or below on failure: -7 for a toner item under a supplier of type 2, -3 when no row
        /// qualifies, -2 on any exception. On any such result label_kit_id gets back its value from
        /// before the call.
        /// </summary>
        public long save_stock_in()
        {
            long id = 0;
            String previous_id = this.label_kit_id.Text;
            try
            {
                int minValue = 1000;
                int maxValue = 9999;
                Random rand = new Random();
                comboBox_supplier.Focus();
                DatabaseContext db_local = new DatabaseContext();

                // Editing a saved stock-in deletes its old lines through the same context that
                // later saves the new header, so an edit is stored as a replacement with a fresh
                // ID.
                if (this.label_kit_id.Text.ToString() != "0")
                    item_stock_in_DB.delete_stock_in_item(Convert.ToInt64(this.label_kit_id.Text), db_local, false);
                transaction_item_stock_header header = new transaction_item_stock_header();
                // 14 digits of time in "yyMMddHHmmssff" plus a random 1000 to 9998 (Next's upper
                // bound is exclusive) give an 18-digit number, which fits within long's 19-digit
                // range.
                header.ID = Convert.ToInt64(DateTime.Now.ToString("yyMMddHHmmssff") + rand.Next(minValue, maxValue).ToString());
                // The label takes the new ID at once because related_transaction below reads it
                // back from the label.
                label_kit_id.Text = header.ID.ToString();
                header.added_by = GlobalData.user.ID;
                header.date_added = DateTime.Now.ToString("dd/MM/yyyy");
                // With no supplier chosen, supplier_id stays at its default.
                if (this.comboBox_supplier.SelectedIndex != -1)
                    header.supplier_id = (Int64)this.comboBox_supplier.SelectedValue;
                header.transaction_code = item_stock_in_DB.generate_trasnaction_code(5);
                header.transaction_type = 5;//5==Toner sundry stock in;
                header.status = 1;
                header.reason = this.textEdit_reason.Text.Trim();
                header.related_transaction = Convert.ToInt64(this.label_kit_id.Text);//related to it-self
                header.is_active = true;
                if (this.dateEdit_date.EditValue != null)
                    header.date = Utilities.ConvertToTimestamp(Convert.ToDateTime(this.dateEdit_date.EditValue));
                header.list = new List<transaction_stock_details>();
                // Rows are read by handle 0..Count-1 of the view's data rows. Rows with an empty item
                // are skipped, and a row is kept only when qty, unit and item are all positive.
                long detail_id_base = Convert.ToInt64(DateTime.Now.ToString("yyMMddHHmmssff") + rand.Next(minValue, maxValue).ToString());
                // DataRowCount counts data rows only, so the blank new-item row added by AddNewRow
                // is not read.
                for (Int32 i = 0; i < this.gridView_stock_in.DataRowCount; i++)
                {
                    // An empty cell, whether "" or DBNull, gives "" through ToString, so blank
                    // rows are skipped here.
                    if (this.gridView_stock_in.GetRowCellValue(i, "item_id").ToString() != "")
                    {
                        transaction_stock_details details = new transaction_stock_details();
                        details.transaction_id = header.ID;
                        details.item_id = Convert.ToInt64(this.gridView_stock_in.GetRowCellValue(i, "item_id"));
                        details.qty = Convert.ToDecimal(this.gridView_stock_in.GetRowCellValue(i, "qty"));
                        details.item_unit = Convert.ToInt64(this.gridView_stock_in.GetRowCellValue(i, "item_unit"));
                        details.date_added = header.date;
                        details.added_by = GlobalData.user.ID;
                        // The type comes from all items, so an item marked obsolete since the
                        // stock-in was saved keeps its line.
                        details.type = GlobalData.list_global_item.Find(x => x.ID == details.item_id).type;
                        // Rows loaded from a saved stock-in carry their old detail ID, which is
                        // kept here as the link; rows typed in on this form have an empty ID and
                        // store 0.
                        details.related_transaction_body = Convert.ToInt64(this.gridView_stock_in.GetRowCellValue(i, "ID").ToString() == "" ? "0" : this.gridView_stock_in.GetRowCellValue(i, "ID").ToString());
                        details.stock_processed = false;
                        // Detail IDs are one base for the whole save plus the row index, so rows
                        // built in the same hundredth of a second never share an ID.
                        details.ID = detail_id_base + i;
                        details.is_deleted = false;
                        // Example: a row with qty 0, or a unit reset to 0 by
                        // gridView_stock_in_CellValueChanged, is left out, and if every row is
                        // left out the save returns -3.
                        if (details.qty > 0 && details.item_unit > 0 && details.item_id > 0)
                        {
                            header.list.Add(details);
                        }
                    }
                }
                if (header.list.Count > 0)
                {
                    // A supplier of type 2 only takes type 2 items; this check covers lines loaded
                    // or entered before the supplier filter narrowed list_item.
                    Supplier supplier = (Supplier)(this.comboBox_supplier.SelectedItem);
                    if (supplier.type == 2)
                    {
                        transaction_stock_details supplier_error = header.list.Find(x => x.type == 1);
                        if (supplier_error != null)
                        {
                            XtraMessageBox.Show(Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "entry_stock_in_add_toner_to_wrong_supplier_error_message"), Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "message_error_header"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            id = -7;//add toner to wrong supplier
                        }
                        else
                        {
                            id = item_stock_in_DB.save_stock_in_item(header, db_local, true);
                        }
                    }
                    else
                        id = item_stock_in_DB.save_stock_in_item(header, db_local, true);
                }
                else
                    id = -3;//empty list

            }
            catch (Exception ex)
            {
                id = -2;
                // Any failure, including the database save, is shown to the user with the
                // exception text and mapped to -2.
                XtraMessageBox.Show(ex.Message, Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "message_error_header"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            if (id <= 0)
                label_kit_id.Text = previous_id;
            return id;
        }


        /// <summary>
        /// Save &amp; New, with its button hidden in the designer: after a save it clears the
        /// fields, drops the edited transaction and sets the label to "0" so load_grid_control
        /// builds an empty grid.
        /// </summary>
        private void barButtonItem_save_new_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Boolean validation = dxValidationProvider1.Validate();
            if (validation)
            {
                comboBox_supplier.Focus();
                long id = save_stock_in();
                if (id > 0)
                {
                    label_kit_id.Text = id.ToString();
                    XtraMessageBox.Show(Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "entry_stock_in_save_confirmation_message"), Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "success_message_header"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    clear_data();
                    this.transaction = new transaction_item_stock_header();
                    this.label_kit_id.Text = "0";
                    this.load_grid_control();
                }
            }
        }

        /// <summary>
        /// Clears only the header fields; the grid is rebuilt separately by load_grid_control.
        /// </summary>
        public void clear_data()
        {
            this.textEdit_reason.Text = "";
            this.comboBox_supplier.SelectedIndex = -1;
            this.dateEdit_date.EditValue = DateTime.Now;

        }

        /// <summary>
        /// KeyPreview is on, so this sees keys before the focused control. F12 does the same as
        /// Save &amp; Close.
        /// </summary>
        private void EntryKitForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F12)
            {
                Boolean validation = dxValidationProvider1.Validate();
                if (validation)
                {
                    comboBox_supplier.Focus();
                    long id = save_stock_in();
                    if (id > 0)
                    {
                        label_kit_id.Text = id.ToString();
                        XtraMessageBox.Show(Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "entry_stock_in_save_confirmation_message"), Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "success_message_header"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        Close();
                    }
                }
            }
            else if (e.KeyCode == Keys.Return && !gridView_stock_in.IsFocusedView && !this.textEdit_reason.ContainsFocus)
            {
                SendKeys.Send("{TAB}");
            }
            else if (e.KeyCode == Keys.Return && !gridView_stock_in.IsFocusedView && this.textEdit_reason.ContainsFocus)
            {
                ColumnView currentView = this.gridControl_stock_in.FocusedView as ColumnView;
                GridColumn column = currentView.Columns["item_id"];
                currentView.FocusedRowHandle = 0;
                currentView.FocusedColumn = column;
                currentView.Focus();
                e.Handled = true;
            }
        }

        private void ribbon_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Adds a blank row to the grid; ValidateRow lets it stay blank until an item is chosen.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridView_stock_in.AddNewRow();
        }

        /// <summary>
        /// Any answer other than No deletes the first selected row. With no row selected the index
        /// throws and the exception is swallowed, so nothing happens.
        /// </summary>
        private void barButtonItem2_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "entry_stock_in_delete_message_warnning"), Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "information_message_header"), MessageBoxButtons.YesNo) != DialogResult.No)
            {
                try
                {
                    Int32[] selectedRowHandles = this.gridView_stock_in.GetSelectedRows();
                    gridView_stock_in.DeleteRow(selectedRowHandles[0]);
                }
                catch (Exception ex) { }
            }
        }

        /// <summary>
        /// Checks the focused row when the grid tries to leave it. A new row with no item passes,
        /// so the blank row may be left; otherwise item, unit and qty must each be non-zero, and
        /// each failure sets both a column error and a row error.
        /// </summary>
        private void gridView_stock_in_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            try
            {
                DataRowView row = (DataRowView)this.gridView_stock_in.GetFocusedRow();
                GridView view = sender as GridView;
                GridColumn item_id = view.Columns["item_id"];
                // An empty cell counts as 0, so "" and DBNull both fail the check below.
                Int64 current_item_id = Convert.ToInt64(view.GetRowCellValue(view.FocusedRowHandle, item_id).ToString().Equals("") ? 0 : view.GetRowCellValue(view.FocusedRowHandle, item_id));
                if (row.IsNew && current_item_id == 0)
                    return;
                if (current_item_id == 0)
                {
                    view.SetColumnError(item_id, Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "entry_stock_in_mandatory_item"));
                    view.SetColumnError(null, "Invalid data");
                    e.Valid = false;
                }
                GridColumn item_unit = view.Columns["item_unit"];
                Int64 current_item_unit = Convert.ToInt64(view.GetRowCellValue(view.FocusedRowHandle, item_unit).ToString().Equals("") ? 0 : view.GetRowCellValue(view.FocusedRowHandle, item_unit));
                if (current_item_unit == 0)
                {
                    view.SetColumnError(item_unit, Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "entry_stock_in_mandatory_unit"));
                    view.SetColumnError(null, "Invalid data");
                    e.Valid = false;
                }
                GridColumn item_qty = view.Columns["qty"];
                // Only zero fails here; a negative qty passes, and save_stock_in later drops it
                // with its qty > 0 test.
                decimal current_item_qty = Convert.ToDecimal(view.GetRowCellValue(view.FocusedRowHandle, item_qty).ToString().Equals("") ? 0 : view.GetRowCellValue(view.FocusedRowHandle, item_qty));
                if (current_item_qty == 0)
                {
                    view.SetColumnError(item_qty, Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "entry_stock_in_mandatory_qty"));
                    view.SetColumnError(null, "Invalid data");
                    e.Valid = false;
                }
            }
            catch (Exception ex) { }
        }

        private void gridView_purchase_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && this.gridView_stock_in.FocusedColumn == this.gridView_stock_in.Columns["item_id"])
            {
                this.gridView_stock_in.FocusedColumn = this.gridView_stock_in.Columns["item_unit"];
            }
        }

        private void barButtonItem4_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// On an item change the row's unit is reset to 0 and its code copied from list_item.
        /// Setting item_unit raises this event again, but for a column other than item_id, so
        /// nothing repeats.
        /// </summary>
        private void gridView_stock_in_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                int[] selectedRowHandles = this.gridView_stock_in.GetSelectedRows();
                if (e.Column.FieldName == "item_id")
                {
                    long item_id = Convert.ToInt64(this.gridView_stock_in.GetRowCellValue(selectedRowHandles[0], "item_id").ToString());


                    item temp_item = list_item.Find(x => x.ID == item_id);
                    this.gridView_stock_in.SetRowCellValue(selectedRowHandles[0], "item_unit", 0);
                    if (temp_item != null)
                        this.gridView_stock_in.SetRowCellValue(selectedRowHandles[0], "item_code", temp_item.code);
                }
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// NoAction keeps the user on the invalid row without the grid's default message and marks
        /// the active editor with the error icon. With no active editor the exception is swallowed.
        /// </summary>
        private void gridView_stock_in_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            try
            {
                e.ExceptionMode = ExceptionMode.NoAction;
                GridView view = sender as GridView;
                view.ActiveEditor.ErrorIcon = BaseEdit.DefaultErrorIcon;
                view.ActiveEditor.ErrorText = " ";
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Checks the date again as soon as the editor loses focus, so its error shows or clears
        /// before a save is tried.
        /// </summary>
        private void dateEdit_date_Leave(object sender, EventArgs e)
        {
            dxValidationProvider1.Validate();

        }

        /// <summary>
        /// Fires on binding, on clearing and on each selection; supplier ID 0 is ignored.
        /// </summary>
        private void comboBox_supplier_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.comboBox_supplier.SelectedItem != null)
                {
                    Supplier select_supplier = (Supplier)comboBox_supplier.SelectedItem;
                    if (select_supplier.ID != 0)
                    {
                        try
                        {
                            // Suppliers of type 2 get only type 2 items in the lookup; any other
                            // supplier gets every non-obsolete item.
                            if (select_supplier.type == 2)
                            {
                                list_item = GlobalData.list_global_item.FindAll(x => x.obsolete == false && x.type == 2);
                            }
                            else
                            {
                                list_item = GlobalData.list_global_item.FindAll(x => x.obsolete == false);
                            }

                            // Rebuilds the grid so the lookup uses the new item list. For an
                            // unsaved stock-in, where the label is "0", this replaces rows already
                            // typed with an empty table; a saved one is reloaded from the
                            // database.
                            this.load_grid_control();
                        }
                        catch (Exception ex) { }

                    }
                }
            }
            catch (Exception ex) { }
        }
    }

}
