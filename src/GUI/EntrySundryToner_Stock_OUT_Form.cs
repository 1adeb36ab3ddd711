/*
 * Records a stock-out transaction: a header with supplier, date and reason above an editable grid
 * of item, code, unit and quantity lines, saved through item_stock_out_DB. On load the form fills
 * its captions, icons, date rule, supplier list and item list, and if the caller set transaction
 * with a positive ID it shows that record. The hidden label_kit_id holds the current record ID as
 * text, with "0" meaning a new entry. Save, Save & Close, F12 and Save & New all validate the date
 * and then call save_stock_out, which deletes the record in label_kit_id if there is one and
 * writes a fresh header and lines linked back to it. The supplier choice narrows list_item, which
 * the item lookup, the unit popup filter and the code fill-in all read.
 */
using System;
using System.Data;
using System.Collections.Generic;
using WELTETOR.OBJECT;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using WELTETOR.OBJECT.Configuration_DB;
using WELTETOR.DB;
using Object_Json_File = WELTETOR.OBJECT.Object_Json_File;

namespace WELTETOR.GUI
{
    public partial class EntrySundryToner_Stock_OUT_Form : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Items offered in the item lookup. It starts as every non-obsolete global item and is
        /// narrowed to type 2 items when a supplier of type 2 is picked. A new value only reaches
        /// the grid once load_grid_control rebinds the lookup.
        /// </summary>
        List<item> list_item = new List<item>();

        /// <summary>
        /// Set by the caller before the form loads. A non-null value with an ID above 0 makes the
        /// form open that saved record instead of a blank one.
        /// </summary>
        public transaction_item_stock_header transaction = new transaction_item_stock_header();

