/*
 * Lets the user enter or revise one supplier's price list for sundry items in an editable grid and
 * save it. Load translates captions, sets icons, caches the non-obsolete sundry items in
 * list_sundry, binds the supplier combo and hides the bulk and import buttons when the user lacks
 * those rights. Choosing a supplier raises comboBox_supplier_SelectedIndexChanged, which puts the
 * stored header id into the hidden label_kit_id and the stored date into dateEdit_date, then
 * rebuilds the grid through load_grid_control. Rows come from typing, from the bulk price dialog
 * or from an Excel import, and ValidateRow rejects a second row with the same item and unit. All
 * four save paths run dxValidationProvider1.Validate, then save_pricelist, which writes the header
 * and then each complete row, and then branch on the id it returns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using WELTETOR.DB;
using WELTETOR.OBJECT;
using DevExpress.XtraEditors.DXErrorProvider;
using System.Drawing.Printing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraSplashScreen;
using Object_Json_File = WELTETOR.OBJECT.Object_Json_File;


namespace WELTETOR.GUI
{
    /// <summary>
    /// Ribbon form whose header state lives in label_kit_id, comboBox_supplier and dateEdit_date,
    /// and whose lines live in the DataTable bound to gridControl_price_list. save_pricelist reads
    /// all of them at save time, so anything that replaces the grid's data source, such as a
    /// supplier change, also replaces the lines that will be saved.
    /// </summary>
    public class EntryPricelistForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Supplier to preselect, set by the caller before the form loads. When its ID is non-zero
        /// the load handler selects it in the combo, which raises SelectedIndexChanged and loads
        /// that supplier's stored list.
        /// </summary>
        public OBJECT.Supplier supplier = new Supplier();
        /// <summary>
        /// Checked at the start of every save path. When Validate returns false, the save is
        /// skipped and this form shows no message of its own.
        /// </summary>
        DXValidationProvider dxValidationProvider1 = new DXValidationProvider();  
        /// <summary>
        /// Sundry items that are not obsolete, taken from GlobalData.list_global_item on load. This
        /// list is the data source of the grid's item lookup and the list the Excel import matches
        /// codes against, so an obsolete item can't be picked, and the import also requires
        /// is_active.
        /// </summary>
        List<OBJECT.item> list_sundry = new List<OBJECT.item>();

        public EntryPricelistForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Save &amp; Close handler, wired to barButtonItem_save_close in InitializeComponent. On a
        /// valid form it saves, and when save_pricelist returns a positive id it closes the form
        /// before showing the success box. A zero id keeps the form open and shows the translated
        /// error message.
        /// </summary>
        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            bool isvalid = dxValidationProvider1.Validate();
             if (isvalid)
            {
                // Moving focus to the supplier combo takes it away from the grid, so a cell still
                // being edited is closed and its value is written to the row before save_pricelist
                // reads the rows. The other save paths repeat this step.
                comboBox_supplier.Focus();
                long id = save_pricelist();
                if (id > 0)
                {
                    this.Close();
                    DevExpress.XtraEditors.XtraMessageBox.Show(Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "entry_sundry_price_list_save_confirmation_message"), Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "success_message_header"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);           
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "massege_error"), Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "message_error_header"), MessageBoxButtons.OK, MessageBoxIcon.Error);  
                }
            }
        }

        /// <summary>
        /// Builds each ribbon icon path as Config.Folder_path followed by the "icon" folder and the
        /// file name from the icon class, and assigns it to the button's ImageUri.Uri.
        /// </summary>
        public void load_icon()
        {
            string folder = Config.Folder_path + "\\" + "icon" + "\\";
            barButtonItem_save.ImageUri.Uri = folder + icon._save;
            barButtonItem_save_close.ImageUri.Uri = folder + icon._save_close;
            barButtonItem_save_new.ImageUri.Uri = folder + icon._save_new;
        
            barButtonItem_exit.ImageUri.Uri = folder + icon._exit;
           
            barButtonItem1.ImageUri.Uri = folder + icon._bulk_price_list ;
            barButtonItem_add_row.ImageUri.Uri = folder + icon._new;
            barButtonItem_import.ImageUri.Uri = folder + icon._import_excel;
        }

        /// <summary>
        /// Sets the form title, ribbon captions and layout labels from the translation file. The
        /// single try covers every line, so if one lookup throws, the captions after it keep their
        /// designer text and the form still opens.
        /// </summary>
        public void translate_form()
        {
            try
            {
                this.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "entry_sundry_price_list");
           
                barButtonItem_save.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "save");
                barButtonItem_save_close.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "save_close");
                barButtonItem_save_new.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "save_new");
                barButtonItem_exit.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "exit");
                barButtonItem_bulk.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "bulk_add_price_list");
                barButtonItem_add_row.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "add_row");

                layoutControlItem_supplier.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "supplier");
                layoutControlItem_date.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "date");
                ribbonPageGroup_operations2.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "operations");
                barButtonItem_import.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "import_price_list");
                ribbonPageGroup_operation.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "operations");
                ribbonPageGroup_operations2.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "operations");
                ribbonPageGroup_exit.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "exit");
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Load handler, wired to this form's Load event despite its name. The order matters:
        /// translations and icons come first, then list_sundry, then the supplier binding, then the
        /// date and the preselected supplier, and last the access checks that hide buttons.
        /// </summary>
        private void EntryCategoryForm_Load(object sender, EventArgs e)
        {
            translate_form();
            load_icon();
            // Filled before load_supplier because binding the combo can raise
            // SelectedIndexChanged, and the grid that handler builds uses list_sundry as its item
            // lookup source.
            list_sundry = GlobalData.list_global_item.FindAll(x => x.type == (long)type_description.sundry && x.obsolete == false);
            load_supplier();
            // Today is set before the preselection. When the preselected supplier has a stored
            // list, the date that SelectedIndexChanged parses from it then overwrites today.
            dateEdit_date.EditValue = DateTime.Now;
            if (supplier.ID != 0) { comboBox_supplier.SelectedValue = supplier.ID;}
            // The user with ID 500 keeps both buttons. Any other user loses the bulk or the import
            // button when GlobalData.list_access_right has no entry with the matching code.
            if (GlobalData.user.ID != 500)
            {
                access_rights_assignment bulk = GlobalData.list_access_right.Find(x => x.access_rights_code == "add_edit_price_bulk");
                if (bulk == null) { barButtonItem_bulk.Visibility = DevExpress.XtraBars.BarItemVisibility.Never; }
                access_rights_assignment import_export = GlobalData.list_access_right.Find(x => x.access_rights_code == "import_export_pricelist");
                if (import_export == null) { barButtonItem_import.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;  }
            }
            comboBox_supplier.Focus();
        }

        /// <summary>
        /// Binds the combo to SupplierDB.get_all_supplier(-1), showing company_name and returning
        /// ID as SelectedValue. The binding runs inside BeginUpdate and SuspendLayout so the combo
        /// redraws once.
        /// </summary>
        public void load_supplier()
        {
            comboBox_supplier.BeginUpdate();
            comboBox_supplier.SuspendLayout();
            comboBox_supplier.DataSource = SupplierDB.get_all_supplier(-1);
            comboBox_supplier.DisplayMember = "company_name";
            comboBox_supplier.ValueMember = "ID";
            comboBox_supplier.ResumeLayout();
            comboBox_supplier.EndUpdate();
            // Index -1 leaves no supplier chosen. SelectedIndexChanged then fails its cast and
            // does nothing, and the import refuses to run until the user picks a supplier.
            comboBox_supplier.SelectedIndex = -1;
        }

        public void load_validation()
        { 
         
        }

        /// <summary>
        /// Rebinds the grid to dt when it has rows, otherwise to a fresh empty table, then rebuilds
        /// the columns and lookup editors from scratch. Four columns end up visible, in the order
        /// item (1), code (2), unit (3) and price (4). ID stays hidden but carries the stored line
        /// id that save_pricelist sends back. The method always ends with AddNewRow, so the user
        /// gets an empty row to type into.
        /// </summary>
        public void load_grid_control(DataTable dt)
        {
            if (dt != null && dt.Rows.Count > 0) { gridControl_price_list.DataSource = dt; }
            else
            {
                // An empty table means no stored lines, so the header id goes back to "0". This
                // also happens when SelectedIndexChanged found a header but no detail rows, right
                // after it set the label to that header's id, so the next save sends header ID 0.
                label_kit_id.Text = "0";
                // Columns added by name only are typed as string, so the cells hold text, and
                // save_pricelist converts them with Convert.ToInt64 and Convert.ToDecimal.
                System.Data.DataTable dt1 = new System.Data.DataTable();
                dt1.Columns.Add("ID");
                dt1.Columns.Add("item_id");
                dt1.Columns.Add("item_code");
                dt1.Columns.Add("unit_id");
                dt1.Columns.Add("price");
                gridControl_price_list.DataSource = dt1;
                // AcceptChanges marks the empty table as unchanged. An exception here is ignored
                // and setup continues.
                try { (gridView_price_list.DataSource as DataTable).AcceptChanges(); }
                catch (Exception) { }
                // Only an empty but non-null table reaches this line. SelectedIndexChanged passes
                // null instead, so from there only the AddNewRow at the end of this method runs.
                if (dt != null && dt.Rows.Count == 0) { gridView_price_list.AddNewRow(); }  
            }
            // Every column is hidden first, and the lines below show just the wanted ones, so any
            // other columns the bound table has stay hidden.
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in gridView_price_list.Columns) { column.Visible = false; }
            // This handler is removed before it is attached, so after several supplier changes one
            // Enter key still runs it once.
            gridControl_price_list.ProcessGridKey -= new KeyEventHandler(gridViewKit_ProcessGridKey);
            gridControl_price_list.ProcessGridKey += new KeyEventHandler(gridViewKit_ProcessGridKey);
            gridView_price_list.OptionsNavigation.EnterMoveNextColumn = true;
            gridView_price_list.Columns["ID"].Visible = false;

            // Item lookup: the cell stores the item ID and shows its description, chosen from
            // list_sundry. A new editor is created on each call of this method.
            RepositoryItemSearchLookUpEdit repositoryItemSearchLookUpEdit_sundry = new RepositoryItemSearchLookUpEdit();
            repositoryItemSearchLookUpEdit_sundry.DataSource = list_sundry; 
            repositoryItemSearchLookUpEdit_sundry.ValueMember = "ID";
            repositoryItemSearchLookUpEdit_sundry.DisplayMember = "description"; 
            gridView_price_list.Columns["item_id"].ColumnEdit = repositoryItemSearchLookUpEdit_sundry;
            gridView_price_list.Columns["item_id"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridView_price_list.OptionsNavigation.EnterMoveNextColumn = true;

            // Unit lookup over all units from UnitSundryDB. Each time the popup opens,
            // popup_grid_view narrows it to the units of the row's item.
            RepositoryItemSearchLookUpEdit repositoryItemSearchLookUpEdit_unit = new RepositoryItemSearchLookUpEdit();
            repositoryItemSearchLookUpEdit_unit.DataSource = UnitSundryDB.get_all_unit_sundry();
            repositoryItemSearchLookUpEdit_unit.ValueMember = "ID";
            repositoryItemSearchLookUpEdit_unit.DisplayMember = "description";
            repositoryItemSearchLookUpEdit_unit.Popup += new EventHandler(popup_grid_view);
            gridView_price_list.Columns["unit_id"].ColumnEdit = repositoryItemSearchLookUpEdit_unit;
            gridView_price_list.Columns["unit_id"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
   
            // PopulateViewColumns creates the popup view columns from the data sources. The
            // "description" and "amount_in_piece" columns must exist before they are looked up by
            // name below, or those lookups find no column and the setup throws.
            repositoryItemSearchLookUpEdit_unit.PopulateViewColumns();
            repositoryItemSearchLookUpEdit_sundry.PopulateViewColumns();

            gridView_price_list.Columns["price"].Visible = true;
            gridView_price_list.Columns["item_id"].Visible = true;
            gridView_price_list.Columns["unit_id"].Visible = true;
            gridView_price_list.Columns["price"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "price");
            gridView_price_list.Columns["item_id"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "sundry");
            gridView_price_list.Columns["unit_id"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "unit");
            gridView_price_list.Columns["item_code"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "code");
   
            // Setting a VisibleIndex of 1 or more also makes item_code visible, although the loop
            // above hid it. It is read-only because CellValueChanged fills it from the chosen
            // item.
            gridView_price_list.Columns["item_id"].VisibleIndex = 1;
            
            gridView_price_list.Columns["item_code"].VisibleIndex = 2;
            gridView_price_list.Columns["item_code"].OptionsColumn.ReadOnly = true;
            gridView_price_list.Columns["unit_id"].VisibleIndex = 3;
            gridView_price_list.Columns["price"].VisibleIndex = 4;
           

            (repositoryItemSearchLookUpEdit_sundry.View as DevExpress.XtraGrid.Views.Base.ColumnView).Columns["description"].Visible = true;
            (repositoryItemSearchLookUpEdit_unit.View as DevExpress.XtraGrid.Views.Base.ColumnView).Columns["description"].Visible = true;
            (repositoryItemSearchLookUpEdit_unit.View as DevExpress.XtraGrid.Views.Base.ColumnView).Columns["amount_in_piece"].Visible = true;
      

            // An empty NullText makes cells without a value appear blank.
            repositoryItemSearchLookUpEdit_sundry.NullText = "";
            repositoryItemSearchLookUpEdit_unit.NullText = "";
            // Appends the new row that the user starts typing in.
            gridView_price_list.AddNewRow();
            gridView_price_list.OptionsNavigation.EnterMoveNextColumn = true;
            gridView_price_list.Columns["item_id"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "sundry");
            gridView_price_list.Columns["price"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "price");
            gridView_price_list.Columns["unit_id"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "unit");
            // The popups show only description, and for units also amount_in_piece under the
            // "formula" caption, in that order. Every other column of the item and unit objects is
            // hidden.
            foreach (DevExpress.XtraGrid.Columns.GridColumn column_grid in (repositoryItemSearchLookUpEdit_sundry.View as DevExpress.XtraGrid.Views.Base.ColumnView).Columns) { column_grid.Visible = false; }
            foreach (DevExpress.XtraGrid.Columns.GridColumn column_grid in (repositoryItemSearchLookUpEdit_unit.View as DevExpress.XtraGrid.Views.Base.ColumnView).Columns) { column_grid.Visible = false; }
            (repositoryItemSearchLookUpEdit_sundry.View as DevExpress.XtraGrid.Views.Base.ColumnView).Columns["description"].Visible = true;
            (repositoryItemSearchLookUpEdit_unit.View as DevExpress.XtraGrid.Views.Base.ColumnView).Columns["description"].Visible = true;
            (repositoryItemSearchLookUpEdit_sundry.View as DevExpress.XtraGrid.Views.Base.ColumnView).Columns["description"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "description");
            (repositoryItemSearchLookUpEdit_unit.View as DevExpress.XtraGrid.Views.Base.ColumnView).Columns["description"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "description");
            (repositoryItemSearchLookUpEdit_unit.View as DevExpress.XtraGrid.Views.Base.ColumnView).Columns["amount_in_piece"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "formula");
            (repositoryItemSearchLookUpEdit_unit.View as DevExpress.XtraGrid.Views.Base.ColumnView).Columns["amount_in_piece"].Visible = true;
            (repositoryItemSearchLookUpEdit_unit.View as DevExpress.XtraGrid.Views.Base.ColumnView).Columns["description"].VisibleIndex = 1;
            (repositoryItemSearchLookUpEdit_unit.View as DevExpress.XtraGrid.Views.Base.ColumnView).Columns["amount_in_piece"].VisibleIndex = 2;
           

            // Columns are sized to their content first, then every cell is left aligned, which
            // overrides the center alignment set above for the two lookup columns.
            gridView_price_list.BestFitColumns();
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in gridView_price_list.Columns) column.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        }

        /// <summary>
        /// Runs when a unit popup opens. It takes the item_id of the first selected row and filters
        /// the popup to units whose sundry_id equals it, so item 42 gives the filter "[sundry_id]
        /// ==42". When the row has no item yet, Convert throws, the catch ends the method, and the
        /// popup keeps whatever filter it had before.
        /// </summary>
        private void popup_grid_view(object sender, EventArgs e)
        {
            try
            {
                int[] selectedRows = gridView_price_list.GetSelectedRows();
                long sundry_id = Convert.ToInt64(gridView_price_list.GetRowCellValue(selectedRows[0], "item_id"));
                DevExpress.XtraEditors.SearchLookUpEdit edit = sender as DevExpress.XtraEditors.SearchLookUpEdit;
                (edit.Properties.View as DevExpress.XtraGrid.Views.Base.ColumnView).ActiveFilterString = "[sundry_id] ==" + sundry_id;
                (edit.Properties.View.OptionsView as DevExpress.XtraGrid.Views.Base.ColumnViewOptionsView).ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Custom Enter handling for the grid, attached in load_grid_control. Enter in price ends
        /// the cell edit by moving focus to the supplier combo, adds a new row and puts focus on
        /// the item cell of the next row. Enter in item jumps straight to unit, skipping the
        /// read-only code column. Setting Handled stops the grid's own Enter move in these two
        /// cases; in other columns Enter keeps the EnterMoveNextColumn behaviour.
        /// </summary>
        void gridViewKit_ProcessGridKey(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Return && gridView_price_list.FocusedColumn.FieldName.Equals("price"))
                {
                    comboBox_supplier.Focus();
                    gridView_price_list.AddNewRow();
                    DevExpress.XtraGrid.Views.Base.ColumnView columnView = (DevExpress.XtraGrid.Views.Base.ColumnView)gridControl_price_list.FocusedView;
                    DevExpress.XtraGrid.Columns.GridColumn gridColumn = columnView.Columns["item_id"];
                    columnView.FocusedRowHandle++;
                    columnView.FocusedColumn = gridColumn;
                    columnView.Focus();
                    e.Handled = true;
                }
                else if (e.KeyCode == System.Windows.Forms.Keys.Return && gridView_price_list.FocusedColumn.FieldName.Equals("item_id"))
                {
                    DevExpress.XtraGrid.Views.Base.ColumnView columnView = (DevExpress.XtraGrid.Views.Base.ColumnView)gridControl_price_list.FocusedView;
                    DevExpress.XtraGrid.Columns.GridColumn gridColumn = columnView.Columns["unit_id"];
                    columnView.FocusedColumn = gridColumn;
                    columnView.Focus();
                    e.Handled = true;
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Plain Save: it stores the returned header id in label_kit_id and leaves the form open,
        /// so a further save sends this id as the header ID.
        /// </summary>
        private void barButtonItem_save_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            bool isvalid = dxValidationProvider1.Validate();
            if (isvalid)
            {
                comboBox_supplier.Focus();
                long id = save_pricelist();
                if (id > 0)
                {
                    label_kit_id.Text = id.ToString();
                    XtraMessageBox.Show(Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "entry_sundry_price_list_save_confirmation_message"), Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "success_message_header"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    XtraMessageBox.Show(Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "massege_error"), Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "message_error_header"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Builds a pricelist_item header from label_kit_id, the selected supplier and the date,
        /// and saves it. It then saves each grid row as a pricelist_item_details line under the
        /// returned id. The catch returns whatever id holds when an exception stops the method: 0
        /// when the header could not be built or saved, or the header id when a later line throws.
        /// In the second case the rows after that line are not saved.
        /// </summary>
        public long save_pricelist()
        {
            long id = 0;
            try
            {
                comboBox_supplier.Focus();
                pricelist_item pricelist = new pricelist_item();
                pricelist.ID = Convert.ToInt64(label_kit_id.Text);
                // With no supplier selected, SelectedValue is null and this cast throws. The
                // method then returns 0 and the caller shows the error message.
                pricelist.supplier_id = (long)comboBox_supplier.SelectedValue; 
                pricelist.type = (long)type_description.sundry; 
                pricelist.is_active = true;
                // Dates are stored as "dd/MM/yyyy" strings. SelectedIndexChanged parses the header
                // date back with ParseExact in the same format, so both places must change
                // together.
                pricelist.date_added = DateTime.Now.ToString("dd/MM/yyyy");
                pricelist.date = Convert.ToDateTime(dateEdit_date.EditValue).ToString("dd/MM/yyyy");
                pricelist.added_by = GlobalData.user.ID;
                id = pricelist_item_DB.save_pricelist(pricelist);
                if (id > 0)
                {
                    List<pricelist_item_details> details_list = new List<pricelist_item_details>();
                    // Rows are read by position, from 0 to Rows.Count-1, through the view. Rows
                    // with a blank item cell, such as the trailing empty row, are passed over.
                    for (int i = 0; i < ((DataTable)gridControl_price_list.DataSource).Rows.Count; i++)
                    {
                        if (gridView_price_list.GetRowCellValue(i, "item_id").ToString() != "")
                        {
                            pricelist_item_details details = new pricelist_item_details();
                            details.pricelist_item_id = id;
                            details.item_id = Convert.ToInt64(gridView_price_list.GetRowCellValue(i, "item_id"));
                            // item_code comes from all items, so a sundry marked obsolete since
                            // the list was saved keeps its line.
                            details.item_code = GlobalData.list_global_item.Find(x => x.ID == details.item_id).code;
                            details.price = Convert.ToDecimal(gridView_price_list.GetRowCellValue(i, "price"));
                            details.date_added = DateTime.Now.ToString("dd/MM/yyyy");
                            details.added_by = GlobalData.user.ID;
                            details.is_active = true;
                            details.type = (long)type_description.sundry;
                            details.unit_id = Convert.ToInt64(gridView_price_list.GetRowCellValue(i, "unit_id"));
                            // A blank ID marks a line not saved yet and is sent as 0. A filled ID
                            // is the stored line's id.
                            details.ID = Convert.ToInt64(gridView_price_list.GetRowCellValue(i, "ID").ToString() == "" ? 0 : gridView_price_list.GetRowCellValue(i, "ID"));
                            // A line is saved only when price, item and unit are all above zero. A
                            // row whose unit was reset to 0 after its item changed, or whose price
                            // is 0, is left out without any message.
                            if (details.price > 0 && details.item_id > 0 && details.unit_id > 0)
                            {
                                long id2 = pricelist_item_DB.save_pricelist_details(details);
                                // The returned id is written back as text into the ID cell, so a
                                // second save from the same form sends this id for that line
                                // rather than 0.
                                if (id2 > 0) { gridView_price_list.SetRowCellValue(i, "ID", id2.ToString()); }
                            }
                        }
                    }
                }
            }
            catch (Exception) { }
            return id; 
        }
           
        /// <summary>
        /// Save &amp; New runs the same validation and save as the other paths. On success it calls
        /// clear_data and shows the success box, leaving the form open. The button is created
        /// hidden in InitializeComponent.
        /// </summary>
        private void barButtonItem_save_new_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            bool isvalid = dxValidationProvider1.Validate();
            if (isvalid)
            {
                comboBox_supplier.Focus();
                long id = save_pricelist();
                if (id > 0)
                {
                    clear_data();
                    XtraMessageBox.Show(Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "entry_sundry_price_list_save_confirmation_message"), Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "success_message_header"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    XtraMessageBox.Show(Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "massege_error"), Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "message_error_header"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
     
        public void clear_data()
        {
            
        }

        private void ribbon_Click(object sender, EventArgs e)
        {

        }

        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridView_price_list.AddNewRow();
        }

        private void barButtonItem2_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                int[] selectedRows = gridView_price_list.GetSelectedRows();
                gridView_price_list.DeleteRow(selectedRows[0]);
            }
            catch (Exception) { }
        }

        private void textEdit_description_Leave(object sender, EventArgs e)
        {
            dxValidationProvider1.Validate();
        }

        /// <summary>
        /// Reloads the form for the chosen supplier. The first header returned by
        /// get_all_price_list_item_id supplies the header id and date, and the detail rows come
        /// from get_all_price_list_supplier for the sundry type. With no header, or a header
        /// without rows, load_grid_control(null) shows an empty grid. Either way the previous grid
        /// contents are replaced without being saved.
        /// </summary>
        private void comboBox_supplier_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // When no supplier is selected, as after load_supplier sets index -1,
                // SelectedValue is null and the cast throws. The catch then leaves the grid and
                // the header fields untouched.
                long supplier_id = (long)comboBox_supplier.SelectedValue;
                List<pricelist_item> pricelist_sundry_list = pricelist_item_DB.get_all_price_list_item_id(supplier_id);
                if (pricelist_sundry_list != null && pricelist_sundry_list.Count != 0)
                {
                    comboBox_supplier.SelectedValue = pricelist_sundry_list[0].supplier_id;
                    label_kit_id.Text = pricelist_sundry_list[0].ID.ToString();
                    // Parsed in the "dd/MM/yyyy" form that save_pricelist writes. Stored text in
                    // any other form throws, and the catch skips loading the rows.
                    dateEdit_date.EditValue = DateTime.ParseExact(pricelist_sundry_list[0].date, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                    DataTable dt2 = pricelist_item_DB.get_all_price_list_supplier(supplier_id, (int)type_description.sundry );
                    if (dt2 != null && dt2.Rows.Count > 0) { load_grid_control(dt2); }
                    else { load_grid_control(null); }
                }
                else { load_grid_control(null); }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// When the item of a row changes, its unit is reset to 0 and its code is copied from the
        /// global item list. Duplicate pairs of item and unit are rejected in ValidateRow, not
        /// here.
        /// </summary>
        private void gridView_price_list_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                if (e.Column.FieldName == "unit_id")
                {
                    int[] selectedRows = gridView_price_list.GetSelectedRows();
                    long sundry_id = Convert.ToInt64(gridView_price_list.GetRowCellValue(selectedRows[0], "item_id"));
                    long unit_id = Convert.ToInt64(gridView_price_list.GetRowCellValue(selectedRows[0], "unit_id"));
                    for (int i = 0; i < ((DataTable)gridControl_price_list.DataSource).Rows.Count; i++)
                    {
                        if (gridView_price_list.GetRowCellValue(i, "item_id").ToString() != "")
                        {
                            if (i != selectedRows[0])
                            {
                                if (Convert.ToInt64(gridView_price_list.GetRowCellValue(i, "item_id")) == sundry_id
                                    && Convert.ToInt64(gridView_price_list.GetRowCellValue(i, "unit_id")) == unit_id)
                                {
                                 }
                            }
                        }
                    }
                }
                else if (e.Column.FieldName == "item_id")
                {
                    //reset unit 
                     int[] selectedRows = gridView_price_list.GetSelectedRows();
                     // Units belong to one item, as popup_grid_view shows, so a unit chosen for
                     // the previous item is cleared. Until a new unit is picked, save_pricelist
                     // skips the row because its unit is 0.
                     gridView_price_list.SetRowCellValue(selectedRows[0], "unit_id", 0);

                     long sundry_select = Convert.ToInt64(gridView_price_list.GetRowCellValue(selectedRows[0], "item_id"));
                    OBJECT.item item = GlobalData.list_global_item.Find(x => x.ID == sundry_select);

                    if (item != null)
                    {
                        // The code comes from GlobalData.list_global_item. When the item isn't
                        // found there, the row keeps its previous code.
                        gridView_price_list.SetRowCellValue(selectedRows[0], "item_code", item.code);
                        
                    }
                }
            }
            catch (Exception) { }
        }

        private void gridView_price_list_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
        }

        /// <summary>
        /// Enter in the supplier combo moves on to the date, and dateEdit_date_KeyDown then
        /// continues into the grid, so entry from supplier to first item works from the keyboard
        /// alone.
        /// </summary>
        private void comboBox_supplier_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return) dateEdit_date.Focus();
        }

        /// <summary>
        /// Enter in the date puts focus on the item column of the row one handle after the focused
        /// row and gives the grid focus.
        /// </summary>
        private void dateEdit_date_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                DevExpress.XtraGrid.Views.Base.ColumnView columnView = (DevExpress.XtraGrid.Views.Base.ColumnView)gridControl_price_list.FocusedView;
                DevExpress.XtraGrid.Columns.GridColumn gridColumn = columnView.Columns["item_id"];
                columnView.FocusedRowHandle++;
                columnView.FocusedColumn = gridColumn;
                columnView.Focus();
            } 
        }

        /// <summary>
        /// Exit button: it closes the form without saving, so unsaved grid edits are lost.
        /// </summary>
        private void barButtonItem2_ItemClick_2(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so the form sees F12 before the focused
        /// control does. F12 therefore saves and closes from anywhere on the form, with the same
        /// steps as Save &amp; Close.
        /// </summary>
        private void EntryPricelistForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.F12)
            {
                bool isvalid = dxValidationProvider1.Validate();
                if (isvalid)
                {
                    comboBox_supplier.Focus();
                    long id = save_pricelist();
                    if (id > 0)
                    {
                        this.Close();
                        XtraMessageBox.Show(Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "entry_sundry_price_list_save_confirmation_message"), Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "success_message_header"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        XtraMessageBox.Show(Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "massege_error"), Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "message_error_header"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        public bool check_unit(long unit_id, long item_id)
        {
            try
            {
                List<Unit_Sundry> list = UnitSundryDB.get_all_unit_sundry_list_id(item_id);
                Unit_Sundry unit_m = list.Find(x => x.sundry_id == item_id);
                if (unit_m == null) { return false; }
                else { return true; }
            }
            catch (Exception) { }
            return false; 
        }

        /// <summary>
        /// Rejects the focused row when another row already holds the same item and unit. Blank
        /// cells count as 0, and rows with a blank item are skipped in the scan, so empty rows
        /// never clash. For example, if row 0 holds item 7 with unit 3 and row 2 is edited to item
        /// 7 and unit 3, the scan matches row 0 and row 2 gets the translated warning. The focused
        /// row matching itself is ignored.
        /// </summary>
        private void gridView_price_list_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            try
            {
                DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                DevExpress.XtraGrid.Columns.GridColumn gridColumn_item_id = view.Columns["item_id"];
                long sundry_id = Convert.ToInt64(view.GetRowCellValue(view.FocusedRowHandle, gridColumn_item_id).ToString().Equals("") ? 0 : view.GetRowCellValue(view.FocusedRowHandle, gridColumn_item_id));
                DevExpress.XtraGrid.Columns.GridColumn gridColumn_unit_id = view.Columns["unit_id"];
                long unit_id = Convert.ToInt64(view.GetRowCellValue(view.FocusedRowHandle, gridColumn_unit_id).ToString().Equals("") ? 0 : view.GetRowCellValue(view.FocusedRowHandle, gridColumn_unit_id));


                for (int i = 0; i < ((DataTable)gridControl_price_list.DataSource).Rows.Count; i++)
                {
                    if (gridView_price_list.GetRowCellValue(i, "item_id").ToString() != "")
                    {
                        if (Convert.ToInt64(gridView_price_list.GetRowCellValue(i, "item_id")) == sundry_id
                            && Convert.ToInt64(gridView_price_list.GetRowCellValue(i, "unit_id")) == unit_id)
                        {
                            if ((view.FocusedRowHandle == i)) { }
                            else
                            {
                                // The first clash sets the message, sets Valid to false and stops
                                // the scan. The grid then reports ErrorText through its
                                // invalid-row handling.
                                e.ErrorText = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "entry_sundry_price_list_sundry_unit_already_added_message_warnning"); ;
                                e.Valid = false;
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception) { }
        }

        private void gridView_price_list_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e) { }

        private void radioButton_percentage_CheckedChanged(object sender, EventArgs e) { }

        /// <summary>
        /// Bulk price change, wired to barButtonItem_bulk. It shows BulkPriceListForm modally, then
        /// reads whatever the dialog left in its static is_value, is_increase and amount, and
        /// applies them to each row that has an item. is_value chooses a fixed amount over a
        /// percentage, and is_increase chooses the direction. For a price of 200 and an amount of
        /// 10, fixed up gives 210, fixed down 190, percent up 220 and percent down 180.
        /// </summary>
        private void barButtonItem2_ItemClick_3(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                bool value_boolean = false;
                bool is_increase = false;
                decimal amount = 0;
                BulkPriceListForm ap = new BulkPriceListForm();
                ap.ShowDialog();
                value_boolean = BulkPriceListForm.is_value;
                is_increase = BulkPriceListForm.is_increase;
                amount = BulkPriceListForm.amount;

                decimal  price = 0;
                for (int i = 0; i < ((DataTable)gridControl_price_list.DataSource).Rows.Count; i++)
                {
                    // Empty rows (an import leaves some) are skipped, as a blank price would throw
                    // in Convert and the catch would stop the loop at that row.
                    if (gridView_price_list.GetRowCellValue(i, "item_id").ToString() != "")
                    {
                        price = Convert.ToDecimal(gridView_price_list.GetRowCellValue(i, "price"));
                        if (value_boolean == true && is_increase == true) { gridView_price_list.SetRowCellValue(i, "price", price + amount); }
                        else if (value_boolean == true && is_increase == false) { gridView_price_list.SetRowCellValue(i, "price", price - amount); }
                        else if (value_boolean == false && is_increase == true) { gridView_price_list.SetRowCellValue(i, "price", price + ((price * amount) / 100)); }
                        else if (value_boolean == false && is_increase == false) { gridView_price_list.SetRowCellValue(i, "price", price - ((price * amount) / 100)); }
                    } 
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Adds an empty row at the end of the grid.
        /// </summary>
        private void barButtonItem_add_row_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridView_price_list.AddNewRow();
        }

        /// <summary>
        /// Imports prices from the first sheet of an Excel file through Excel Interop, after a
        /// supplier has been chosen. Each used row is read as item code in column 1, unit
        /// description in column 2 and price in column 3. A row is taken only when the code matches
        /// an active item in list_sundry, the description matches an active unit of that item, and
        /// the price is above zero. Any row that throws, such as one with an empty cell or an
        /// unknown code, is skipped by its own catch.
        /// </summary>
        private void barButtonItem_import_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (comboBox_supplier.SelectedIndex == -1)
                {
                    XtraMessageBox.Show(Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "entry_sundry_priclist_select_supplier"), Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "success_message_header"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return; 
                } 
                try
                {
                    string folder = "";
                    using (this.openFileDialog1)
                    {
                        openFileDialog1.Filter = "Excel Files|*.xls;*.xlsx;*.xlsm;*.csv";
                        openFileDialog1.FilterIndex = 2;
                        openFileDialog1.RestoreDirectory = true;

                        if (openFileDialog1.ShowDialog() == DialogResult.OK)
                        {
                            SplashScreenManager.ShowForm(this, typeof(WaitFormLoading), true, true, false);
                            List<Unit_Sundry> list2 = new List<Unit_Sundry>();
                            list2 = UnitSundryDB.get_all_unit_sundry();
                            Microsoft.Office.Interop.Excel.Application xlApp = new Microsoft.Office.Interop.Excel.Application();
                            Microsoft.Office.Interop.Excel.Workbook wb = null;
                            try
                            {
                                wb = xlApp.Workbooks.Open(openFileDialog1.FileName);
                                Microsoft.Office.Interop.Excel._Worksheet ws = wb.Sheets[1];
                                Microsoft.Office.Interop.Excel.Range xlRange = ws.UsedRange;
                                int rowCount = xlRange.Rows.Count;
                                int colCount = xlRange.Columns.Count;
                                bool is_error = false;
                                for (int i = 1; i <= rowCount; i++)
                                {
                                    item sundry = new item();
                                    string unit_code = "";
                                    string sundry_code = "";

                                    try
                                    {


                                        // The Value2 of an empty cell is null, so ToString throws
                                        // and the row is skipped. Apostrophes are removed so that
                                        // a code written with them still matches the stored code.
                                        sundry_code = xlRange.Cells[i, 1].Value2.ToString() != null ? xlRange.Cells[i, 1].Value2.ToString() : "";
                                        sundry_code = sundry_code.Replace("'", "");
                                        unit_code = xlRange.Cells[i, 2].Value2.ToString() != null ? xlRange.Cells[i, 2].Value2.ToString() : "";
                                        sundry = list_sundry.Find(r => r.code == sundry_code && r.is_active == true);
                                        // A unit must belong to the matched item; the same
                                        // description under another item does not match.
                                        Unit_Sundry unit = list2.Find(x => x.description == unit_code && x.sundry_id == sundry.ID && x.is_active==true);

                                        if (sundry != null && unit != null)
                                        {
                                            decimal price = Convert.ToDecimal(xlRange.Cells[i, 3].Value2.ToString() != null ? xlRange.Cells[i, 3].Value2.ToString() : "0");
                                            if (price > 0)
                                            {
                                                // The new row is added before the duplicate search.
                                                // When the pair already exists, this new row stays
                                                // empty and the existing row is updated instead.
                                                gridView_price_list.AddNewRow();
                                                int rowHandle = gridView_price_list.GetRowHandle(gridView_price_list.DataRowCount);
                                                bool find_change = false;
                                                int z = 0;
                                                // For example, with (item 7, unit 3, price 50) in
                                                // row 0 and (item 9, unit 1) in row 1, a sheet line
                                                // for item 7, unit 3, price 55 matches row 0. z
                                                // becomes 0, row 0 gets price 55, and is_error
                                                // brings up the already-exists warning at the end.
                                                // With several matches, z ends at the last one.
                                                for (int c = 0; c < ((DataTable)gridControl_price_list.DataSource).Rows.Count; c++)
                                                {
                                                    if (gridView_price_list.GetRowCellValue(c, "item_id").ToString() != "")
                                                    {
                                                        if (Convert.ToInt64(gridView_price_list.GetRowCellValue(c, "item_id")) == sundry.ID && Convert.ToInt64(gridView_price_list.GetRowCellValue(c, "unit_id")) == unit.ID)
                                                        {
                                                            is_error = true;
                                                            find_change = true;
                                                            z = c;
                                                        }
                                                    }
                                                }
                                                // A new pair is written into the added row only when
                                                // that handle is the grid's new-item row; otherwise
                                                // the sheet line is dropped.
                                                if (find_change == false)
                                                {
                                                    if (gridView_price_list.IsNewItemRow(rowHandle))
                                                    {
                                                        gridView_price_list.SetRowCellValue(rowHandle, "ID", 0);
                                                        gridView_price_list.SetRowCellValue(rowHandle, "item_id", sundry.ID);
                                                        gridView_price_list.SetRowCellValue(rowHandle, "unit_id", unit.ID); 
                                                        gridView_price_list.SetRowCellValue(rowHandle, "price", price);
                                                        gridView_price_list.SetRowCellValue(rowHandle, "item_code", sundry.code);
                                                    }
                                                } else {
                                                    gridView_price_list.SetRowCellValue(z, "item_id", sundry.ID);
                                                    gridView_price_list.SetRowCellValue(z, "unit_id", unit.ID);
                                                    gridView_price_list.SetRowCellValue(z, "price", price);
                                                    gridView_price_list.SetRowCellValue(z, "item_code", sundry.code);
                                                }
                                            }
                                        }
                                    }
                                    catch (Exception) { }
                                }
                                gridView_price_list.Focus();
                                SplashScreenManager.CloseForm(false);
                                // The warning appears once, after the whole file, whenever at
                                // least one sheet line updated an existing row instead of adding
                                // one.
                                if (is_error) XtraMessageBox.Show(Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "entry_sundry_price_list_sundry_already_exist"), Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "success_message_header"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            
                                // Forcing a collection and waiting for finalizers releases COM
                                // wrappers that are no longer referenced, before the workbook is
                                // closed and Excel is told to quit.
                                GC.Collect();
                                GC.WaitForPendingFinalizers();
                                wb.Close();
                                xlApp.Quit();
                            }
                            catch (Exception) {
                                // On failure the workbook, if it opened, is closed and Excel quit
                                // here too, so no Excel process is left running in the background.
                                wb?.Close();
                                xlApp.Quit();
                                SplashScreenManager.CloseForm(false);
                            }
                        }
                    }
                }
                catch (Exception) { }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Disposes the designer container when the form is disposed, then lets the base form
        /// release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup. The handler names do not match the buttons: Save &amp; Close runs
        /// barButtonItem2_ItemClick, Exit runs barButtonItem2_ItemClick_2 and Bulk runs
        /// barButtonItem2_ItemClick_3, while Save &amp; New is created hidden. KeyPreview is turned
        /// on so that EntryPricelistForm_KeyDown sees F12, and Load runs EntryCategoryForm_Load.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EntryPricelistForm));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barButtonItem_save = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_save_close = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_save_new = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_exit = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_bulk = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_add_row = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_import = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup_exit = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup_operations2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup_operation = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.label_kit_id = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.dateEdit_date = new DevExpress.XtraEditors.DateEdit();
            this.comboBox_supplier = new System.Windows.Forms.ComboBox();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem_supplier = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_date = new DevExpress.XtraLayout.LayoutControlItem();
            this.panel2 = new System.Windows.Forms.Panel();
            this.gridControl_price_list = new DevExpress.XtraGrid.GridControl();
            this.gridView_price_list = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_date.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_date.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_supplier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_date)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_price_list)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_price_list)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.AccessibleRole = System.Windows.Forms.AccessibleRole.TitleBar;
            this.ribbon.AllowMdiChildButtons = false;
            this.ribbon.AllowMinimizeRibbon = false;
            this.ribbon.AllowTrimPageText = false;
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.barButtonItem_save,
            this.barButtonItem_save_close,
            this.barButtonItem_save_new,
            this.barButtonItem1,
            this.barButtonItem_exit,
            this.barButtonItem_bulk,
            this.barButtonItem_add_row,
            this.barButtonItem_import});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 12;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowCategoryInCaption = false;
            this.ribbon.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.ribbon.ShowQatLocationSelector = false;
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new System.Drawing.Size(946, 122);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            this.ribbon.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            this.ribbon.Click += new System.EventHandler(this.ribbon_Click);
            // 
            // barButtonItem_save
            // 
            this.barButtonItem_save.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.barButtonItem_save.Caption = "Save";
            this.barButtonItem_save.Id = 1;
            this.barButtonItem_save.ImageOptions.Image = global::WELTETOR.Properties.Resources.saveall_16x163;
            this.barButtonItem_save.ImageOptions.LargeImage = global::WELTETOR.Properties.Resources.saveall_32x323;
            this.barButtonItem_save.Name = "barButtonItem_save";
            this.barButtonItem_save.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_save_ItemClick);
            // 
            // barButtonItem_save_close
            // 
            this.barButtonItem_save_close.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.barButtonItem_save_close.Caption = "Save && Close / F12";
            this.barButtonItem_save_close.Id = 2;
            this.barButtonItem_save_close.ImageOptions.Image = global::WELTETOR.Properties.Resources.saveandclose_16x162;
            this.barButtonItem_save_close.ImageOptions.LargeImage = global::WELTETOR.Properties.Resources.saveandclose_32x322;
            this.barButtonItem_save_close.Name = "barButtonItem_save_close";
            this.barButtonItem_save_close.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // barButtonItem_save_new
            // 
            this.barButtonItem_save_new.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.barButtonItem_save_new.Caption = "Save && New";
            this.barButtonItem_save_new.Id = 3;
            this.barButtonItem_save_new.ImageOptions.Image = global::WELTETOR.Properties.Resources.saveandnew_16x161;
            this.barButtonItem_save_new.ImageOptions.LargeImage = global::WELTETOR.Properties.Resources.saveandnew_32x321;
            this.barButtonItem_save_new.Name = "barButtonItem_save_new";
            this.barButtonItem_save_new.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItem_save_new.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_save_new_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Exit";
            this.barButtonItem1.Id = 7;
            this.barButtonItem1.ImageOptions.Image = global::WELTETOR.Properties.Resources.cancel_16x1610;
            this.barButtonItem1.ImageOptions.LargeImage = global::WELTETOR.Properties.Resources.cancel_32x3210;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtonItem_exit
            // 
            this.barButtonItem_exit.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.barButtonItem_exit.Caption = "Exit";
            this.barButtonItem_exit.Id = 8;
            this.barButtonItem_exit.ImageOptions.Image = global::WELTETOR.Properties.Resources.cancel_16x1610;
            this.barButtonItem_exit.ImageOptions.LargeImage = global::WELTETOR.Properties.Resources.cancel_32x3210;
            this.barButtonItem_exit.Name = "barButtonItem_exit";
            this.barButtonItem_exit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick_2);
            // 
            // barButtonItem_bulk
            // 
            this.barButtonItem_bulk.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.barButtonItem_bulk.Caption = "Bulk Edit Price";
            this.barButtonItem_bulk.Id = 9;
            this.barButtonItem_bulk.ImageOptions.Image = global::WELTETOR.Properties.Resources.listbullets_16x161;
            this.barButtonItem_bulk.ImageOptions.LargeImage = global::WELTETOR.Properties.Resources.listbullets_32x32;
            this.barButtonItem_bulk.Name = "barButtonItem_bulk";
            this.barButtonItem_bulk.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick_3);
            // 
            // barButtonItem_add_row
            // 
            this.barButtonItem_add_row.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.barButtonItem_add_row.Caption = "New";
            this.barButtonItem_add_row.Id = 10;
            this.barButtonItem_add_row.ImageOptions.Image = global::WELTETOR.Properties.Resources.addfooter_16x163;
            this.barButtonItem_add_row.ImageOptions.LargeImage = global::WELTETOR.Properties.Resources.addfooter_32x323;
            this.barButtonItem_add_row.Name = "barButtonItem_add_row";
            this.barButtonItem_add_row.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_add_row_ItemClick);
            // 
            // barButtonItem_import
            // 
            this.barButtonItem_import.Caption = "Import Price List";
            this.barButtonItem_import.Id = 11;
            this.barButtonItem_import.ImageOptions.Image = global::WELTETOR.Properties.Resources.exporttoxls_16x16;
            this.barButtonItem_import.ImageOptions.LargeImage = global::WELTETOR.Properties.Resources.exporttoxls_32x32;
            this.barButtonItem_import.Name = "barButtonItem_import";
            this.barButtonItem_import.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_import_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup_exit,
            this.ribbonPageGroup_operations2,
            this.ribbonPageGroup_operation});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // ribbonPageGroup_exit
            // 
            this.ribbonPageGroup_exit.ItemLinks.Add(this.barButtonItem_exit);
            this.ribbonPageGroup_exit.Name = "ribbonPageGroup_exit";
            // 
            // ribbonPageGroup_operations2
            // 
            this.ribbonPageGroup_operations2.ItemLinks.Add(this.barButtonItem_save);
            this.ribbonPageGroup_operations2.ItemLinks.Add(this.barButtonItem_save_close);
            this.ribbonPageGroup_operations2.ItemLinks.Add(this.barButtonItem_save_new);
            this.ribbonPageGroup_operations2.ItemLinks.Add(this.barButtonItem_add_row);
            this.ribbonPageGroup_operations2.Name = "ribbonPageGroup_operations2";
            this.ribbonPageGroup_operations2.Text = "Operations";
            // 
            // ribbonPageGroup_operation
            // 
            this.ribbonPageGroup_operation.ItemLinks.Add(this.barButtonItem_bulk);
            this.ribbonPageGroup_operation.ItemLinks.Add(this.barButtonItem_import);
            this.ribbonPageGroup_operation.Name = "ribbonPageGroup_operation";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 438);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(946, 31);
            // 
            // label_kit_id
            // 
            this.label_kit_id.AutoSize = true;
            this.label_kit_id.Location = new System.Drawing.Point(488, 77);
            this.label_kit_id.Name = "label_kit_id";
            this.label_kit_id.Size = new System.Drawing.Size(13, 13);
            this.label_kit_id.TabIndex = 5;
            this.label_kit_id.Text = "0";
            this.label_kit_id.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.layoutControl1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 122);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(946, 49);
            this.panel1.TabIndex = 8;
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.dateEdit_date);
            this.layoutControl1.Controls.Add(this.comboBox_supplier);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(946, 49);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // dateEdit_date
            // 
            this.dateEdit_date.EditValue = null;
            this.dateEdit_date.Location = new System.Drawing.Point(560, 12);
            this.dateEdit_date.MenuManager = this.ribbon;
            this.dateEdit_date.Name = "dateEdit_date";
            this.dateEdit_date.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_date.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_date.Size = new System.Drawing.Size(374, 20);
            this.dateEdit_date.StyleController = this.layoutControl1;
            this.dateEdit_date.TabIndex = 5;
            this.dateEdit_date.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateEdit_date_KeyDown);
            // 
            // comboBox_supplier
            // 
            this.comboBox_supplier.FormattingEnabled = true;
            this.comboBox_supplier.Location = new System.Drawing.Point(53, 12);
            this.comboBox_supplier.Name = "comboBox_supplier";
            this.comboBox_supplier.Size = new System.Drawing.Size(462, 21);
            this.comboBox_supplier.TabIndex = 4;
            this.comboBox_supplier.SelectedIndexChanged += new System.EventHandler(this.comboBox_supplier_SelectedIndexChanged);
            this.comboBox_supplier.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_supplier_KeyDown);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem_supplier,
            this.layoutControlItem_date});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(946, 49);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem_supplier
            // 
            this.layoutControlItem_supplier.Control = this.comboBox_supplier;
            this.layoutControlItem_supplier.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem_supplier.Name = "layoutControlItem_supplier";
            this.layoutControlItem_supplier.Size = new System.Drawing.Size(507, 29);
            this.layoutControlItem_supplier.Text = "Supplier";
            this.layoutControlItem_supplier.TextSize = new System.Drawing.Size(38, 13);
            // 
            // layoutControlItem_date
            // 
            this.layoutControlItem_date.Control = this.dateEdit_date;
            this.layoutControlItem_date.Location = new System.Drawing.Point(507, 0);
            this.layoutControlItem_date.Name = "layoutControlItem_date";
            this.layoutControlItem_date.Size = new System.Drawing.Size(419, 29);
            this.layoutControlItem_date.Text = "     Date";
            this.layoutControlItem_date.TextSize = new System.Drawing.Size(38, 13);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.gridControl_price_list);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 171);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(946, 267);
            this.panel2.TabIndex = 9;
            // 
            // gridControl_price_list
            // 
            this.gridControl_price_list.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_price_list.Location = new System.Drawing.Point(0, 0);
            this.gridControl_price_list.MainView = this.gridView_price_list;
            this.gridControl_price_list.MenuManager = this.ribbon;
            this.gridControl_price_list.Name = "gridControl_price_list";
            this.gridControl_price_list.Size = new System.Drawing.Size(946, 267);
            this.gridControl_price_list.TabIndex = 4;
            this.gridControl_price_list.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_price_list});
            // 
            // gridView_price_list
            // 
            this.gridView_price_list.GridControl = this.gridControl_price_list;
            this.gridView_price_list.Name = "gridView_price_list";
            this.gridView_price_list.OptionsCustomization.AllowColumnMoving = false;
            this.gridView_price_list.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridView_price_list.OptionsFilter.AllowFilterEditor = false;
            this.gridView_price_list.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gridView_price_list_InitNewRow);
            this.gridView_price_list.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView_price_list_CellValueChanged);
            this.gridView_price_list.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gridView_price_list_InvalidRowException);
            this.gridView_price_list.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridView_price_list_ValidateRow);
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.barButtonItem1);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            // 
            // EntryPricelistForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(946, 469);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label_kit_id);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "EntryPricelistForm";
            this.Ribbon = this.ribbon;
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Pricelist";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.EntryCategoryForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EntryPricelistForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_date.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_date.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_supplier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_date)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_price_list)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_price_list)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup_operations2;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_save;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_save_close;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_save_new;
        /// <summary>
        /// Hidden label that holds the current header id as text, "0" when none is loaded.
        /// SelectedIndexChanged sets it from the stored list and Save sets it from the returned id,
        /// and save_pricelist reads it as the header ID.
        /// </summary>
        private System.Windows.Forms.Label label_kit_id;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraGrid.GridControl gridControl_price_list;
        /// <summary>
        /// Grid view whose rows are the price list lines. Save, bulk change, import and ValidateRow
        /// all read its rows by index, from 0 to Rows.Count-1.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_price_list;
        private DevExpress.XtraEditors.DateEdit dateEdit_date;
        /// <summary>
        /// Plain WinForms combo bound in load_supplier. Its SelectedValue is the supplier ID, which
        /// loading and saving cast to long.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_supplier;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_supplier;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_date;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_exit;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup_exit;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_bulk;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup_operation;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_add_row;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_import;
        /// <summary>
        /// File picker used by the Excel import, which wraps it in a using block.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog openFileDialog1;

    }
}
