/*
 * A ribbon form for entering or editing one purchase order: a header with supplier, order date,
 * expected delivery and notes sits above an editable grid of item lines. Loading fills the
 * supplier list and the header. Each supplier choice narrows the item list, rebuilds the grid and
 * caches that supplier's price-list rows in pricelist_toner, which the cell-change handler uses to
 * fill prices and work out line totals. Every save path runs dxValidationProvider1 first and then
 * save_purcahse, which returns the saved order ID or a code of 0 or below. The hidden labels
 * label_kit_id and label_status carry the order ID and status between saves.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using WELTETOR.OBJECT;
using DevExpress.XtraEditors.DXErrorProvider;
using System.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using WELTETOR.DB;
using Object_Json_File = WELTETOR.OBJECT.Object_Json_File;
namespace WELTETOR.GUI
{
    public partial class Entry_Sundry_Toner_Purchase : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Order to edit. When its ID is non-zero, Load copies its header into the controls.
        /// load_grid_control then loads its saved lines instead of building an empty table.
        /// </summary>
        public item_purchase toner_purchase_edit = new item_purchase();
        /// <summary>
        /// Price-list rows for the selected supplier, keyed by item_id and unit_id. The unit_id
        /// branch of the cell-change handler looks them up. The list is replaced only when the
        /// supplier's query returns at least one row.
        /// </summary>
        List<pricelist_item_details> pricelist_toner = new List<pricelist_item_details>();
        /// <summary>
        /// Built in code rather than by the designer. Its three rules are attached in
        /// load_validation, so Validate() only checks anything after Load has run.
        /// </summary>
        DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider();
        /// <summary>
        /// Items offered by the item lookup column, and the list that popup_grid_view and the
        /// cell-change handler search. It starts as all non-obsolete items and is narrowed to type
        /// 2 when a type-2 supplier is chosen.
        /// </summary>
        List<item> list_item = new List<item>();
        public Entry_Sundry_Toner_Purchase()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Wired to the "Save &amp;&amp; Close" ribbon button. It follows the same steps as
        /// barButtonItem_save_ItemClick, but closes the form once the save returns a positive ID.
        /// Nothing is saved while any validation rule fails.
        /// </summary>
        private void barButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
        {
            bool f = dxValidationProvider1.Validate();
            if (f == true)
            {
                comboBox_supplier.Focus();
                long result = save_purcahse();

                // A positive result is the order ID returned by
                // item_purchase_DB.save_item_purchase.
                if (result > 0)
                {
                    label_kit_id.Text = result.ToString();
                    XtraMessageBox.Show(Utilities.translate(Object_Json_File.Translate_List_Object.input.file,"entry_purchase_order_confirmation_save_message"), Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "success_message_header"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Close();
                }
                else
                {
                    // -7 comes from check_supplier_toner rejecting the lines for this supplier. -3
                    // (a unit that does not belong to its item) shows no message here. Any other
                    // value of 0 or below, such as 0 or -5, gets the generic error.
                    if (result == -7)
                    {
                        XtraMessageBox.Show(Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "entry_purchase_order_add_toner_to_wrong_supplier_error_message"), Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "message_error_header"), MessageBoxButtons.OK, MessageBoxIcon.Hand);

                    }
                    else if (result != -3)
                    {
                        XtraMessageBox.Show(Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "massege_error"), Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "message_error_header"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                   
                }
            }

        }
        /// <summary>
        /// Points each ribbon button's ImageUri at a file in the "icon" folder under
        /// Config.Folder_path, named by the icon class. barButtonItem3 is given no icon.
        /// </summary>
        public void load_icon()
        {
            String path = Config.Folder_path + "\\icon\\";
            barButtonItem_save.ImageUri.Uri = path + icon._save;
            barButtonItem_save_close.ImageUri.Uri = path + icon._save_close;
            barButtonItem_save_new.ImageUri.Uri = path + icon._save_new;
            barButtonItem_exit.ImageUri.Uri = path + icon._exit;
            barButtonItem2.ImageUri.Uri = path + icon._delete;
            barButtonItem1.ImageUri.Uri = path + icon._new;
        }
        /// <summary>
        /// Replaces the designer captions with translated text. If any lookup throws, the catch
        /// stops the method at that line, so the captions after it keep their designer text.
        /// </summary>
        public void translate_form()
        {
            try
            {
                this.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "entry_purchase_order");
                barButtonItem_exit.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "exit");
                barButtonItem_save.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "save");
                barButtonItem_save_close.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "save_close");
                barButtonItem2.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "delete");
                barButtonItem1.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "add");
                ribbonPageGroup_operations.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "operations");
               
                layoutControlItem_supplier.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "supplier");
                layoutControlItem_notes.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "notes");
                layoutControlItem_expected_delivery.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "expected_delivery");
                layoutControlItem_date.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "date");
                ribbonPageGroup_operations.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "operations");
                ribbonPageGroup_exit.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "exit");
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// The order of these steps matters. Setting the combo box DataSource in load_supplier
        /// selects the first supplier and raises SelectedIndexChanged. That handler builds the grid
        /// from list_item, so list_item must be filled before load_supplier runs.
        /// </summary>
        private void EntryCategoryForm_Load(object sender, EventArgs e)
        {
            translate_form();
          
            // A new order defaults to a delivery seven days after the moment the form loads. In
            // edit mode this value is overwritten by the saved value further down.
            dateEdit_expected_delivery.EditValue = DateTime.Now.AddDays(7);
            load_icon();
           
            // Must run after translate_form only in the sense that the rule texts are translated
            // here too. It must run before any save, because Validate() has no rules until it
            // does.
            load_validation();

            list_item = GlobalData.list_global_item.FindAll(x => x.obsolete == false);

            load_supplier();
           
            // Defaults for a new order: today's date, and status 1 in the hidden label_status.
            // save_purcahse later parses that label as the header status.
            dateEdit_date.EditValue = DateTime.Now;
            label_status.Text = "1";

            // Edit mode. Any ID other than 0 loads the saved header into the controls.
            if (toner_purchase_edit.ID != 0)
            {

                // Selecting the saved supplier raises SelectedIndexChanged again. Because
                // toner_purchase_edit.ID is set, load_grid_control then loads the saved lines, and
                // that supplier's price list is cached.
                comboBox_supplier.SelectedValue = toner_purchase_edit.supplier_id;

                // label_kit_id now holds the saved ID. save_purcahse therefore takes its edit
                // branch and sends this ID with the header.
                label_kit_id.Text = toner_purchase_edit.ID.ToString();
                dateEdit_date.EditValue = (Utilities.ConvertToDateTime(toner_purchase_edit.date));
                dateEdit_expected_delivery.EditValue = (Utilities.ConvertToDateTime(toner_purchase_edit.expected_delivery));
                label_status.Text = toner_purchase_edit.status.ToString();

                richTextBox_notes.Text = toner_purchase_edit.note;
            }
            comboBox_supplier.Focus();
        }
        /// <summary>
        /// Binds every supplier returned by SupplierDB.get_all_supplier(-1), showing company_name
        /// and using ID as the value. BeginUpdate/EndUpdate wrap the binding so the list is drawn
        /// once.
        /// </summary>
        public void load_supplier()
        {
            comboBox_supplier.BeginUpdate();
            comboBox_supplier.SuspendLayout();
            comboBox_supplier.DataSource = SupplierDB.get_all_supplier(-1);
            comboBox_supplier.DisplayMember = "company_name";
            comboBox_supplier.ValueMember = "ID"; ;
            comboBox_supplier.ResumeLayout();
            comboBox_supplier.EndUpdate();

            // Clears the selection that binding made. The user must pick a supplier, and
            // CustomValidationRule fails until one is picked. With SelectedItem null,
            // SelectedIndexChanged does nothing.
            comboBox_supplier.SelectedIndex = -1;
        }

        /// <summary>
        /// Registers three critical rules on dxValidationProvider1. Neither date editor may be
        /// blank, and the supplier combo box must have a selection.
        /// </summary>
        public void load_validation()
        {
            ConditionValidationRule cvalidation = new ConditionValidationRule();
            cvalidation.ConditionOperator = ConditionOperator.IsNotBlank;
            cvalidation.ErrorText = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "entry_purchase_order_mandatory_expected_date");
            cvalidation.ErrorType = ErrorType.Critical;
            dxValidationProvider1.SetValidationRule(dateEdit_expected_delivery, cvalidation);

            ConditionValidationRule cvalidation2 = new ConditionValidationRule();
            cvalidation2.ConditionOperator = ConditionOperator.IsNotBlank;
            cvalidation2.ErrorText = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "date");
            cvalidation2.ErrorType = ErrorType.Critical;
         
            dxValidationProvider1.SetValidationRule(dateEdit_date, cvalidation2);



            // CustomValidationRule is the nested class at the end of this form. It passes only
            // when the combo box has a selected index other than -1.
            CustomValidationRule rule2 = new CustomValidationRule { ErrorText = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "date"), ErrorType = ErrorType.Critical };
            dxValidationProvider1.SetValidationRule(comboBox_supplier, rule2);
        }
        /// <summary>
        /// Builds the grid each time a supplier is chosen. A saved order gets its lines from
        /// item_purchase_DB. A new order gets a fresh empty table with one blank row, so rows typed
        /// before a supplier change are dropped. It then attaches key handlers, lookup editors,
        /// column visibility, order and captions.
        /// </summary>
        public void load_grid_control()
        {
            if (toner_purchase_edit != null && toner_purchase_edit.ID>0)
            {

                gridControl_purchase.DataSource = item_purchase_DB.get_all_item_purchase_details_id(toner_purchase_edit.ID);


            }
            else
            {
                // DataTable.Columns.Add(name) creates string columns. Every cell therefore holds
                // text or DBNull, and the save code parses each value with Convert.
                DataTable dt2 = new DataTable();
                dt2.Columns.Add("ID");
                dt2.Columns.Add("item_id");
                dt2.Columns.Add("item_code");
                dt2.Columns.Add("unit_id");
                dt2.Columns.Add("price");
                dt2.Columns.Add("initial_qty");
                dt2.Columns.Add("remaining_qty");
                dt2.Columns.Add("total");
                dt2.Columns.Add("status");
                gridControl_purchase.DataSource = dt2;
                try
                {
                    (gridView_purchase.DataSource as DataTable).AcceptChanges();

                }
                catch (Exception ex)
                {

                }
                // Gives the user a blank row to type the first line into.
                gridView_purchase.AddNewRow();
            }
            // Each handler is removed before it is added. load_grid_control runs on every supplier
            // change, so this keeps each key handler attached only once; removing a handler that
            // is not attached does nothing.
            gridView_purchase.KeyUp -= new KeyEventHandler(gridViewKit_KeyUp);
            gridControl_purchase.ProcessGridKey -= new KeyEventHandler(gridViewKit_ProcessGridKey);
            gridView_purchase.KeyUp += new KeyEventHandler(gridViewKit_KeyUp);
            gridControl_purchase.ProcessGridKey += new KeyEventHandler(gridViewKit_ProcessGridKey);
            gridView_purchase.Columns["ID"].Visible = false;

            // A new item lookup is built on every call and bound to list_item as it is now. A
            // supplier change that narrows list_item therefore also narrows the choices.
            RepositoryItemSearchLookUpEdit edit_item_code = new RepositoryItemSearchLookUpEdit();
            edit_item_code.DataSource = list_item;
            edit_item_code.ValueMember = "ID";
            edit_item_code.DisplayMember = "description";
            gridView_purchase.Columns["item_id"].ColumnEdit = edit_item_code;
            edit_item_code.PopulateViewColumns();
            gridView_purchase.Columns["item_id"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;


            // The unit lookup lists all units from item_unit_DB. popup_grid_view filters it by the
            // focused row's item each time it opens.
            RepositoryItemSearchLookUpEdit Unit_edit = new RepositoryItemSearchLookUpEdit();
            Unit_edit.DataSource = item_unit_DB.get_all_item_unit();
            Unit_edit.ValueMember = "ID";
            Unit_edit.DisplayMember = "description";
            Unit_edit.PopulateViewColumns();
            Unit_edit.Popup += new EventHandler(popup_grid_view);
            gridView_purchase.Columns["unit_id"].ColumnEdit = Unit_edit;
            gridView_purchase.Columns["unit_id"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;


            // Hides every column, then shows only the chosen ones. initial_qty becomes visible
            // through its VisibleIndex. ID, status and remaining_qty stay hidden.
            foreach (GridColumn column in gridView_purchase.Columns)
            {
                column.Visible = false;
            }
            gridView_purchase.Columns["item_id"].Visible = true;
            gridView_purchase.Columns["item_code"].Visible = true;
            gridView_purchase.Columns["unit_id"].Visible = true;
            gridView_purchase.Columns["price"].Visible = true;
            gridView_purchase.Columns["remaining_qty"].Visible = false;
            gridView_purchase.Columns["total"].Visible = true;
            gridView_purchase.Columns["item_id"].VisibleIndex = 1;
            gridView_purchase.Columns["item_code"].VisibleIndex = 2;
            gridView_purchase.Columns["unit_id"].VisibleIndex = 3;
            gridView_purchase.Columns["price"].VisibleIndex = 4;
            gridView_purchase.Columns["initial_qty"].VisibleIndex = 5;
            gridView_purchase.Columns["total"].VisibleIndex = 7;



            gridView_purchase.Columns["item_id"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "toner_sundry");
            gridView_purchase.Columns["item_code"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "code");
            gridView_purchase.Columns["unit_id"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "unit");
            gridView_purchase.Columns["price"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "price");
            gridView_purchase.Columns["initial_qty"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "init_qty");
            gridView_purchase.Columns["remaining_qty"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "remaining_qty");
            gridView_purchase.Columns["total"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "total");
            edit_item_code.NullText = "";
            Unit_edit.NullText = "";

            // Shows only description and code in the item popup, and only description and amount
            // in the unit popup. The columns come from PopulateViewColumns on each editor's data
            // source.
            foreach (GridColumn column in edit_item_code.View.Columns)
            {
                column.Visible = false;
            }
            foreach (GridColumn column in Unit_edit.View.Columns)
            {
                column.Visible = false;
            }

            edit_item_code.View.Columns["description"].Visible = true;
            edit_item_code.View.Columns["code"].Visible = true;
            edit_item_code.View.Columns["description"].VisibleIndex = 1;
            edit_item_code.View.Columns["code"].VisibleIndex = 2;
            edit_item_code.View.Columns["code"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "code");
            Unit_edit.View.Columns["description"].Visible = true;
            edit_item_code.View.Columns["description"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "description");
            Unit_edit.View.Columns["description"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "description");
            Unit_edit.View.Columns["amount"].Visible = true;
            Unit_edit.View.Columns["amount"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "amount");
            Unit_edit.View.Columns["description"].VisibleIndex = 1;
            Unit_edit.View.Columns["amount"].VisibleIndex = 2;
            gridView_purchase.BestFitColumns();

            // Left-aligns every cell, which overrides the centred alignment set on item_id and
            // unit_id above.
            foreach (GridColumn column in gridView_purchase.Columns)
                column.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;

            // The price column stays visible only if the user holds the show_price_purchase_order
            // right or the user's ID is 500. A hidden price is still filled from the price list
            // and saved.
            access_rights_assignment show_price_access_rights_assignment = GlobalData.list_access_right.Find(x => x.access_rights_code == "show_price_purchase_order");
            if (show_price_access_rights_assignment == null && GlobalData.user.ID != 500)
            {
                gridView_purchase.Columns["price"].Visible = false;
            }
        }
        /// <summary>
        /// Runs when the unit lookup opens, and filters its units by the item on the first selected
        /// row. For a type-2 item the second assignment replaces the first, so only the
        /// related_item filter applies. For example, item 42 gives "[related_item] ==42", and a
        /// type-1 item gives "[type] ==1".
        /// </summary>
        private void popup_grid_view(object sender, EventArgs e)
        {
            try
            {
                int[] selectedRowHandles = gridView_purchase.GetSelectedRows();
                int value = selectedRowHandles[0];
                long item_id = Convert.ToInt64(gridView_purchase.GetRowCellValue(value, "item_id"));
                long type = list_item.Find(x => x.ID == item_id).type;
                if (type == 2)
                {
                    SearchLookUpEdit edit = sender as SearchLookUpEdit;
                    edit.Properties.View.ActiveFilterString = "[type] ==" + type.ToString();
                    edit.Properties.View.ActiveFilterString = "[related_item] ==" + item_id.ToString();
                    edit.Properties.View.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;

                }
                else
                {
                    SearchLookUpEdit edit = sender as SearchLookUpEdit;
                    edit.Properties.View.ActiveFilterString = "[type] ==" + type.ToString();
                    edit.Properties.View.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
                }
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Enter moves along each line: item_id, unit_id, price, initial_qty, total. Enter or Tab
        /// on total adds a new row and focuses its item_id cell. e.Handled stops the grid's own key
        /// handling in each case.
        /// </summary>
        void gridViewKit_ProcessGridKey(object sender, KeyEventArgs e)
        {
            try
            {
                if ((e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab) && gridView_purchase.FocusedColumn.FieldName.Equals("total"))
                {
                    // Focus goes to the supplier box before AddNewRow and then back to the grid
                    // view.
                    comboBox_supplier.Focus();
                    gridView_purchase.AddNewRow();
                    var view = gridControl_purchase.FocusedView as ColumnView;
                    var column = view.Columns["item_id"];
                    // Moves to the row handle one past the focused one before focusing item_id.
                    view.FocusedRowHandle = view.FocusedRowHandle + 1;
                    view.FocusedColumn = column;
                    view.Focus();
                    e.Handled = true;

                }
                else if (e.KeyCode == Keys.Return && gridView_purchase.FocusedColumn.FieldName.Equals("item_id"))
                {
                    var view = gridControl_purchase.FocusedView as ColumnView;
                    var column = view.Columns["unit_id"];
                    view.FocusedColumn = column;
                    view.Focus();
                    e.Handled = true;

                }


                else if (e.KeyCode == Keys.Return && gridView_purchase.FocusedColumn.FieldName.Equals("unit_id"))
                {
                    var view = gridControl_purchase.FocusedView as ColumnView;
                    var column = view.Columns["price"];
                    view.FocusedColumn = column;
                    view.Focus();
                    e.Handled = true;

                }


                else if (e.KeyCode == Keys.Return && gridView_purchase.FocusedColumn.FieldName.Equals("price"))
                {
                    var view = gridControl_purchase.FocusedView as ColumnView;
                    var column = view.Columns["initial_qty"];
                    view.FocusedColumn = column;
                    view.Focus();
                    e.Handled = true;

                }

                else if (e.KeyCode == Keys.Return && gridView_purchase.FocusedColumn.FieldName.Equals("initial_qty"))
                {
                    var view = gridControl_purchase.FocusedView as ColumnView;
                    var column = view.Columns["total"];
                    view.FocusedColumn = column;
                    view.Focus();
                    e.Handled = true;
                }

            }
            catch (Exception ex)
            {

            }
        }
        void gridViewKit_KeyUp(object sender, KeyEventArgs e)
        {

            // These reads happen before the try block. A null cell value is read as empty.
            string item_id_value_cell = Convert.ToString(gridView_purchase.GetFocusedRowCellValue("item_id"));
            string unit_id_value_cell = Convert.ToString(gridView_purchase.GetFocusedRowCellValue("unit_id"));

            try
            {
                // On reaching an empty item or unit cell, this opens the in-place editor and drops
                // its lookup popup. The user can then pick a value without clicking the cell. A
                // non-lookup active editor leaves edit null, and the catch absorbs the error.
                if (gridView_purchase.FocusedColumn.FieldName.Equals("item_id") && item_id_value_cell == "")
                {
                    e.Handled = true;
                    ((BaseView)gridView_purchase).ShowEditor();
                    SearchLookUpEdit edit = ((BaseView)gridView_purchase).ActiveEditor as SearchLookUpEdit;
                    edit.ShowPopup();
                    e.Handled = true;
                }
                else if (gridView_purchase.FocusedColumn.FieldName.Equals("unit_id") && unit_id_value_cell == "")
                {
                    e.Handled = true;
                    ((BaseView)gridView_purchase).ShowEditor();
                    SearchLookUpEdit edit = ((BaseView)gridView_purchase).ActiveEditor as SearchLookUpEdit;
                    edit.ShowPopup();
                    e.Handled = true;

                }


            }
            catch (Exception ex)
            {

            }

        }
        /// <summary>
        /// Wired to the "Save" button. It validates the header, saves, and keeps the form open.
        /// </summary>
        private void barButtonItem_save_ItemClick(object sender, ItemClickEventArgs e)
        {
            bool f = dxValidationProvider1.Validate();
            if (f == true)
            {
                comboBox_supplier.Focus();
                long result = save_purcahse();

                if (result > 0)
                {
                    // Storing the new ID in label_kit_id makes the next save send this ID and take
                    // the edit branch of save_purcahse. In that branch, lines removed from the
                    // grid are deactivated.
                    label_kit_id.Text = result.ToString();
                    XtraMessageBox.Show(Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "entry_purchase_order_confirmation_save_message"), Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "success_message_header"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    // Same result-code handling as the Save && Close handler: -7 and generic
                    // errors get messages, and -3 shows none.
                    if (result == -7)
                    {
                        XtraMessageBox.Show(Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "entry_purchase_order_add_toner_to_wrong_supplier_error_message"), Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "message_error_header"), MessageBoxButtons.OK, MessageBoxIcon.Hand);

                    }
                    else if (result != -3)
                    {
                        XtraMessageBox.Show(Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "massege_error"), Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "message_error_header"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                

                }
            }
        }
        /// <summary>
        /// Returns true at once for a type-1 supplier. Otherwise it returns false when any line's
        /// item has type 1. For example, a type-2 supplier with one type-2 line and one type-1 line
        /// returns false at the type-1 line, and the save then gives -7.
        /// </summary>
        public bool check_supplier_toner()
        {
            try
            {
                // With no supplier selected the cast yields null and supplier.type throws. The
                // catch then returns false, so save_purcahse gives -7.
                Supplier supplier = (Supplier)comboBox_supplier.SelectedItem;
                if (supplier.type == 1) return true;

                // Row index i of the DataTable is read as a grid row handle. The two match only
                // while the view is not sorted, filtered or grouped. The same holds for every loop
                // in save_purcahse.
                for (int i = 0; i < (gridControl_purchase.DataSource as DataTable).Rows.Count; i++)
                {
                    if (gridView_purchase.GetRowCellValue(i, "item_id").ToString() != "")
                    {

                        item_purchase_details details = new item_purchase_details();
                        details.item_id = Convert.ToInt64(gridView_purchase.GetRowCellValue(i, "item_id"));
                        // The type comes from all items, so an item marked obsolete since the
                        // order was saved still counts.
                        details.type = GlobalData.list_global_item.Find(x => x.ID == details.item_id).type;
                        if (details.type == 1)
                        {
                            return false;
                        }

                    }
                }

            }
            catch (Exception ex)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Checks suppliers against items and, for a saved order, deactivates lines removed from
        /// the grid. It then totals the lines, builds the header, checks dates and units, saves the
        /// header, and saves each line. Return values: the header ID on success; -7 for a supplier
        /// mismatch; -5 when delivery is before the order date; -3 for a unit that does not fit its
        /// item; 0 when an exception is thrown before the header is saved.
        /// </summary>
        public long save_purcahse()
        {
            long result = 0;

            try
            {
                this.richTextBox_notes.Focus();
                decimal total = new decimal();
                if (check_supplier_toner())
                {
                    // Edit branch, taken when label_kit_id holds a saved order ID rather than "0".
                    if (label_kit_id.Text != "0")
                    {
                        List<item_purchase_details> list_details_db = WELTETOR.DB.item_purchase_DB.get_all_item_purchase_list_details_id(Convert.ToInt64(label_kit_id.Text));
                        List<item_purchase_details> list_details_grid = new List<item_purchase_details>();
                        for (int i = 0; i < (gridControl_purchase.DataSource as DataTable).Rows.Count; i++)
                        {
                            if (gridView_purchase.GetRowCellValue(i, "item_id").ToString() != "")
                            {
                                item_purchase_details details = new item_purchase_details();
                                // result is still 0 here. These objects are only used to match IDs
                                // against the saved lines.
                                details.item_purchase_id = result;
                                details.item_id = Convert.ToInt64(gridView_purchase.GetRowCellValue(i, "item_id"));
                                details.item_code = Convert.ToString(gridView_purchase.GetRowCellValue(i, "item_code"));
                                details.price = Convert.ToDecimal(gridView_purchase.GetRowCellValue(i, "price"));
                                details.date_added = Utilities.ConvertToTimestamp(Convert.ToDateTime(dateEdit_date.EditValue));
                                details.is_active = true;
                                details.type = GlobalData.list_global_item.Find(x => x.ID == details.item_id).type;
                                details.added_by = GlobalData.user.ID;
                                // An empty status cell becomes 1.
                                details.status = Convert.ToInt64((gridView_purchase.GetRowCellValue(i, "status").ToString() == "") ? 1 : gridView_purchase.GetRowCellValue(i, "status"));
                                details.initial_qty = Convert.ToDecimal(gridView_purchase.GetRowCellValue(i, "initial_qty"));
                                details.remaining_qty = Convert.ToDecimal(gridView_purchase.GetRowCellValue(i, "remaining_qty"));
                                details.total = Convert.ToDecimal(gridView_purchase.GetRowCellValue(i, "total"));
                                details.unit_id = Convert.ToInt64(gridView_purchase.GetRowCellValue(i, "unit_id"));


                                // A row never saved has an empty ID cell and gets 0.
                                details.ID = Convert.ToInt64((gridView_purchase.GetRowCellValue(i, "ID").ToString() == "") ? 0 : gridView_purchase.GetRowCellValue(i, "ID"));
                              
                                    // Only saved lines that still have a unit and a quantity above
                                    // 0 count as kept. A saved line whose quantity was cleared to
                                    // 0 is deactivated by the loop below.
                                    if (details.ID > 0 && details.unit_id > 0 && details.initial_qty > 0)
                                {
                                    list_details_grid.Add(details);
                                }
                            }
                        }
                        // A saved line with no kept match in the grid, for example one removed
                        // with the Delete button, is written back with is_active false. This
                        // deactivation runs before the total, date and unit checks below.
                        foreach (item_purchase_details d_db in list_details_db)
                        {
                            item_purchase_details d_grid = list_details_grid.Find(x => x.ID == d_db.ID);
                            if (d_grid == null)
                            {
                                d_db.is_active = false;
                                item_purchase_DB.save_item_purchase_details(d_db);
                            }
                        }
                    }
                    // The order total is the sum of the total cells on rows with an item. For
                    // example, lines of 10.0 and 4.5 give 14.5. An item row whose total cell is
                    // empty makes Convert.ToDecimal throw, and the method returns 0.
                    for (int i = 0; i < (gridControl_purchase.DataSource as DataTable).Rows.Count; i++)
                    {
                        if (gridView_purchase.GetRowCellValue(i, "item_id").ToString() != "")
                        {
                            item_purchase_details details = new item_purchase_details();
                            details.total = Convert.ToDecimal(gridView_purchase.GetRowCellValue(i, "total"));

                            total += details.total;
                        }
                    }
                    item_purchase obj = new item_purchase();
                    // "0" for an order not yet saved; otherwise the ID from a previous save or
                    // from toner_purchase_edit.
                    obj.ID = Convert.ToInt64(label_kit_id.Text);
                    try
                    {
                        // If this cast throws, supplier_id keeps the value a new item_purchase
                        // starts with.
                        obj.supplier_id = (long)comboBox_supplier.SelectedValue;
                    }
                    catch (Exception e)
                    {
                    }
                    obj.is_active = true;
                    obj.note = richTextBox_notes.Text.Trim();
                    obj.type = 3;
                    // date_added is a dd/MM/yyyy string of the current time. date and
                    // expected_delivery go through Utilities.ConvertToTimestamp.
                    obj.date_added = DateTime.Now.ToString("dd/MM/yyyy");
                    obj.date = Utilities.ConvertToTimestamp(Convert.ToDateTime(dateEdit_date.EditValue));
                    obj.added_by = GlobalData.user.ID;
                    obj.status = Convert.ToInt64(label_status.Text);
                    obj.expected_delivery = Utilities.ConvertToTimestamp(Convert.ToDateTime(dateEdit_expected_delivery.EditValue));
                    obj.total = total;
                    // Both dates are converted back from their stored form to be compared. If
                    // either converts to null, the nullable < comparison is false and the check
                    // passes. A delivery date of the 8th against an order dated the 10th returns
                    // -5.
                    DateTime? expected_date = Utilities.ConvertToDateTime(obj.expected_delivery);
                    DateTime? order_date = Utilities.ConvertToDateTime(obj.date);
                    if (expected_date < order_date)
                    {
                        result = -5;
                        return result;
                    }
                    // Every item row's unit is checked against its item before anything is
                    // written, apart from any deactivation above. The first mismatch returns -3,
                    // so no header or line is saved.
                    for (int i = 0; i < (gridControl_purchase.DataSource as DataTable).Rows.Count; i++)
                    {
                        if (gridView_purchase.GetRowCellValue(i, "item_id").ToString() != "")
                        {
                            long unit_id = Convert.ToInt64(gridView_purchase.GetRowCellValue(i, "unit_id"));
                            long item_id = Convert.ToInt64(gridView_purchase.GetRowCellValue(i, "item_id"));
                            if (this.check_unit_sundry(item_id, unit_id) == false)
                            {
                                result = -3;
                                return result;
                            }
                        }
                    }



                    // A positive result is the order ID. The line loop below runs only in that
                    // case.
                    result = item_purchase_DB.save_item_purchase(obj);
                    if (result > 0)
                    {
                        List<item_purchase_details> list = new List<item_purchase_details>();
                        for (int i = 0; i < (gridControl_purchase.DataSource as DataTable).Rows.Count; i++)
                        {
                            if (gridView_purchase.GetRowCellValue(i, "item_id").ToString() != "")
                            {
                                item_purchase_details details = new item_purchase_details();
                                details.item_purchase_id = result;
                                details.item_id = Convert.ToInt64(gridView_purchase.GetRowCellValue(i, "item_id"));
                                details.item_code = Convert.ToString(gridView_purchase.GetRowCellValue(i, "item_code"));
                                details.price = Convert.ToDecimal(gridView_purchase.GetRowCellValue(i, "price"));
                                details.date_added = obj.date;
                                details.is_active = true;
                                details.type = GlobalData.list_global_item.Find(x => x.ID == details.item_id).type;
                                details.added_by = GlobalData.user.ID;
                                details.status = Convert.ToInt64((gridView_purchase.GetRowCellValue(i, "status").ToString() == "") ? 1 : gridView_purchase.GetRowCellValue(i, "status"));
                                details.initial_qty = Convert.ToDecimal(gridView_purchase.GetRowCellValue(i, "initial_qty"));
                                details.remaining_qty = Convert.ToDecimal(gridView_purchase.GetRowCellValue(i, "remaining_qty"));
                                details.total = Convert.ToDecimal(gridView_purchase.GetRowCellValue(i, "total"));
                                details.unit_id = Convert.ToInt64(gridView_purchase.GetRowCellValue(i, "unit_id"));


                                details.ID = Convert.ToInt64((gridView_purchase.GetRowCellValue(i, "ID").ToString() == "") ? 0 : gridView_purchase.GetRowCellValue(i, "ID"));
                                // Lines with a unit and an item above 0 are saved. Other item rows
                                // are skipped.
                                if (details.unit_id > 0 && details.item_id > 0)
                                {
                                    long result_details = item_purchase_DB.save_item_purchase_details(details);
                                    // The returned line ID is written into the hidden ID cell. A
                                    // later save from this form then sends that ID and counts the
                                    // line as kept.
                                    gridView_purchase.SetRowCellValue(i, "ID", result_details.ToString());
                                }
                            }
                        }
                    }
                }
                else
                {
                    result = -7;

                }
            }
            catch (Exception e)
            {
            }
            return result;
        }


        /// <summary>
        /// Wired to "Save &amp;&amp; New", which the designer sets to BarItemVisibility.Never, so
        /// it is not shown on the ribbon. Unlike the other save paths, it shows the generic error
        /// for every result of 0 or below, -3 and -7 included.
        /// </summary>
        private void barButtonItem_save_new_ItemClick(object sender, ItemClickEventArgs e)
        {
            bool f = dxValidationProvider1.Validate();
            if (f == true)
            {
                comboBox_supplier.Focus();
                long result = save_purcahse();

                if (result > 0)
                {

                    XtraMessageBox.Show(Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "entry_purchase_order_confirmation_save_message"), Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "success_message_header"), MessageBoxButtons.OK, MessageBoxIcon.Information);

                    clear_data();
                }
                else
                {
                    XtraMessageBox.Show(Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "massege_error"), Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "message_error_header"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }
        public void clear_data()
        {
          
        }
        /// <summary>
        /// KeyPreview is set on the form, so these keys reach the form before the focused control.
        /// F12 runs the Save &amp;&amp; Close steps but shows no message when the result is 0 or
        /// below.
        /// </summary>
        private void EntryKitForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F12)
            {
                bool f = dxValidationProvider1.Validate();
                if (f == true)
                {
                    comboBox_supplier.Focus();
                    long result = save_purcahse();

                    if (result > 0)
                    {
                        label_kit_id.Text = result.ToString();
                        XtraMessageBox.Show(Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "entry_purchase_order_confirmation_save_message"), Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "success_message_header"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.Close();
                    }


                }
            }
            else if (e.KeyCode == Keys.Return && !gridView_purchase.IsFocusedView && !richTextBox_notes.ContainsFocus)
            {
                // Enter outside the grid and the notes box is turned into Tab, moving focus to the
                // next control.
                System.Windows.Forms.SendKeys.Send("{TAB}");
            }
            else if (e.KeyCode == Keys.Return && !gridView_purchase.IsFocusedView && richTextBox_notes.ContainsFocus)
            {

                // Enter while the notes box has focus jumps to the item cell of the grid's first
                // row.
                var view = gridControl_purchase.FocusedView as ColumnView;
                var column = view.Columns["item_id"];
                view.FocusedRowHandle = 0;
                view.FocusedColumn = column;
                view.Focus();
                e.Handled = true;
            }
        }

        private void ribbon_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Adds a blank line to the grid.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            gridView_purchase.AddNewRow();

        }

        /// <summary>
        /// Asks for confirmation. Any answer other than No deletes the first selected row. With no
        /// selection, the index access throws and the catch leaves the grid unchanged. A deleted
        /// line that was already saved is deactivated by the next save.
        /// </summary>
        private void barButtonItem2_ItemClick_1(object sender, ItemClickEventArgs e)
        {
            DialogResult dlr = XtraMessageBox.Show(Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "entry_purchase_order_delete_message_warnning"), Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "information_message_header"), MessageBoxButtons.YesNo);
            if (dlr != DialogResult.No)
            {
                try
                {
                    int[] selectedRowHandles = gridView_purchase.GetSelectedRows();
                    int value = selectedRowHandles[0];
                    gridView_purchase.DeleteRow(value);

                }
                catch (Exception ex)
                {

                }
            }
        }

        private void textEdit_description_Leave(object sender, EventArgs e)
        {
            dxValidationProvider1.Validate();
        }

        /// <summary>
        /// Ignores a cleared selection and suppliers with ID 0. A type-2 supplier limits list_item
        /// to non-obsolete type-2 items, and any other supplier gets all non-obsolete items. The
        /// grid is rebuilt from that list, and the supplier's price list is cached afterwards.
        /// </summary>
        private void comboBox_supplier_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (comboBox_supplier.SelectedItem != null)
                {
                    Supplier supplier = (Supplier)comboBox_supplier.SelectedItem;
                    if (supplier.ID != 0)
                    {
                        try
                        {
                            if (supplier.type == 2)
                            {
                                list_item = GlobalData.list_global_item.FindAll(x => x.obsolete == false && x.type == 2);
                            }
                            else
                            {
                                list_item = GlobalData.list_global_item.FindAll(x => x.obsolete == false);
                            }

                            // A failure while rebuilding the grid is swallowed on its own, so the
                            // price list below is still loaded.
                            this.load_grid_control();
                        }
                        catch (Exception ex)
                        {
                        }
                        // The supplier's price-list rows are read from pricelist_item_DB.
                        DataTable dt = WELTETOR.DB.pricelist_item_DB.get_price_list_item_toner_sundry_supplier_id(supplier.ID);

                        if (dt != null && dt.Rows.Count > 0)
                        {

                            // Each row becomes a pricelist_item_details. date_added is parsed as
                            // en-GB text and reformatted as dd/MM/yyyy. Field<long> and
                            // Field<decimal> throw if the column types differ; the outer catch
                            // then leaves pricelist_toner unchanged.
                            pricelist_toner = (from DataRow r in dt.AsEnumerable()
                                               select new pricelist_item_details
                                               {
                                                   ID = r.Field<long>("ID"),
                                                   price = Convert.ToDecimal(r.Field<decimal>("price")),
                                                   item_id = r.Field<long>("item_id"),
                                                   date_added = Convert.ToDateTime(((r.Field<string>("date_added"))), new System.Globalization.CultureInfo("en-GB")).ToString("dd/MM/yyyy"),
                                                   unit_id = r.Field<long>("unit_id"),
                                                   pricelist_item_id = r.Field<long>("pricelist_item_id"),

                                                   added_by = r.Field<long>("added_by")
                                               }).ToList();

                        }




                    }
                }
            }
            catch (Exception ex)
            {
            }

        }

        /// <summary>
        /// Keeps a line consistent as cells change, always acting on the first selected row.
        /// SetRowCellValue raises this event again, so the edits cascade. Choosing an item sets its
        /// code and resets the unit to 0. A non-zero unit sets the price from pricelist_toner, or 0
        /// if none is found. A price or quantity change recomputes total, so quantity 4 and price
        /// 2.5 give "10.0".
        /// </summary>
        private void gridView_price_list_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                // Values are read before any branch runs, so each nested call sees the cells as
                // they are after the previous SetRowCellValue.
                int[] selectedRowHandles = gridView_purchase.GetSelectedRows();
                long unit_select = Convert.ToInt64((gridView_purchase.GetRowCellValue(selectedRowHandles[0], "unit_id").ToString() == "") ? 0 : gridView_purchase.GetRowCellValue(selectedRowHandles[0], "unit_id"));
                decimal init_qty = Convert.ToDecimal((gridView_purchase.GetRowCellValue(selectedRowHandles[0], "initial_qty").ToString() == "") ? 0 : gridView_purchase.GetRowCellValue(selectedRowHandles[0], "initial_qty"));
                decimal price = Convert.ToDecimal((gridView_purchase.GetRowCellValue(selectedRowHandles[0], "price").ToString() == "") ? 0 : gridView_purchase.GetRowCellValue(selectedRowHandles[0], "price"));
                decimal total = Convert.ToDecimal((gridView_purchase.GetRowCellValue(selectedRowHandles[0], "total").ToString() == "") ? 0 : gridView_purchase.GetRowCellValue(selectedRowHandles[0], "total"));
                if (e.Column.FieldName == "item_id")
                {
                    long toner_select = Convert.ToInt64((gridView_purchase.GetRowCellValue(selectedRowHandles[0], "item_id").ToString() == "") ? 0 : gridView_purchase.GetRowCellValue(selectedRowHandles[0], "item_id"));
                    item item = list_item.Find(x => x.ID == toner_select);
                    // The item is found in list_item. An item not in that list makes item.code
                    // throw, and the catch leaves the code and unit cells unchanged.
                    gridView_purchase.SetRowCellValue(selectedRowHandles[0], gridView_purchase.Columns["item_code"], item.code.ToString());
                    gridView_purchase.SetRowCellValue(selectedRowHandles[0], gridView_purchase.Columns["unit_id"], 0);

                }
                if (e.Column.FieldName == "unit_id" && unit_select != 0)
                {
                    long item_select = Convert.ToInt64(gridView_purchase.GetRowCellValue(selectedRowHandles[0], "item_id"));
                    pricelist_item_details pi = pricelist_toner.Find(x => x.item_id == item_select && x.unit_id == unit_select);
                    if (pi != null)
                        gridView_purchase.SetRowCellValue(selectedRowHandles[0], gridView_purchase.Columns["price"], pi.price.ToString());
                    else
                        gridView_purchase.SetRowCellValue(selectedRowHandles[0], gridView_purchase.Columns["price"], 0);

                }
                else
                      if (e.Column.FieldName == "price" && init_qty != 0)
                {
                    decimal price_cell = Convert.ToDecimal((gridView_purchase.GetRowCellValue(selectedRowHandles[0], "price").ToString() == "") ? 0 : gridView_purchase.GetRowCellValue(selectedRowHandles[0], "price"));
                    gridView_purchase.SetRowCellValue(selectedRowHandles[0], gridView_purchase.Columns["total"], (init_qty * price_cell).ToString());
                }
                else
                       if (e.Column.FieldName == "initial_qty" && init_qty != 0)
                {
                    // A new quantity also becomes remaining_qty, so a fresh line starts fully
                    // outstanding.
                    gridView_purchase.SetRowCellValue(selectedRowHandles[0], gridView_purchase.Columns["remaining_qty"], (init_qty).ToString());
                    decimal price_cell = Convert.ToDecimal(gridView_purchase.GetRowCellValue(selectedRowHandles[0], "price"));
                    gridView_purchase.SetRowCellValue(selectedRowHandles[0], gridView_purchase.Columns["total"], (init_qty * price_cell).ToString());
                }
                else if (e.Column.FieldName == "total" && init_qty != 0 && price != 0)
                {
                    // A hand-typed total that differs from price × quantity is reset. The reset
                    // raises this event again, where the values now agree and nothing more
                    // changes.
                    if (total != (price * init_qty))
                    {
                        decimal price_cell = Convert.ToDecimal((gridView_purchase.GetRowCellValue(selectedRowHandles[0], "price").ToString() == "") ? 0 : gridView_purchase.GetRowCellValue(selectedRowHandles[0], "price"));
                        gridView_purchase.SetRowCellValue(selectedRowHandles[0], gridView_purchase.Columns["total"], (init_qty * price_cell).ToString());
                    }
                }

            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Checks the focused row when the grid leaves it: an item and a unit are required, price
        /// and total may not be negative, and quantity must be above 0. Each failing column is
        /// marked, and e.Valid false keeps focus on the row. The method returns early while the row
        /// is still a new DataRowView. A focused row that is not a DataRowView makes the cast
        /// throw, and the row passes.
        /// </summary>
        private void gridView_purchase_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            try
            {
                var currView = (DataRowView)gridView_purchase.GetFocusedRow();
                if (currView.IsNew) return;
                GridView view = sender as GridView;
                GridColumn column = view.Columns["item_id"];
                long item_id = Convert.ToInt64(view.GetRowCellValue(view.FocusedRowHandle, column).ToString().Equals("") ? (object)0 : view.GetRowCellValue(view.FocusedRowHandle, column));

                if (item_id == 0)
                {
                    view.SetColumnError(column, Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "entry_purchase_order_mandatory_toner_sundry"));
                    view.SetColumnError(null, "Invalid data");
                    e.Valid = false;
                }
                GridColumn column_unit = view.Columns["unit_id"];
                long unit_id = Convert.ToInt64(view.GetRowCellValue(view.FocusedRowHandle, column_unit).ToString().Equals("") ? (object)0 : view.GetRowCellValue(view.FocusedRowHandle, column_unit));

                if (Convert.ToInt64(unit_id) == 0)
                {
                    view.SetColumnError(column_unit, Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "entry_purchase_order_mandatory_unit"));
                    view.SetColumnError(null, "Invalid data");
                    e.Valid = false;
                }

                GridColumn column_price = view.Columns["price"];
                decimal price = Convert.ToDecimal(view.GetRowCellValue(view.FocusedRowHandle, column_price).ToString().Equals("") ? (object)0 : view.GetRowCellValue(view.FocusedRowHandle, column_price));
                if (price < 0)
                {
                    view.SetColumnError(column_price, Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "entry_purchase_order_mandatory_price"));
                    view.SetColumnError(null, "Invalid data");
                    e.Valid = false;
                }

                

                GridColumn column_qty = view.Columns["initial_qty"];
                decimal qty = Convert.ToDecimal(view.GetRowCellValue(view.FocusedRowHandle, column_qty).ToString().Equals("") ? (object)0 : view.GetRowCellValue(view.FocusedRowHandle, column_qty));

                if (qty <= 0)
                {
                    view.SetColumnError(column_qty, Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "entry_purchase_order_mandatory_qty"));
                    view.SetColumnError(null, "Invalid data");
                    e.Valid = false;
                }

                GridColumn column_total = view.Columns["total"];
                decimal total_amount = Convert.ToDecimal(view.GetRowCellValue(view.FocusedRowHandle, column_total).ToString().Equals("") ? (object)0 : view.GetRowCellValue(view.FocusedRowHandle, column_total));

                if (total_amount < 0)
                {
                    view.SetColumnError(column_total, Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "entry_purchase_order_mandatory_total"));
                    view.SetColumnError(null, "Invalid data");
                    e.Valid = false;
                }

            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// For a type-2 item, the unit must be among that item's sundry units from UnitSundryDB.
        /// For any other item, or an ID not in the global list, the unit must be among all toner
        /// units. Any exception returns false, which save_purcahse turns into -3.
        /// </summary>
        private bool check_unit_sundry(long item_id, long unit_id)
        {
            try
            {
                item item = GlobalData.list_global_item.Find(x => x.type == 2 && x.ID == item_id);
                if (item != null)
                { List<Unit_Sundry> list = UnitSundryDB.get_all_unit_sundry_list_id(item.ID);

                    Unit_Sundry unit_sundry = list.Find(x => x.ID == unit_id);
                    if (unit_sundry != null)
                    {
                        return true;
                    } else return false;
                }
                else
                {
                    List<Unit_Toner> list = UnitTonerDB.get_all_unit_toner();

                    Unit_Toner unit_toner = list.Find(x => x.ID == unit_id);
                    if (unit_toner != null)
                    {
                        return true;
                    } else return false;
                }
            }
            catch (Exception ex)
            {
                return false;
            }
        }
        /// <summary>
        /// Also moves focus from item_id to unit_id on Enter; gridViewKit_ProcessGridKey makes the
        /// same step.
        /// </summary>
        private void gridView_purchase_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && gridView_purchase.FocusedColumn == gridView_purchase.Columns["item_id"])
            {
                gridView_purchase.FocusedColumn = gridView_purchase.Columns["unit_id"];
            }
        }

        /// <summary>
        /// Wired to the "Exit" button. It closes the form without saving.
        /// </summary>
        private void barButtonItem4_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Running validation when focus leaves the supplier box shows the error icons at once.
        /// </summary>
        private void comboBox_supplier_Leave(object sender, EventArgs e)
        {
            dxValidationProvider1.Validate();
        }

        /// <summary>
        /// Cancelling keeps focus in the supplier box until a supplier is chosen.
        /// </summary>
        private void comboBox_supplier_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (comboBox_supplier.SelectedIndex < 0)
                e.Cancel = true;
    
        }
        /// <summary>
        /// Sets ExceptionMode.Ignore and puts the default error icon with a blank error text on the
        /// open editor. If no editor is open, ActiveEditor is null and the catch absorbs the error.
        /// </summary>
        private void gridView_purchase_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            try
            {
                e.ExceptionMode = ExceptionMode.Ignore;
                GridView view = sender as GridView;
                view.ActiveEditor.ErrorIcon = DevExpress.XtraEditors.BaseEdit.DefaultErrorIcon;
                view.ActiveEditor.ErrorText = " ";
            }
            catch (Exception ex)
            {

            }

        }
        /// <summary>
        /// Fails for any control that is not a ComboBox, and for a ComboBox with no selection;
        /// passes otherwise.
        /// </summary>
        public class CustomValidationRule : DevExpress.XtraEditors.DXErrorProvider.ValidationRule
        {
            public override bool Validate(Control control, object value)
            {
                ComboBox edit = control as ComboBox;
                if (edit == null || edit.SelectedIndex == -1) return false; else return true;
            }

        }
    }
}