        public EntrySundryToner_Stock_OUT_Form()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Save &amp; Close, which F12 repeats. Only a positive result from save_stock_out counts
        /// as success, so a failed or rejected save leaves the form open with its data.
        /// </summary>
        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            bool valid = dxValidationProvider1.Validate();
            if (valid)
            {
                comboBox_supplier.Focus();
                Int64 last_row = save_stock_out();
                if (last_row > 0)
                {
                    label_kit_id.Text = last_row.ToString();
                    XtraMessageBox.Show(Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "entry_stock_out_save_confirmation_message"), Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "success_message_header"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Close();
                }
            }
        }

        /// <summary>
        /// Points each ribbon button at an image file in the icon folder under Config.Folder_path,
        /// using a file name taken from icon.
        /// </summary>
        public void load_icon()
        {
            string folder_icon = Config.Folder_path + "\\icon\\";
            this.barButtonItem_save.ImageUri.Uri = folder_icon + icon._save;
            this.barButtonItem_save_close.ImageUri.Uri = folder_icon + icon._save_close;
            this.barButtonItem_save_new.ImageUri.Uri = folder_icon + icon._save_new;
            this.barButtonItem_exit.ImageUri.Uri = folder_icon + icon._exit;
            this.barButtonItem2.ImageUri.Uri = folder_icon + icon._delete;
            this.barButtonItem1.ImageUri.Uri = folder_icon + icon._new;
        }

        /// <summary>
        /// Replaces the designer captions with entries from the loaded translation file. Any
        /// exception is swallowed, so captions set before the failure stay translated and the rest
        /// keep their designer text.
        /// </summary>
        public void translate_form()
        {
            try
            {
                this.Text = Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "entry_stock_out_name");

                barButtonItem_exit.Caption = Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "exit");
                barButtonItem_save.Caption = Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "save");
                barButtonItem_save_close.Caption = Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "save_close");
                barButtonItem2.Caption = Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "delete");
                barButtonItem1.Caption = Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "add");

                ribbonPageGroup_operations.Text = Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "operations");

                layoutControlItem_supplier.Text = Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "supplier");
                layoutControlItem_date.Text = Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "date");
                layoutControlItem_reason.Text = Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "reason");
                
                ribbonPageGroup_operations.Text = Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "operations");
                ribbonPageGroup_exit.Text = Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "exit");
            }
            catch (Exception ex)
            {

            }
        }
        
        /// <summary>
        /// The order matters. The validation rule must exist before any save, and list_item and the
        /// supplier list must be filled before a saved record selects its supplier.
        /// </summary>
        private void EntryStockOUTForm_Load(object sender, EventArgs e)
        {
            translate_form();
            load_icon();
            load_validation();
            list_item = GlobalData.list_global_item.FindAll(x => x.obsolete == false);
            load_supplier();
            dateEdit_date.EditValue = DateTime.Now;
            if (transaction != null)
                if (transaction.ID > 0)
                {
                    // Setting SelectedValue on the bound combo raises SelectedIndexChanged. That
                    // handler narrows list_item for this supplier and rebuilds the grid while
                    // label_kit_id is still "0". The load_grid_control call after this block then
                    // replaces that blank table with the saved lines.
                    comboBox_supplier.SelectedValue = transaction.supplier_id;
                    textEdit_reason.Text = transaction.reason;
                    // save_stock_out writes this field with Utilities.ConvertToTimestamp, so the
                    // stored value is read back here through Utilities.ConvertToDateTime.
                    dateEdit_date.EditValue = Utilities.ConvertToDateTime(transaction.date);
                    label_kit_id.Text = transaction.ID.ToString();
                }
            load_grid_control();
            label_status.Text = "1";
        }
        
        /// <summary>
        /// Binds the suppliers returned by SupplierDB.get_all_supplier(-1), showing company_name
        /// and using ID as the value. Binding a DataSource makes the combo select its first row, so
        /// SelectedIndex is reset to -1 to leave the supplier empty until the user picks one. With
        /// nothing selected, SelectedItem is null and the change handler does nothing.
        /// </summary>
        public void load_supplier()
        {
            comboBox_supplier.BeginUpdate();
            comboBox_supplier.SuspendLayout();
            comboBox_supplier.DataSource = WELTETOR.DB.SupplierDB.get_all_supplier(-1);
            comboBox_supplier.DisplayMember = "company_name";
            comboBox_supplier.ValueMember = "ID"; ;
            comboBox_supplier.ResumeLayout();
            comboBox_supplier.EndUpdate();
            comboBox_supplier.SelectedIndex = -1;
        }
        
        /// <summary>
        /// Registers the only rule on dxValidationProvider1: the date editor must not be blank, as
        /// a critical error. Every save path calls Validate first, so a cleared date blocks saving
        /// and shows this translated message.
        /// </summary>
        public void load_validation()
        {
            //validation date
            ConditionValidationRule condition_date = new ConditionValidationRule()
            {
                ConditionOperator = ConditionOperator.IsNotBlank,
                ErrorText = Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "entry_stock_out_mandatory_date"),
                ErrorType = ErrorType.Critical
            };
            dxValidationProvider1.SetValidationRule(dateEdit_date, condition_date);
        }

        /// <summary>
        /// Rebuilds the grid's data and columns. With a saved ID in label_kit_id it loads that
        /// record's lines and adds item_code; otherwise it binds an empty five-column table. In
        /// both cases it then adds a blank row, wires key handling and replaces both lookup
        /// editors, so it can be called again after a supplier change or after Save &amp; New.
        /// </summary>
        public void load_grid_control()
        {
            if (label_kit_id.Text != "0")
            {
                DataTable dt = item_stock_out_DB.get_stock_in_details(Convert.ToInt64(label_kit_id.Text.ToString()));

                // When the query returns null or no rows, the grid keeps the DataSource it already
                // had.
                if (dt != null && dt.Rows.Count > 0)
                {
                    // item_code is not part of the loaded table, so it is filled here by item_id
                    // from the non-obsolete global items. Lines whose item is now obsolete
                    // therefore show an empty code. The local list hides the field of the same
                    // name, so the supplier filter does not affect this lookup.
                    dt.Columns.Add("item_code", typeof(string));
                    List<item> list_item = GlobalData.list_global_item.FindAll(x => x.obsolete == false);
                    foreach (DataRow row in dt.Rows)
                    {
                        item i = list_item.Find(x => x.ID == Convert.ToInt64(row["item_id"]));
                        if (i != null)
                            row.SetField<string>("item_code", i.code);
                    }
                    gridControl_stock_out.DataSource = dt;
                }
            }
            else
            {
                // A new entry gets the columns ID, item_id, item_code, item_unit and qty. These
                // are the names that the lookups, the validation and save_stock_out read.
                // AcceptChanges marks the empty table as unchanged.
                DataTable dt = new DataTable();
                dt.Columns.Add("ID");
                dt.Columns.Add("item_id");
                dt.Columns.Add("item_code");
                dt.Columns.Add("item_unit");
                dt.Columns.Add("qty");
                gridControl_stock_out.DataSource = dt;
                try
                {
                    (gridView_stock_out.DataSource as DataTable).AcceptChanges();
                }
                catch (Exception ex)
                {
                }
            }

            // The blank new row lets typing start at once. ValidateRow lets this row stay while
            // its item is empty.
            gridView_stock_out.AddNewRow();
            // Each handler is removed before it is added, so repeated calls leave exactly one
            // subscription instead of firing the same handler several times for each key.
            gridView_stock_out.KeyUp -= gridView_stock_in_KeyUp;
            gridView_stock_out.KeyUp += gridView_stock_in_KeyUp;
            gridControl_stock_out.ProcessGridKey -= gridViewKit_ProcessGridKey;
            gridControl_stock_out.ProcessGridKey += gridViewKit_ProcessGridKey;
            gridView_stock_out.OptionsNavigation.EnterMoveNextColumn = true;

            gridView_stock_out.Columns["ID"].Visible = false;
            // The item column edits through a search lookup over list_item. It stores the item ID
            // and shows the item's description. PopulateViewColumns creates the popup columns from
            // that list so they can be configured below.
            RepositoryItemSearchLookUpEdit item_gridlookUpEdit = new RepositoryItemSearchLookUpEdit();
            item_gridlookUpEdit.DataSource = list_item;
            item_gridlookUpEdit.ValueMember = "ID";
            item_gridlookUpEdit.DisplayMember = "description";

            gridView_stock_out.Columns["item_id"].ColumnEdit = item_gridlookUpEdit;
            item_gridlookUpEdit.PopulateViewColumns();
            gridView_stock_out.Columns["item_id"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            // Units come from item_unit_DB.get_all_item_unit. popup_grid_view filters them each
            // time the popup opens, based on the row's item.
            RepositoryItemSearchLookUpEdit unit_gridlookUpEdit = new RepositoryItemSearchLookUpEdit();
            unit_gridlookUpEdit.DataSource = item_unit_DB.get_all_item_unit();
            unit_gridlookUpEdit.ValueMember = "ID";
            unit_gridlookUpEdit.DisplayMember = "description";
            unit_gridlookUpEdit.PopulateViewColumns();

            gridView_stock_out.Columns["item_unit"].ColumnEdit = unit_gridlookUpEdit;
            gridView_stock_out.Columns["item_unit"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            unit_gridlookUpEdit.Popup += popup_grid_view;
            // Every column is hidden and then only the wanted ones are shown, so ID and any other
            // column of a loaded table stay out of view.
            foreach (GridColumn c in gridView_stock_out.Columns)
            {
                c.Visible = false;
            }

            gridView_stock_out.Columns["item_id"].Visible = true;
            gridView_stock_out.Columns["item_code"].Visible = true;
            gridView_stock_out.Columns["item_unit"].Visible = true;
            // qty is hidden here but then given VisibleIndex 4. In XtraGrid a non-negative
            // VisibleIndex makes a column visible, so the grid ends up showing item, code, unit
            // and quantity in that order.
            gridView_stock_out.Columns["qty"].Visible = false;
            gridView_stock_out.Columns["item_id"].VisibleIndex = 1;
            gridView_stock_out.Columns["item_code"].VisibleIndex = 2;
            gridView_stock_out.Columns["item_unit"].VisibleIndex = 3;
            gridView_stock_out.Columns["qty"].VisibleIndex = 4;
            gridView_stock_out.Columns["item_id"].Caption = Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "toner_sundry");
            gridView_stock_out.Columns["item_code"].Caption = Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "code");
            gridView_stock_out.Columns["item_unit"].Caption = Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "unit");
            gridView_stock_out.Columns["qty"].Caption = Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "qty");
            item_gridlookUpEdit.NullText = "";
            unit_gridlookUpEdit.NullText = "";

            //hide invisible columns from item lookedit
            foreach (GridColumn c in item_gridlookUpEdit.View.Columns)
            {
                c.Visible = false;
            }
            foreach (GridColumn c in unit_gridlookUpEdit.View.Columns)
            {
                c.Visible = false;
            }
            // The item popup shows description and then code. The unit popup shows description and
            // then amount. All other fields of each source stay hidden.
            item_gridlookUpEdit.View.Columns["description"].Visible = true;
            item_gridlookUpEdit.View.Columns["code"].Visible = true;
            item_gridlookUpEdit.View.Columns["description"].VisibleIndex = 1;
            item_gridlookUpEdit.View.Columns["code"].VisibleIndex = 2;
            item_gridlookUpEdit.View.Columns["code"].Caption = "Code";
            unit_gridlookUpEdit.View.Columns["description"].Visible = true;
            item_gridlookUpEdit.View.Columns["description"].Caption = Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "description");
            unit_gridlookUpEdit.View.Columns["description"].Caption = Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "description");
            unit_gridlookUpEdit.View.Columns["amount"].Visible = true;
            unit_gridlookUpEdit.View.Columns["amount"].Caption = Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "amount");
            unit_gridlookUpEdit.View.Columns["amount"].Visible = true;
            unit_gridlookUpEdit.View.Columns["description"].VisibleIndex = 1;
            unit_gridlookUpEdit.View.Columns["amount"].VisibleIndex = 2;
            // fit columns
            gridView_stock_out.BestFitColumns();
            // After the best fit, every column is left-aligned. This overrides the centre
            // alignment set above for the item and unit cells.
            foreach (GridColumn con in gridView_stock_out.Columns)
            {
                con.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            }

        }

        //popup grid view, event handler
        private void popup_grid_view(object sender, EventArgs e)
        {
            // Runs when the unit lookup opens. It reads the item of the first selected row and
            // looks up that item's type in list_item. For type 2 the second filter string replaces
            // the first, so only units whose related_item equals the item ID are listed; item 15,
            // for example, gives "[related_item] ==15". Any other type lists the units of that
            // type, so type 1 gives "[type] ==1". If no row is selected or the item is missing
            // from list_item, the exception is swallowed and the popup's filter is left unchanged.
            try
            {
                int[] selectedRowHandles = gridView_stock_out.GetSelectedRows();
                Int64 item_id = Convert.ToInt64(gridView_stock_out.GetRowCellValue(selectedRowHandles[0], "item_id"));
                Int64 item_type_id = list_item.Find(x => x.ID == item_id).type;
                if (item_type_id == 2)
                {
                    SearchLookUpEdit edit = (SearchLookUpEdit)sender;
                    edit.Properties.View.ActiveFilterString = "[type] ==" + item_type_id;
                    edit.Properties.View.ActiveFilterString = "[related_item] ==" + item_id;
                    edit.Properties.View.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;

                }
                else
                {
                    SearchLookUpEdit edit = (SearchLookUpEdit)sender;
                    edit.Properties.View.ActiveFilterString = "[type] ==" + item_type_id;
                    edit.Properties.View.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Drives Enter through a line: from item to unit, from unit to quantity, and from quantity
        /// to the item cell of a newly added row. Setting e.Handled stops the grid from also
        /// applying its own Enter handling.
        /// </summary>
        private void gridViewKit_ProcessGridKey(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter && gridView_stock_out.FocusedColumn.FieldName.Equals("item_id"))
                {
                    var view = (GridView)gridControl_stock_out.FocusedView;
                    GridColumn firstVisibleColumn = view.Columns["item_unit"];
                    view.FocusedColumn = firstVisibleColumn;
                    view.Focus();
                    e.Handled = true;
                }
                else if (e.KeyCode == Keys.Enter && gridView_stock_out.FocusedColumn.FieldName.Equals("item_unit"))
                {
                    var view = (GridView)gridControl_stock_out.FocusedView;
                    GridColumn firstVisibleColumn = view.Columns["qty"];
                    view.FocusedColumn = firstVisibleColumn;
                    view.Focus();
                    e.Handled = true;
                }
                else if (e.KeyCode == Keys.Enter && gridView_stock_out.FocusedColumn.FieldName.Equals("qty"))
                {
                    // Focus moves off the grid to the reason box before the new row is added, and
                    // is then put back on the item column of the next row handle.
                    textEdit_reason.Focus();
                    var view = (GridView)gridControl_stock_out.FocusedView;
                    gridView_stock_out.AddNewRow();
                    GridColumn firstVisibleColumn = view.Columns["item_id"];
                    view.FocusedColumn = firstVisibleColumn;
                    view.FocusedRowHandle += 1;
                    view.Focus();
                    e.Handled = true;
                }

            }
            catch (Exception ex)
            {
            }
        }
        
        /// <summary>
        /// Opens the search popup as soon as a key is released on an empty item or unit cell, so
        /// the user can search without clicking. Cells that already hold a value are left to normal
        /// editing. If the active editor is not a search lookup, or there is none, the error is
        /// caught and ignored.
        /// </summary>
        private void gridView_stock_in_KeyUp(object sender, KeyEventArgs e)
        {
            var foc_item_id = Convert.ToString(gridView_stock_out.GetFocusedRowCellValue("item_id"));
            var foc_item_unit = Convert.ToString(gridView_stock_out.GetFocusedRowCellValue("item_unit"));
            try
            {
                if (gridView_stock_out.FocusedColumn.FieldName.Equals("item_id") && foc_item_id == "")
                {
                    e.Handled = true;
                    gridView_stock_out.ShowEditor();
                    SearchLookUpEdit editor = (SearchLookUpEdit)gridView_stock_out.ActiveEditor;
                    editor.ShowPopup();
                    e.Handled = true;
                }
                else if (gridView_stock_out.FocusedColumn.FieldName.Equals("item_unit") && foc_item_unit == "")
                {
                    e.Handled = true;
                    gridView_stock_out.ShowEditor();
                    SearchLookUpEdit editor = (SearchLookUpEdit)gridView_stock_out.ActiveEditor;
                    editor.ShowPopup();
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Plain Save keeps the form open. Storing the new ID in label_kit_id makes the next save
        /// delete this record and write a replacement linked to it, rather than adding a second,
        /// independent stock-out.
        /// </summary>
        private void barButtonItem_save_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            bool valid = dxValidationProvider1.Validate();
            if (valid)
            {
                comboBox_supplier.Focus();
                Int64 last_row = save_stock_out();
                if (last_row > 0)
                {
                    label_kit_id.Text = last_row.ToString();
                    XtraMessageBox.Show(Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "entry_stock_out_save_confirmation_message"), Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "success_message_header"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Returns the new header ID from save_stock_out_item on success. It returns -7 when a type
        /// 2 supplier gets a type 1 line, -3 when no line is complete, and -2 after any exception,
        /// whose message is shown. Callers treat only positive values as success.
        /// </summary>
        public Int64 save_stock_out()
        {
            Int64 result = 0;

            try
            {
                int minimum = 1000;
                int maximum = 9999;
                Random r = new Random();

                comboBox_supplier.Focus();

                WELTETOR.OBJECT.Configuration_DB.DatabaseContext db = new WELTETOR.OBJECT.Configuration_DB.DatabaseContext();
                
                // An existing record is deleted first, through the same DatabaseContext used for
                // the save. The replacement's related_transaction keeps the old ID, or 0 for a new
                // entry.
                if (label_kit_id.Text.ToString() != "0")
                    WELTETOR.DB.item_stock_out_DB.delete_stock_out_item(Convert.ToInt64(label_kit_id.Text), db, false);
                 
                transaction_item_stock_header h = new transaction_item_stock_header();
                // The ID is 14 timestamp digits (two each for year, month, day, hour, minute,
                // second and hundredths) followed by Random.Next(1000, 9999), which returns 1000
                // to 9998. The 18-digit result stays below Int64.MaxValue, which has 19 digits.
                h.ID = Convert.ToInt64(DateTime.Now.ToString("yyMMddHHmmssff") + r.Next(minimum, maximum).ToString());
                h.added_by = GlobalData.user.ID;
                // date_added is stored as a day/month/year string, unlike h.date, which holds a
                // timestamp.
                h.date_added = DateTime.Now.ToString("dd/MM/yyyy");
                // The supplier stays unset when none is selected.
                if (comboBox_supplier.SelectedIndex != -1)
                    h.supplier_id = (Int64)comboBox_supplier.SelectedValue;
                h.transaction_code = item_stock_out_DB.generate_trasnaction_code(9);
                h.transaction_type = 9;
                h.status = 1;
                h.reason = textEdit_reason.Text.Trim();
                h.related_transaction = Convert.ToInt64(label_kit_id.Text);
                h.is_active = true;
                // A blank date leaves h.date unset. Validate rules this out before every save path
                // reaches this method.
                if (dateEdit_date.EditValue != null)
                    h.date = Utilities.ConvertToTimestamp(Convert.ToDateTime(dateEdit_date.EditValue));
                h.list = new List<transaction_stock_details>();
                long detail_id_base = Convert.ToInt64(DateTime.Now.ToString("yyMMddHHmmssff") + r.Next(minimum, maximum).ToString());
                // Rows are read from the view by index, up to the table's row count. Rows whose
                // item cell is empty, such as the trailing blank row, are skipped.
                for (int item = 0; item < ((DataTable)gridControl_stock_out.DataSource).Rows.Count; item++)
                {
                    if (gridView_stock_out.GetRowCellValue(item, "item_id").ToString() != "")
                    {

                        transaction_stock_details transaction_stock_details = new transaction_stock_details();
                        transaction_stock_details.transaction_id = h.ID;
                        transaction_stock_details.item_id = Convert.ToInt64(gridView_stock_out.GetRowCellValue(item, "item_id"));
                        transaction_stock_details.qty = Convert.ToDecimal(gridView_stock_out.GetRowCellValue(item, "qty"));
                        transaction_stock_details.item_unit = Convert.ToInt64(gridView_stock_out.GetRowCellValue(item, "item_unit"));
                        transaction_stock_details.date_added = h.date;
                        transaction_stock_details.added_by = GlobalData.user.ID;
                        // The row type comes from all items, so an item marked obsolete since the
                        // stock-out was saved keeps its line. The supplier check below compares
                        // this value against the supplier's type.
                        transaction_stock_details.type = GlobalData.list_global_item.Find(x => x.ID == transaction_stock_details.item_id).type;
                        // Lines loaded from a saved record carry their old detail ID, which is
                        // kept here as related_transaction_body. New lines have an empty ID and
                        // get 0.
                        transaction_stock_details.related_transaction_body = Convert.ToInt64(gridView_stock_out.GetRowCellValue(item, "ID").ToString() == "" ? "0" : gridView_stock_out.GetRowCellValue(item, "ID").ToString());
                        transaction_stock_details.stock_processed = false;
                        // Detail IDs are one base for the whole save plus the row index, so rows
                        // built in the same hundredth of a second never share an ID.
                        transaction_stock_details.ID = detail_id_base + item;
                        transaction_stock_details.is_deleted = false;
                        // Only lines with a positive quantity, item and unit are kept. A line with
                        // an item and a unit but quantity 0, for example, is dropped without any
                        // message; if every line is dropped, the method returns -3.
                        if (transaction_stock_details.qty > 0 && transaction_stock_details.item_id > 0 && transaction_stock_details.item_unit > 0)
                        {
                            h.list.Add(transaction_stock_details);
                        }
                    }
                }
                // A supplier of type 2 accepts no type 1 lines: a single such line rejects the
                // whole save with an error message and -7. Other suppliers accept any mix of
                // lines.
                if (h.list.Count > 0)
                {
                    Supplier s = (Supplier)comboBox_supplier.SelectedItem;
                    if (s.type == 2)
                    {
                        transaction_stock_details sundry_row = h.list.Find(x => x.type == 1);
                        if (sundry_row != null)
                        {
                            XtraMessageBox.Show(Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "entry_stock_out_add_toner_to_wrong_supplier_error_message"), Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "message_error_header"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            result = -7;
                        }
                        else
                        {
                            result = WELTETOR.DB.item_stock_out_DB.save_stock_out_item(h, db, true); ;
                        }
                    }
                    else
                        result = WELTETOR.DB.item_stock_out_DB.save_stock_out_item(h, db, true); ;
                }
                else
                    result = -3;//no data
            }
            catch (Exception ex)
            {
                result = -2;
                XtraMessageBox.Show(ex.Message, Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "message_error_header"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return result;
        }

        /// <summary>
        /// Save &amp; New. After a successful save it clears the header, replaces transaction and
        /// resets label_kit_id to "0" before rebuilding the grid, so the next save creates a new
        /// record instead of replacing the one just saved. The designer sets this ribbon item to
        /// never be visible.
        /// </summary>
        private void barButtonItem_save_new_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            bool valid = dxValidationProvider1.Validate();
            if (valid)
            {
                comboBox_supplier.Focus();
                Int64 last_row = save_stock_out();
                if (last_row > 0)
                {
                    XtraMessageBox.Show(Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "entry_stock_out_save_confirmation_message"), Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "success_message_header"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    clear_data();
                    transaction = new transaction_item_stock_header();
                    label_kit_id.Text = "0";
                    load_grid_control();
                }
            }
        }

        /// <summary>
        /// Clears only the header fields and resets the date to now; grid lines are reset by
        /// load_grid_control. Setting SelectedIndex to -1 leaves SelectedItem null, so the supplier
        /// handler skips its reload and list_item keeps the filter of the last supplier.
        /// </summary>
        public void clear_data()
        {
            textEdit_reason.Text = "";
            comboBox_supplier.SelectedIndex = -1;
            dateEdit_date.EditValue = DateTime.Now;
        }

        /// <summary>
        /// KeyPreview is on, so this handler sees keys before the focused control. F12 repeats Save
        /// &amp; Close. Enter outside the grid sends Tab to move to the next control, except in the
        /// reason box, where Enter jumps to the item cell of the first grid row.
        /// </summary>
        private void EntryKitForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F12)
            {
                bool valid = dxValidationProvider1.Validate();
                if (valid)
                {
                    comboBox_supplier.Focus();
                    Int64 last_row = save_stock_out();
                    if (last_row > 0)
                    {
                        label_kit_id.Text = last_row.ToString();
                        XtraMessageBox.Show(Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "entry_stock_out_save_confirmation_message"), Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "success_message_header"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        Close();
                    }
                }
            }
            else if (e.KeyCode == Keys.Enter && gridView_stock_out.IsFocusedView == false && !textEdit_reason.ContainsFocus)
            {
                SendKeys.Send("{TAB}");
            }
            else if (e.KeyCode == Keys.Enter && gridView_stock_out.IsFocusedView == false && textEdit_reason.ContainsFocus)
            {
                var view = (GridView)gridControl_stock_out.FocusedView;
                GridColumn firstVisibleColumn = view.Columns["item_id"];
                view.FocusedRowHandle = 0;
                view.FocusedColumn = firstVisibleColumn;
                view.Focus();
                e.Handled = true;
            }
        }

        private void ribbon_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// New adds a row to the grid only. The row becomes a stored line only when the form is
        /// saved.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridView_stock_out.AddNewRow();
        }

        /// <summary>
        /// Any answer other than No deletes the first selected row from the grid table. Nothing is
        /// written until the next save, which replaces all stored lines with what the grid holds.
        /// With no selection, the index error is swallowed.
        /// </summary>
        private void barButtonItem2_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "entry_stock_out_delete_message_warnning"), Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "information_message_header"), MessageBoxButtons.YesNo) != DialogResult.No)
            {

                try
                {
                    int[] selectedRowHandles = gridView_stock_out.GetSelectedRows();
                    gridView_stock_out.DeleteRow(selectedRowHandles[0]);
                }
                catch (Exception ex)
                {
                }
            }
        }

        /// <summary>
        /// Lets an untouched new row pass, so the trailing blank row never blocks focus. Any other
        /// row needs a non-zero item, unit and quantity. Each missing value marks its cell and the
        /// row with an error and sets e.Valid to false, and InvalidRowException then handles the
        /// failure. Empty cells count as 0, so a negative quantity passes here, though
        /// save_stock_out still drops it.
        /// </summary>
        private void gridView_stock_in_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            try
            {
                DataRowView source = (DataRowView)gridView_stock_out.GetFocusedRow();
                var gridView = sender as GridView;
                GridColumn col_item = gridView.Columns["item_id"];
                var item_id = Convert.ToInt64(gridView.GetRowCellValue(gridView.FocusedRowHandle, col_item)
                                   .ToString().Equals("") ? 0 : gridView.GetRowCellValue(gridView.FocusedRowHandle, col_item));

                if (source.IsNew && item_id == 0)
                    return;
                else
                {
                    if (item_id == 0)
                    {
                        gridView.SetColumnError(col_item, Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "entry_stock_out_mandatory_item"));
                        gridView.SetColumnError(null, "Invalid data");
                        e.Valid = false;
                    }
                    GridColumn col_item_unit = gridView.Columns["item_unit"];
                    Int64 item_unit = Convert.ToInt64(gridView.GetRowCellValue(gridView.FocusedRowHandle, col_item_unit)
                    .ToString().Equals("") ? 0 : gridView.GetRowCellValue(gridView.FocusedRowHandle, col_item_unit));
                    if (item_unit == 0)
                    {
                        gridView.SetColumnError(col_item_unit, Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "entry_stock_out_mandatory_unit"));
                        gridView.SetColumnError(null, "Invalid data");
                        e.Valid = false;
                    }
                    GridColumn col_qty = gridView.Columns["qty"];
                    decimal qty = Convert.ToDecimal(gridView.GetRowCellValue(gridView.FocusedRowHandle, col_qty)
                   .ToString().Equals("") ? 0 : gridView.GetRowCellValue(gridView.FocusedRowHandle, col_qty));
                    if (qty == 0)
                    {
                        gridView.SetColumnError(col_qty, Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "entry_stock_out_mandatory_qty"));
                        gridView.SetColumnError(null, "Invalid data");
                        e.Valid = false;
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }
        
        private void gridView_purchase_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && gridView_stock_out.FocusedColumn == gridView_stock_out.Columns["item_id"])
            {
                gridView_stock_out.FocusedColumn = gridView_stock_out.Columns["item_unit"];
            }
        }
        
        /// <summary>
        /// Exit closes the form without saving.
        /// </summary>
        private void barButtonItem4_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// When an item is chosen, the unit is reset to 0 because popup_grid_view filters units per
        /// item, and item_code is copied from list_item. An item missing from list_item leaves the
        /// code as it was. The row is found through the first selected row rather than through
        /// e.RowHandle.
        /// </summary>
        private void gridView_stock_in_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                int[] selectedRowHandles = gridView_stock_out.GetSelectedRows();
                if (e.Column.FieldName == "item_id")
                {
                    Int64 item_id = Convert.ToInt64(gridView_stock_out.GetRowCellValue(selectedRowHandles[0], "item_id").ToString());
                    item i = list_item.Find(x => x.ID == item_id);

                    gridView_stock_out.SetRowCellValue(selectedRowHandles[0], "item_unit", 0);
                    if (i != null)
                        gridView_stock_out.SetRowCellValue(selectedRowHandles[0], "item_code", i.code);
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// NoAction suppresses the grid's own error dialog and keeps the row focused. The active
        /// editor gets the default error icon with a blank tooltip, and when there is no active
        /// editor the exception is ignored.
        /// </summary>
        private void gridView_stock_in_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            try
            {
                e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
                var gridView = sender as GridView;
                gridView.ActiveEditor.ErrorIcon = DevExpress.XtraEditors.BaseEdit.DefaultErrorIcon;
                gridView.ActiveEditor.ErrorText = " ";
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Validating on leave shows the date error as soon as the user tabs away from an empty
        /// date.
        /// </summary>
        private void dateEdit_date_Leave(object sender, EventArgs e)
        {
            dxValidationProvider1.Validate();
        }
        
        /// <summary>
        /// Picking a supplier whose ID is not 0 resets list_item: type 2 suppliers get only
        /// non-obsolete type 2 items, and other suppliers get every non-obsolete item. The grid is
        /// then rebuilt. For a new entry this binds a fresh empty table, so lines entered before
        /// the supplier changed are discarded; for a saved record it reloads the stored lines.
        /// </summary>
        private void comboBox_supplier_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (comboBox_supplier.SelectedItem != null)
                {
                    Supplier s = (Supplier)comboBox_supplier.SelectedItem;
                    if (s.ID != 0)
                    {
                        try
                        {
                            if (s.type == 2)
                            {
                                list_item = GlobalData.list_global_item.FindAll(x => x.obsolete == false && x.type == 2);
                            }
                            else
                            {
                                list_item = GlobalData.list_global_item.FindAll(x => x.obsolete == false);
                            }
                            load_grid_control();
                        }
                        catch (Exception ex)
                        {
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }
    }
}
