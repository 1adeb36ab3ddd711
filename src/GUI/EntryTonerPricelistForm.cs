/*
 * Edits one supplier's toner price list: a header holding the supplier and date, plus grid rows of
 * toner, code, unit and price. A caller may set supplier.ID before showing the form. On load the
 * form fills the toner list and the supplier choices. Choosing a supplier puts its header ID into
 * the hidden label and its rows into the grid through load_grid_control. Rows are typed in with
 * Enter-driven navigation and a duplicate toner-and-unit check, or merged from a spreadsheet.
 * Saving writes the header and then the qualifying rows, and stores the returned IDs back in the
 * label and grid so a later save sends them again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using WELTETOR.DB;
using WELTETOR.OBJECT;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraSplashScreen;
using Object_Json_File = WELTETOR.OBJECT.Object_Json_File;

namespace WELTETOR.GUI
{
    /// <summary>
    /// A toner supplier's price list (type 1), the toner twin of EntryPricelistForm: pick the
    /// supplier, then toner, unit and price per row; rows may also come from an Excel file
    /// (toner code, unit, price). TonerPricelistForm opens it, with supplier.ID set to edit.
    /// </summary>
    public class EntryTonerPricelistForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Only ID is read, in the Load handler: a nonzero value preselects that supplier, which
        /// runs the selection handler and loads that supplier's list for editing.
        /// </summary>
        public OBJECT.Supplier supplier = new Supplier();
        /// <summary>
        /// Holds the non-obsolete toner items taken from the global item list on Load. It feeds the
        /// toner lookup, the code fill-in after a toner is chosen, and the code matching during
        /// import.
        /// </summary>
        List<OBJECT.item> list_toner = new List<OBJECT.item>();

        public EntryTonerPricelistForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each icon path is the configured folder plus "\icon\" plus a file name from icon. The
        /// path is set as an ImageUri on top of the designer images.
        /// </summary>
        public void load_icon()
        {
            string folder = Config.Folder_path + "\\icon\\";
            barButtonItem_save.ImageUri.Uri = folder + icon._save;
            barButtonItem_save_close.ImageUri.Uri = folder + icon._save_close;
            barButtonItem_exit.ImageUri.Uri = folder + icon._exit;
            barButtonItem_add_row.ImageUri.Uri = folder + icon._new;
            barButtonItem_import.ImageUri.Uri = folder + icon._import_excel;
        }

        /// <summary>
        /// Keys are looked up one by one in the loaded translation file. If any lookup throws, the
        /// catch ends the method, so that caption and every later one keep their designer text.
        /// Both ribbon groups use the "operations" key.
        /// </summary>
        public void translate_form()
        {
            try
            {
                this.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "entry_toner_price_list");
                barButtonItem_save.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "save");
                barButtonItem_save_close.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "save_close");
                barButtonItem_exit.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "exit");
                barButtonItem_add_row.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "add_row");
                barButtonItem_import.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "import_price_list");
                layoutControlItem_supplier.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "supplier");
                layoutControlItem_date.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "date");
                ribbonPageGroup_operations.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "operations");
                ribbonPageGroup_operation.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "operations");
                ribbonPageGroup_exit.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "exit");
            }
            catch (Exception) { }
        }

        /// <summary>
        /// The order matters here. list_toner must be filled before a supplier is selected, because
        /// the selection handler calls load_grid_control, which binds list_toner to the toner
        /// lookup.
        /// </summary>
        private void EntryTonerPricelistForm_Load(object sender, EventArgs e)
        {
            translate_form();
            load_icon();
            list_toner = GlobalData.list_global_item.FindAll(x => x.type == (long)type_description.toner && x.obsolete == false);
            // Binding the data source can raise SelectedIndexChanged while the combobox settles.
            // Any cast failure in that handler is swallowed by its catch. Setting the index to -1
            // afterwards leaves no supplier chosen until the user or supplier.ID picks one.
            comboBox_supplier.DataSource = SupplierDB.get_all_supplier((int)type_description.toner);
            comboBox_supplier.DisplayMember = "company_name";
            comboBox_supplier.ValueMember = "ID";
            comboBox_supplier.SelectedIndex = -1;
            // Today is only the default date. It is replaced by the header's date when the chosen
            // supplier has a toner list.
            dateEdit_date.EditValue = DateTime.Now;
            if (supplier.ID != 0) { comboBox_supplier.SelectedValue = supplier.ID; }
            // The user with ID 500 skips this check. Any other user without the
            // "import_export_pricelist" right has the import button hidden for the life of the
            // form.
            if (GlobalData.user.ID != 500)
            {
                access_rights_assignment import_export = GlobalData.list_access_right.Find(x => x.access_rights_code == "import_export_pricelist");
                if (import_export == null) { barButtonItem_import.Visibility = DevExpress.XtraBars.BarItemVisibility.Never; }
            }
            comboBox_supplier.Focus();
        }

        /// <summary>
        /// If nothing is selected, SelectedValue is null and the long cast throws. The catch then
        /// leaves the grid as it was.
        /// </summary>
        private void comboBox_supplier_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                long supplier_id = (long)comboBox_supplier.SelectedValue;
                // The label is reset before the lookup, so a supplier with no toner header is
                // saved as a new list with header ID 0.
                label_pricelist_id.Text = "0";
                pricelist_item header = pricelist_item_DB.get_price_list_supplier_id(supplier_id);
                if (header != null && header.type == (long)type_description.toner)
                {
                    label_pricelist_id.Text = header.ID.ToString();
                    // The date is parsed as dd/MM/yyyy with the invariant culture, the same format
                    // save_pricelist writes.
                    dateEdit_date.EditValue = DateTime.ParseExact(header.date, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                }
                // The rows are loaded for the supplier whether or not the header matched.
                load_grid_control(pricelist_item_DB.get_price_list_item_supplier_id(supplier_id));
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Binds the price rows, or an empty table with the same columns, and sets up the toner
        /// and unit lookups; one new row is left ready for input.
        /// </summary>
        public void load_grid_control(DataTable dt)
        {
            // An empty or missing table is replaced by the same five columns, so the column setup
            // below always finds item_id, item_code, unit_id and price.
            if (dt == null || dt.Rows.Count == 0)
            {
                dt = new DataTable();
                dt.Columns.Add("ID");
                dt.Columns.Add("item_id");
                dt.Columns.Add("item_code");
                dt.Columns.Add("unit_id");
                dt.Columns.Add("price");
            }
            gridControl_price_list.DataSource = dt;
            // Every column is hidden first, and only the four given a VisibleIndex below are shown
            // again. ID stays hidden but remains in the table for save_pricelist to read.
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in gridView_price_list.Columns) { column.Visible = false; }

            RepositoryItemSearchLookUpEdit toner = new RepositoryItemSearchLookUpEdit();
            toner.DataSource = list_toner;
            toner.ValueMember = "ID";
            toner.DisplayMember = "description";
            toner.NullText = "";
            // PopulateViewColumns creates the popup's columns from the item fields. Without it,
            // the "description" and "code" lookups below would find no columns to show.
            toner.PopulateViewColumns();
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in (toner.View as DevExpress.XtraGrid.Views.Base.ColumnView).Columns) { column.Visible = false; }
            (toner.View as DevExpress.XtraGrid.Views.Base.ColumnView).Columns["description"].Visible = true;
            (toner.View as DevExpress.XtraGrid.Views.Base.ColumnView).Columns["code"].Visible = true;
            gridView_price_list.Columns["item_id"].ColumnEdit = toner;

            RepositoryItemLookUpEdit unit = new RepositoryItemLookUpEdit();
            unit.DataSource = UnitTonerDB.get_all_unit_toner();
            unit.ValueMember = "ID";
            unit.DisplayMember = "description";
            unit.NullText = "";
            gridView_price_list.Columns["unit_id"].ColumnEdit = unit;

            gridView_price_list.Columns["item_id"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "toner");
            gridView_price_list.Columns["item_code"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "code");
            gridView_price_list.Columns["unit_id"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "unit");
            gridView_price_list.Columns["price"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "price");
            // item_code is read-only because CellValueChanged fills it from the chosen toner.
            gridView_price_list.Columns["item_code"].OptionsColumn.ReadOnly = true;
            gridView_price_list.Columns["item_id"].VisibleIndex = 1;
            gridView_price_list.Columns["item_code"].VisibleIndex = 2;
            gridView_price_list.Columns["unit_id"].VisibleIndex = 3;
            gridView_price_list.Columns["price"].VisibleIndex = 4;
            // This leaves one pending new row for typing. The grid commits it to the table only
            // when focus or the row changes.
            gridView_price_list.AddNewRow();
            gridView_price_list.BestFitColumns();
        }

        /// <summary>
        /// Enter on the price starts a new row at its toner; Enter on the toner goes to the unit.
        /// </summary>
        void gridControl_price_list_ProcessGridKey(object sender, KeyEventArgs e)
        {
            try
            {
                // Focus first moves to the supplier combobox, which commits the pending row and
                // runs ValidateRow before the next new row is added. Focus then returns to the
                // grid at the toner column.
                if (e.KeyCode == Keys.Return && gridView_price_list.FocusedColumn.FieldName.Equals("price"))
                {
                    comboBox_supplier.Focus();
                    gridView_price_list.AddNewRow();
                    gridView_price_list.FocusedColumn = gridView_price_list.Columns["item_id"];
                    gridView_price_list.Focus();
                    e.Handled = true;
                }
                else if (e.KeyCode == Keys.Return && gridView_price_list.FocusedColumn.FieldName.Equals("item_id"))
                {
                    gridView_price_list.FocusedColumn = gridView_price_list.Columns["unit_id"];
                    e.Handled = true;
                }
            }
            catch (Exception) { }
        }

        private void gridView_price_list_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                if (e.Column.FieldName == "item_id")
                {
                    // Example: choosing toner ID 12 looks up item 12 in list_toner and copies its
                    // code into item_code. An ID not in list_toner leaves the code unchanged.
                    long toner_id = Convert.ToInt64(gridView_price_list.GetRowCellValue(e.RowHandle, "item_id"));
                    OBJECT.item item = list_toner.Find(x => x.ID == toner_id);
                    if (item != null) { gridView_price_list.SetRowCellValue(e.RowHandle, "item_code", item.code); }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Refuses a row whose toner and unit another row already holds.
        /// </summary>
        private void gridView_price_list_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            try
            {
                // Empty cells hold DBNull, which reads as "". Every comparison here is between
                // these strings.
                string toner_id = gridView_price_list.GetRowCellValue(e.RowHandle, "item_id").ToString();
                string unit_id = gridView_price_list.GetRowCellValue(e.RowHandle, "unit_id").ToString();
                // A row with no toner is accepted as is; save_pricelist skips such rows later.
                if (toner_id == "") { return; }
                // Example: if row 0 holds toner "7" with unit "2", an edited row with toner "7"
                // and unit "2" gets the error text and stays invalid. Two rows with toner "7" and
                // both units empty also match, since "" equals "".
                for (int i = 0; i < gridView_price_list.DataRowCount; i++)
                {
                    if (i != e.RowHandle
                        && gridView_price_list.GetRowCellValue(i, "item_id").ToString() == toner_id
                        && gridView_price_list.GetRowCellValue(i, "unit_id").ToString() == unit_id)
                    {
                        e.ErrorText = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "entry_toner_price_list_sundry_unit_already_added_message_warnning");
                        e.Valid = false;
                        break;
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Saves a new header (the supplier's old toner list is deactivated), then every row with
        /// a toner, a unit and a price above 0; the details' IDs are written back. Returns the
        /// header ID, or 0 or -1 when it was not saved.
        /// </summary>
        public long save_pricelist()
        {
            long id = 0;
            try
            {
                // Taking focus off the grid posts the active editor and the pending new row to the
                // table, so the loop below sees them.
                comboBox_supplier.Focus();
                pricelist_item pricelist = new pricelist_item();
                // "0" asks for a new header. Any other value is the header loaded or saved
                // earlier.
                pricelist.ID = Convert.ToInt64(label_pricelist_id.Text);
                pricelist.supplier_id = (long)comboBox_supplier.SelectedValue;
                pricelist.type = (long)type_description.toner;
                pricelist.is_active = true;
                // Both dates are stored as dd/MM/yyyy strings. The selection handler parses that
                // same format back.
                pricelist.date_added = DateTime.Now.ToString("dd/MM/yyyy");
                pricelist.date = Convert.ToDateTime(dateEdit_date.EditValue).ToString("dd/MM/yyyy");
                pricelist.added_by = GlobalData.user.ID;
                id = pricelist_item_DB.save_pricelist(pricelist);
                // The id > 0 guard means no detail is written when the header save did not return
                // an ID.
                for (int i = 0; id > 0 && i < gridView_price_list.DataRowCount; i++)
                {
                    if (gridView_price_list.GetRowCellValue(i, "item_id").ToString() == "") { continue; }
                    pricelist_item_details details = new pricelist_item_details();
                    details.pricelist_item_id = id;
                    details.item_id = Convert.ToInt64(gridView_price_list.GetRowCellValue(i, "item_id"));
                    details.item_code = GlobalData.list_global_item.Find(x => x.ID == details.item_id).code;
                    // Empty unit, price and ID cells become 0. A 0 unit or price then fails the
                    // check below, and a 0 ID marks a new detail.
                    details.unit_id = Convert.ToInt64(gridView_price_list.GetRowCellValue(i, "unit_id").ToString() == "" ? 0 : gridView_price_list.GetRowCellValue(i, "unit_id"));
                    details.price = Convert.ToDecimal(gridView_price_list.GetRowCellValue(i, "price").ToString() == "" ? 0 : gridView_price_list.GetRowCellValue(i, "price"));
                    details.ID = Convert.ToInt64(gridView_price_list.GetRowCellValue(i, "ID").ToString() == "" ? 0 : gridView_price_list.GetRowCellValue(i, "ID"));
                    details.type = (long)type_description.toner;
                    details.date_added = DateTime.Now.ToString("dd/MM/yyyy");
                    details.added_by = GlobalData.user.ID;
                    details.is_active = true;
                    // Example: a row with toner 12, unit 3 and price 0 is not saved and keeps its
                    // empty ID, while toner 12, unit 3 and price 4.50 is saved.
                    if (details.price > 0 && details.item_id > 0 && details.unit_id > 0)
                    {
                        long id2 = pricelist_item_DB.save_pricelist_details(details);
                        // Writing the new detail ID into the hidden ID cell means a repeated save
                        // passes it instead of 0.
                        if (id2 > 0) { gridView_price_list.SetRowCellValue(i, "ID", id2.ToString()); }
                    }
                }
            }
            catch (Exception) { }
            // After an exception, id is whatever it held at that moment. It is 0 if the header was
            // never saved, even when some detail rows were.
            return id;
        }

        private void save(bool close)
        {
            // Any result of 0 or below shows the error message and leaves the label and the form
            // as they were.
            long id = save_pricelist();
            if (id > 0)
            {
                // Keeping the header ID in the label makes the next save reuse this header.
                label_pricelist_id.Text = id.ToString();
                XtraMessageBox.Show(Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "entry_toner_price_list_save_confirmation_message"), Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "success_message_header"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                if (close) { this.Close(); }
            }
            else
            {
                XtraMessageBox.Show(Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "massege_error"), Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "message_error_header"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void barButtonItem_save_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            save(false);
        }

        private void barButtonItem_save_close_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            save(true);
        }

        private void barButtonItem_exit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        private void barButtonItem_add_row_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridView_price_list.AddNewRow();
        }

        private void EntryTonerPricelistForm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so F12 reaches the form from any focused control and saves and
            // closes.
            if (e.KeyCode == Keys.F12) { save(true); }
        }

        private void comboBox_supplier_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter walks the header fields in order: supplier, then date, then the grid's toner
            // column.
            if (e.KeyCode == Keys.Return) dateEdit_date.Focus();
        }

        private void dateEdit_date_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                gridView_price_list.FocusedColumn = gridView_price_list.Columns["item_id"];
                gridView_price_list.Focus();
            }
        }

        /// <summary>
        /// Reads sheet 1 of an Excel file from row 1: toner code, unit description, price above 0.
        /// A row that names a toner and unit already in the grid overwrites its price, and one
        /// warning tells so at the end; rows with an unknown code or unit are left out.
        /// </summary>
        private void barButtonItem_import_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A supplier must be chosen first; the import stops with a message otherwise.
            if (comboBox_supplier.SelectedIndex == -1)
            {
                XtraMessageBox.Show(Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "entry_toner_priclist_select_supplier"), Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "success_message_header"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // CSV files are also opened through Excel.
            openFileDialog1.Filter = "Excel Files|*.xls;*.xlsx;*.xlsm;*.csv";
            if (openFileDialog1.ShowDialog() != DialogResult.OK) { return; }
            // The wait form is shown before Excel starts and is closed after it quits.
            SplashScreenManager.ShowForm(this, typeof(WaitFormLoading), true, true, false);
            List<Unit_Toner> units = UnitTonerDB.get_all_unit_toner();
            Microsoft.Office.Interop.Excel.Application xlApp = new Microsoft.Office.Interop.Excel.Application();
            bool is_exist = false;
            try
            {
                Microsoft.Office.Interop.Excel.Workbook wb = xlApp.Workbooks.Open(openFileDialog1.FileName);
                Microsoft.Office.Interop.Excel._Worksheet ws = wb.Sheets[1];
                Microsoft.Office.Interop.Excel.Range xlRange = ws.UsedRange;
                // Reading starts at row 1, so a heading row is read too. It is skipped only when
                // its code matches no toner, its unit matches no active unit, or its price does
                // not parse.
                for (int i = 1; i <= xlRange.Rows.Count; i++)
                {
                    object code = xlRange.Cells[i, 1].Value2, unit_name = xlRange.Cells[i, 2].Value2, price_cell = xlRange.Cells[i, 3].Value2;
                    if (code == null || unit_name == null || price_cell == null) { continue; }
                    // Apostrophes are stripped from the code before matching it exactly against
                    // toner codes.
                    OBJECT.item toner = list_toner.Find(x => x.code == code.ToString().Replace("'", ""));
                    Unit_Toner unit = units.Find(x => x.description == unit_name.ToString() && x.is_active);
                    decimal price;
                    // Example: a row with code "A1", unit "Box" and price "0" is skipped by the
                    // price <= 0 test, just as a blank cell or an unknown code is.
                    if (toner == null || unit == null || !decimal.TryParse(price_cell.ToString(), out price) || price <= 0) { continue; }
                    int row = -1;
                    // The search runs over all rows and keeps the last match, so row ends up as
                    // the highest matching index or -1.
                    for (int c = 0; c < gridView_price_list.DataRowCount; c++)
                    {
                        if (gridView_price_list.GetRowCellValue(c, "item_id").ToString() == toner.ID.ToString()
                            && gridView_price_list.GetRowCellValue(c, "unit_id").ToString() == unit.ID.ToString()) { row = c; }
                    }
                    if (row >= 0) { is_exist = true; }
                    else
                    {
                        // Each AddNewRow commits the previous pending row. FocusedRowHandle then
                        // points at the new row, and its ID is set to 0 so save_pricelist inserts
                        // it.
                        gridView_price_list.AddNewRow();
                        row = gridView_price_list.FocusedRowHandle;
                        gridView_price_list.SetRowCellValue(row, "ID", 0);
                        gridView_price_list.SetRowCellValue(row, "item_id", toner.ID);
                        gridView_price_list.SetRowCellValue(row, "unit_id", unit.ID);
                    }
                    // The code and price are written to both existing and new rows. An existing
                    // match thus has its price replaced by the sheet's value.
                    gridView_price_list.SetRowCellValue(row, "item_code", toner.code);
                    gridView_price_list.SetRowCellValue(row, "price", price);
                }
                // The last row stays the grid's pending new row until the focus leaves the grid.
                gridView_price_list.Focus();
                wb.Close();
            }
            catch (Exception) { }
            // Quit runs after the try, so it happens even when reading the workbook throws. Rows
            // added before such an exception stay in the grid.
            xlApp.Quit();
            SplashScreenManager.CloseForm(false);
            // A single warning covers every row that matched an existing toner and unit.
            if (is_exist) XtraMessageBox.Show(Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "entry_toner_price_list_toner_already_exist"), Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "success_message_header"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Lays out the ribbon, a top panel with the supplier and date editors, and the grid
        /// filling the rest of the form. It also wires every handler above and turns on KeyPreview
        /// for F12 and EnterMoveNextColumn for the grid.
        /// </summary>
        private void InitializeComponent()
        {
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barButtonItem_save = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_save_close = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_exit = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_add_row = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_import = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup_exit = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup_operations = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup_operation = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.label_pricelist_id = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.dateEdit_date = new DevExpress.XtraEditors.DateEdit();
            this.comboBox_supplier = new System.Windows.Forms.ComboBox();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem_supplier = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_date = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridControl_price_list = new DevExpress.XtraGrid.GridControl();
            this.gridView_price_list = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_price_list)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_price_list)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem_save,
            this.barButtonItem_save_close,
            this.barButtonItem_exit,
            this.barButtonItem_add_row,
            this.barButtonItem_import});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.ribbon.Size = new System.Drawing.Size(946, 122);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // bar items
            // 
            this.barButtonItem_save.Caption = "Save";
            this.barButtonItem_save.ImageOptions.Image = global::WELTETOR.Properties.Resources.saveall_16x163;
            this.barButtonItem_save.ImageOptions.LargeImage = global::WELTETOR.Properties.Resources.saveall_32x323;
            this.barButtonItem_save.Name = "barButtonItem_save";
            this.barButtonItem_save.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_save_ItemClick);
            this.barButtonItem_save_close.Caption = "Save && Close / F12";
            this.barButtonItem_save_close.ImageOptions.Image = global::WELTETOR.Properties.Resources.saveandclose_16x162;
            this.barButtonItem_save_close.ImageOptions.LargeImage = global::WELTETOR.Properties.Resources.saveandclose_32x322;
            this.barButtonItem_save_close.Name = "barButtonItem_save_close";
            this.barButtonItem_save_close.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_save_close_ItemClick);
            this.barButtonItem_exit.Caption = "Exit";
            this.barButtonItem_exit.ImageOptions.Image = global::WELTETOR.Properties.Resources.cancel_16x1610;
            this.barButtonItem_exit.ImageOptions.LargeImage = global::WELTETOR.Properties.Resources.cancel_32x3210;
            this.barButtonItem_exit.Name = "barButtonItem_exit";
            this.barButtonItem_exit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_exit_ItemClick);
            this.barButtonItem_add_row.Caption = "New";
            this.barButtonItem_add_row.ImageOptions.Image = global::WELTETOR.Properties.Resources.addfooter_16x163;
            this.barButtonItem_add_row.ImageOptions.LargeImage = global::WELTETOR.Properties.Resources.addfooter_32x323;
            this.barButtonItem_add_row.Name = "barButtonItem_add_row";
            this.barButtonItem_add_row.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_add_row_ItemClick);
            this.barButtonItem_import.Caption = "Import Price List";
            this.barButtonItem_import.ImageOptions.Image = global::WELTETOR.Properties.Resources.exporttoxls_16x16;
            this.barButtonItem_import.ImageOptions.LargeImage = global::WELTETOR.Properties.Resources.exporttoxls_32x32;
            this.barButtonItem_import.Name = "barButtonItem_import";
            this.barButtonItem_import.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_import_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup_exit,
            this.ribbonPageGroup_operations,
            this.ribbonPageGroup_operation});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPageGroup_exit.ItemLinks.Add(this.barButtonItem_exit);
            this.ribbonPageGroup_exit.Name = "ribbonPageGroup_exit";
            this.ribbonPageGroup_operations.ItemLinks.Add(this.barButtonItem_save);
            this.ribbonPageGroup_operations.ItemLinks.Add(this.barButtonItem_save_close);
            this.ribbonPageGroup_operations.ItemLinks.Add(this.barButtonItem_add_row);
            this.ribbonPageGroup_operations.Name = "ribbonPageGroup_operations";
            this.ribbonPageGroup_operations.Text = "Operations";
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
            // label_pricelist_id: the header being edited, "0" for a new list
            // 
            this.label_pricelist_id.Name = "label_pricelist_id";
            this.label_pricelist_id.Text = "0";
            this.label_pricelist_id.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.layoutControl1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 122);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(946, 49);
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
            this.dateEdit_date.Location = new System.Drawing.Point(560, 12);
            this.dateEdit_date.Name = "dateEdit_date";
            this.dateEdit_date.Size = new System.Drawing.Size(374, 20);
            this.dateEdit_date.TabIndex = 5;
            this.dateEdit_date.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateEdit_date_KeyDown);
            this.comboBox_supplier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_supplier.Location = new System.Drawing.Point(53, 12);
            this.comboBox_supplier.Name = "comboBox_supplier";
            this.comboBox_supplier.Size = new System.Drawing.Size(462, 21);
            this.comboBox_supplier.TabIndex = 4;
            this.comboBox_supplier.SelectedIndexChanged += new System.EventHandler(this.comboBox_supplier_SelectedIndexChanged);
            this.comboBox_supplier.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_supplier_KeyDown);
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem_supplier,
            this.layoutControlItem_date});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(946, 49);
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControlItem_supplier.Control = this.comboBox_supplier;
            this.layoutControlItem_supplier.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem_supplier.Name = "layoutControlItem_supplier";
            this.layoutControlItem_supplier.Size = new System.Drawing.Size(507, 29);
            this.layoutControlItem_supplier.Text = "Supplier";
            this.layoutControlItem_supplier.TextSize = new System.Drawing.Size(38, 13);
            this.layoutControlItem_date.Control = this.dateEdit_date;
            this.layoutControlItem_date.Location = new System.Drawing.Point(507, 0);
            this.layoutControlItem_date.Name = "layoutControlItem_date";
            this.layoutControlItem_date.Size = new System.Drawing.Size(419, 29);
            this.layoutControlItem_date.Text = "     Date";
            this.layoutControlItem_date.TextSize = new System.Drawing.Size(38, 13);
            // 
            // gridControl_price_list
            // 
            this.gridControl_price_list.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_price_list.MainView = this.gridView_price_list;
            this.gridControl_price_list.Name = "gridControl_price_list";
            this.gridControl_price_list.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_price_list});
            this.gridControl_price_list.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.gridControl_price_list_ProcessGridKey);
            this.gridView_price_list.GridControl = this.gridControl_price_list;
            this.gridView_price_list.Name = "gridView_price_list";
            this.gridView_price_list.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView_price_list.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView_price_list_CellValueChanged);
            this.gridView_price_list.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridView_price_list_ValidateRow);
            // 
            // EntryTonerPricelistForm
            // 
            this.ClientSize = new System.Drawing.Size(946, 469);
            this.Controls.Add(this.gridControl_price_list);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label_pricelist_id);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.KeyPreview = true;
            this.Name = "EntryTonerPricelistForm";
            this.Ribbon = this.ribbon;
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Toner Price List";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.EntryTonerPricelistForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EntryTonerPricelistForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_price_list)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_price_list)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The designer-created controls below are built and wired in InitializeComponent.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup_exit;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup_operations;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup_operation;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_save;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_save_close;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_exit;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_add_row;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_import;
        private System.Windows.Forms.Label label_pricelist_id;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_supplier;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_date;
        private DevExpress.XtraEditors.DateEdit dateEdit_date;
        private System.Windows.Forms.ComboBox comboBox_supplier;
        private DevExpress.XtraGrid.GridControl gridControl_price_list;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_price_list;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
    }
}
