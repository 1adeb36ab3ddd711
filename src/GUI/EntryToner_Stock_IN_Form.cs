/*
 * Records a toner stock-in: a header with supplier, date and reason, plus a grid of lines, each
 * with a toner item, a unit and a quantity. Load fills the toner list from the global items, binds
 * the supplier combo, copies an existing `transaction` into the header when its ID is above 0, and
 * then builds the grid. The hidden label_kit_id holds the current header ID as text, with "0"
 * meaning new. load_grid_control reads it to fetch saved lines, and save_stock_in reads it to
 * delete the earlier record and then writes the new ID back. Every save path first validates the
 * date rule, calls save_stock_in, and treats only a result above 0 as success.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using WELTETOR.DB;
using WELTETOR.OBJECT;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using WELTETOR.OBJECT.Configuration_DB;

namespace WELTETOR.GUI
{
    /// <summary>
    /// KeyPreview is set in InitializeComponent, so EntryKitForm_KeyDown sees F12 and Enter before
    /// the focused control does.
    /// </summary>
    public class EntryToner_Stock_IN_Form : DevExpress.XtraBars.Ribbon.RibbonForm
    {

        private RibbonControl ribbon;
        private RibbonPage ribbonPage1;
        private RibbonPageGroup ribbonPageGroup1;
        private RibbonStatusBar ribbonStatusBar;
        private BarButtonItem barButtonItem_save;
        private BarButtonItem barButtonItem_save_close;
        private BarButtonItem barButtonItem_save_new;
        /// <summary>
        /// Holds the single date rule added in load_validation; every save path calls Validate on
        /// it and does not save when it fails.
        /// </summary>
        private DXValidationProvider dxValidationProvider1 = new DXValidationProvider();
        /// <summary>
        /// Hidden label whose text is the current header ID ("0" at design time); load_grid_control
        /// and save_stock_in both parse it with Convert.ToInt64, so it must stay numeric text.
        /// </summary>
        private Label label_kit_id;
        /// <summary>
        /// Filled on Load with the global items where type is 1 and obsolete is false; it is the
        /// toner lookup's data source and the source of item codes in CellValueChanged.
        /// </summary>
        private List<item> list_toner = new List<item>();
        private BarButtonItem barButtonItem1;
        private BarButtonItem barButtonItem2;
        private BarButtonItem barButtonItem3;
        /// <summary>
        /// Public so the caller can set it before the form loads; when its ID is above 0, Load
        /// copies supplier, reason, date and ID into the controls, and Save &amp; New replaces it
        /// with an empty instance.
        /// </summary>
        public transaction_item_stock_header transaction = new transaction_item_stock_header();
        private Label label_status;
        private BarButtonItem barButtonItem_exit;
        private RibbonPageGroup ribbonPageGroup2;
        private Panel panel1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private TextEdit textEdit_reason;
        private DateEdit dateEdit_date;
        private ComboBox comboBox_supplier;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private Panel panel2;
        private GridControl gridControl_stock_in;
        private GridView gridView_stock_in;
        private System.ComponentModel.IContainer components = null;
        private DXValidationProvider dxValidationProvider2;

        public EntryToner_Stock_IN_Form()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wired to the Save &amp; Close button. The form closes only when save_stock_in returns
        /// above 0; on -2 the error was already shown inside save_stock_in, and on -3 no message
        /// appears and the form stays open.
        /// </summary>
        private void barButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
        {
            bool isValid = dxValidationProvider1.Validate();
            if (isValid)
            {
                // Moving focus out of the grid lets it close its active cell editor, so the value
                // being typed is in the data source before save_stock_in reads the rows.
                comboBox_supplier.Focus();
                long res = save_stock_in();

                if (res > 0)
                {
                    label_kit_id.Text = res.ToString();
                    DevExpress.XtraEditors.XtraMessageBox.Show("Stock in saved successfully ...", "Success", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    this.Close();
                }
            }
        }

        /// <summary>
        /// Each button image path is Config.Folder_path plus "\icon\" plus a file name from the
        /// icon class; the Delete and New buttons are barButtonItem2 and barButtonItem1.
        /// </summary>
        public void load_icon()
        {
            string path_icon = WELTETOR.OBJECT.Config.Folder_path + @"\icon\";

            barButtonItem_save.ImageUri.Uri = path_icon + WELTETOR.OBJECT.icon._save;
            barButtonItem_save_close.ImageUri.Uri = path_icon + WELTETOR.OBJECT.icon._save_close;
            barButtonItem_save_new.ImageUri.Uri = path_icon + WELTETOR.OBJECT.icon._save_new;
            barButtonItem_exit.ImageUri.Uri = path_icon + WELTETOR.OBJECT.icon._exit;
            barButtonItem2.ImageUri.Uri = path_icon + WELTETOR.OBJECT.icon._delete;
            barButtonItem1.ImageUri.Uri = path_icon + WELTETOR.OBJECT.icon._new;
        }

        /// <summary>
        /// The order matters: list_toner must be filled before load_grid_control binds it to the
        /// toner lookup, load_supplier must bind the combo before SelectedValue is set, and
        /// label_kit_id must hold the ID before load_grid_control so saved lines are fetched.
        /// </summary>
        private void EntryCategoryForm_Load(object sender, EventArgs e)
        {

            load_icon();
            load_validation();

            list_toner = WELTETOR.OBJECT.GlobalData.list_global_item.FindAll(x => x.type == 1 && x.obsolete == false);

            load_supplier();

            dateEdit_date.EditValue = DateTime.Now;

            // An ID above 0 means an existing record is being edited; otherwise the header keeps
            // the blank supplier and today's date set above.
            if (transaction != null && transaction.ID > 0)
            {
                comboBox_supplier.SelectedValue = transaction.supplier_id;
                textEdit_reason.Text = transaction.reason;
                
                //Date
                dateEdit_date.EditValue = WELTETOR.OBJECT.Utilities.ConvertToDateTime(transaction.date);

                label_kit_id.Text = transaction.ID.ToString();
            }

            load_grid_control();

            label_status.Text = "1";
        }

        /// <summary>
        /// Binds the combo to SupplierDB.get_all_supplier(1), showing company_name and using ID as
        /// the value. Binding a data source selects the first entry, so SelectedIndex is reset to
        /// -1 at the end to leave the supplier empty.
        /// </summary>
        public void load_supplier()
        {
            comboBox_supplier.BeginUpdate();
            comboBox_supplier.SuspendLayout();
            comboBox_supplier.DataSource = SupplierDB.get_all_supplier(1);
            comboBox_supplier.DisplayMember = "company_name";
            comboBox_supplier.ValueMember = "ID";
            comboBox_supplier.ResumeLayout();
            comboBox_supplier.EndUpdate();
            comboBox_supplier.SelectedIndex = -1;
        }

        /// <summary>
        /// Only the date editor gets a rule: IsNotBlank with Critical type, so Validate returns
        /// false while the date is empty. Supplier and reason have no rule and may be left blank.
        /// </summary>
        public void load_validation()
        {
            //Date
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule nameRule = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            nameRule.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            nameRule.ErrorText = "Please enter a date";
            nameRule.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            dxValidationProvider1.SetValidationRule(dateEdit_date, nameRule);

        }

        /// <summary>
        /// Binds the grid either to the saved lines of the ID in label_kit_id or to a fresh empty
        /// table. It then sets up the two lookup editors and the visible columns. Whichever table
        /// is bound must have the columns ID, item_id, item_code, item_unit and qty, because they
        /// are looked up by name below.
        /// </summary>
        public void load_grid_control()
        {
            if (label_kit_id.Text != "0")
            {
                // The grid is rebound only when this query returns at least one row.
                DataTable dt = item_stock_in_DB.get_stock_in_details(Convert.ToInt64(label_kit_id.Text.ToString()));

                if (dt != null && dt.Rows.Count > 0)
                {
                    // item_code is added here and filled per row from the global items. Example: a
                    // row with item_id 42 gets that item's code, but gets "" when item 42 is
                    // obsolete or not of type 1.
                    dt.Columns.Add("item_code", typeof(string));
                    List<item> item_list = GlobalData.list_global_item.FindAll(x => x.type == 1 && x.obsolete == false);
                    // Loop over all of the rows.
                    foreach (DataRow row in dt.Rows)
                    {
                        item item_value = item_list.Find(x => x.ID == Convert.ToInt64(row["item_id"]));
                        // Access the DataRow item for each column.
                        row.SetField<string>("item_code", item_value != null ? item_value.code : "");
                    }

                    gridControl_stock_in.DataSource = dt;
                }
            }
            else
            {
                // Columns.Add with only a name creates string columns, so every cell in a new row
                // starts as text. The empty ID of a new row is later saved as
                // related_transaction_body 0.
                DataTable dt = new DataTable();
                dt.Columns.Add("ID");
                dt.Columns.Add("item_id");
                dt.Columns.Add("item_code");
                dt.Columns.Add("item_unit");
                dt.Columns.Add("qty");

                gridControl_stock_in.DataSource = dt;
                try
                {
                    ((DataTable)gridView_stock_in.DataSource).AcceptChanges();
                }
                catch (Exception ex) { }
            }

            // Starts a new row so the user can type a line at once.
            gridView_stock_in.AddNewRow();

            // These handlers are removed before they are attached, so calling this method again,
            // as Save & New does, does not add them a second time.
            gridView_stock_in.KeyUp -= new KeyEventHandler(gridView_stock_in_KeyUp);
            gridView_stock_in.KeyUp += new KeyEventHandler(gridView_stock_in_KeyUp);
            gridControl_stock_in.ProcessGridKey -= new KeyEventHandler(gridViewKit_ProcessGridKey);
            gridControl_stock_in.ProcessGridKey += new KeyEventHandler(gridViewKit_ProcessGridKey);
            gridView_stock_in.OptionsNavigation.EnterMoveNextColumn = true;

            gridView_stock_in.Columns["ID"].Visible = false;

            // Toner lookup: it stores the item ID in the cell and shows the description. Its popup
            // lists description and code from list_toner.
            RepositoryItemSearchLookUpEdit repo_toner = new RepositoryItemSearchLookUpEdit();
            repo_toner.DataSource = list_toner;
            repo_toner.ValueMember = "ID";
            repo_toner.DisplayMember = "description";

            gridView_stock_in.Columns["item_id"].ColumnEdit = repo_toner;
            // PopulateViewColumns builds the popup columns from the data source; the View.Columns
            // lookups by name further down depend on it.
            repo_toner.PopulateViewColumns();
            gridView_stock_in.Columns["item_id"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            // Unit lookup bound to UnitTonerDB.get_all_unit_toner. Its popup shows description and
            // amount_in_liter, so that source must have those columns and an ID.
            RepositoryItemSearchLookUpEdit repo_unit = new RepositoryItemSearchLookUpEdit();
            repo_unit.DataSource = UnitTonerDB.get_all_unit_toner();
            repo_unit.ValueMember = "ID";
            repo_unit.DisplayMember = "description";
            repo_unit.PopulateViewColumns();
            gridView_stock_in.Columns["item_unit"].ColumnEdit = repo_unit;
            gridView_stock_in.Columns["item_unit"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        
            // All columns are hidden first, so the ID and any extra database columns stay hidden;
            // only the columns shown again below are visible.
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in gridView_stock_in.Columns)
                column.Visible = false;

            gridView_stock_in.Columns["item_id"].Visible = true;
            gridView_stock_in.Columns["item_code"].Visible = true;
            gridView_stock_in.Columns["item_unit"].Visible = true;
            // In the grid, setting a non-negative VisibleIndex shows a column, so qty becomes
            // visible again after item_unit when VisibleIndex 4 is set below.
            gridView_stock_in.Columns["qty"].Visible = false;

            gridView_stock_in.Columns["item_id"].VisibleIndex = 1;
            gridView_stock_in.Columns["item_code"].VisibleIndex = 2;
            gridView_stock_in.Columns["item_unit"].VisibleIndex = 3;
            gridView_stock_in.Columns["qty"].VisibleIndex = 4;

            gridView_stock_in.Columns["item_id"].Caption = "Toner";
            gridView_stock_in.Columns["item_code"].Caption = "Code";
            gridView_stock_in.Columns["item_unit"].Caption = "Unit";
            gridView_stock_in.Columns["qty"].Caption = "Qty";
  
            // An empty NullText shows a blank cell, rather than a placeholder, when no toner or
            // unit has been chosen.
            repo_toner.NullText = "";
            repo_unit.NullText = "";

            foreach (DevExpress.XtraGrid.Columns.GridColumn column in repo_toner.View.Columns)
                column.Visible = false;

            foreach (DevExpress.XtraGrid.Columns.GridColumn column in repo_unit.View.Columns)
                column.Visible = false;

            repo_toner.View.Columns["description"].Visible = true;
            repo_toner.View.Columns["code"].Visible = true;

            repo_toner.View.Columns["description"].VisibleIndex = 1;
            repo_toner.View.Columns["code"].VisibleIndex = 2;

            repo_toner.View.Columns["code"].Caption = "Code";

            repo_unit.View.Columns["description"].Visible = true;

            repo_toner.View.Columns["description"].Caption = "Description";
            repo_unit.View.Columns["description"].Caption = "Description";

            repo_unit.View.Columns["amount_in_liter"].Visible = true;
            repo_unit.View.Columns["amount_in_liter"].Caption = "Amount";

            repo_unit.View.Columns["amount_in_liter"].Visible = true;
            repo_unit.View.Columns["description"].VisibleIndex = 1;
            repo_unit.View.Columns["amount_in_liter"].VisibleIndex = 2;

            gridView_stock_in.BestFitColumns();

            // This runs last, so it overrides the centre alignment set earlier for item_id and
            // item_unit, and every cell ends up left aligned.
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in gridView_stock_in.Columns)
                column.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;

        }

        /// <summary>
        /// Handles Enter inside the grid, stepping through item_id, then item_unit, then qty. On
        /// qty it adds a new row and focuses its item_id cell. Setting e.Handled stops the grid's
        /// own Enter handling, including EnterMoveNextColumn. Any exception, such as a null
        /// FocusedColumn, is swallowed and the key is then left to the grid.
        /// </summary>
        private void gridViewKit_ProcessGridKey(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return && gridView_stock_in.FocusedColumn.FieldName.Equals("item_id"))
                {
                    var focusedView = gridControl_stock_in.FocusedView as ColumnView;
                    
                    var nextcolumn = focusedView.Columns["item_unit"];
                    focusedView.FocusedColumn = nextcolumn;
                    focusedView.Focus();
                    e.Handled = true;
                }
                else if (e.KeyCode == Keys.Return && gridView_stock_in.FocusedColumn.FieldName.Equals("item_unit"))
                {
                    var focusedView = gridControl_stock_in.FocusedView as ColumnView;

                    var nextcolumn = focusedView.Columns["qty"];
                    focusedView.FocusedColumn = nextcolumn;
                    focusedView.Focus();
                    e.Handled = true;
                }
                else if (e.KeyCode == Keys.Return && gridView_stock_in.FocusedColumn.FieldName.Equals("qty"))
                {
                    // Focus briefly leaves the grid before the new row is added, and Focus below
                    // returns it to the grid.
                    this.textEdit_reason.Focus();
                    var focusedView = gridControl_stock_in.FocusedView as ColumnView;
                    gridView_stock_in.AddNewRow();

                    var nextcolumn = focusedView.Columns["item_id"];
                    focusedView.FocusedColumn = nextcolumn;
                    focusedView.FocusedRowHandle = focusedView.FocusedRowHandle + 1;
                    focusedView.Focus();
                    e.Handled = true;
                }
            }
            catch (Exception ex) { }
        
        }

        /// <summary>
        /// When the focused cell is an empty item_id or item_unit, this opens that cell's search
        /// editor and drops its popup, so the user can search at once. If the active editor is not
        /// a SearchLookUpEdit, `edit` is null and the exception is swallowed.
        /// </summary>
        private void gridView_stock_in_KeyUp(object sender, KeyEventArgs e)
        {
            // These values are read before the try block; a null cell value is read as empty.
            String col1value = Convert.ToString(gridView_stock_in.GetFocusedRowCellValue("item_id"));
            String col2value = Convert.ToString(gridView_stock_in.GetFocusedRowCellValue("item_unit"));

            try
            {
                if (gridView_stock_in.FocusedColumn.FieldName.Equals("item_id") && col1value == "")
                {
                    e.Handled = true;
                    gridView_stock_in.ShowEditor();
                    DevExpress.XtraEditors.SearchLookUpEdit edit = gridView_stock_in.ActiveEditor as SearchLookUpEdit;
                    edit.ShowPopup();
                    e.Handled = true;
                }
                else if (gridView_stock_in.FocusedColumn.FieldName.Equals("item_unit") && col2value == "")
                {
                    e.Handled = true;
                    gridView_stock_in.ShowEditor();
                    DevExpress.XtraEditors.SearchLookUpEdit edit = gridView_stock_in.ActiveEditor as SearchLookUpEdit;
                    edit.ShowPopup();
                    e.Handled = true;
                }
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Saves and keeps the form open; label_kit_id then holds the new ID, so a second save
        /// deletes that record and writes another one.
        /// </summary>
        private void barButtonItem_save_ItemClick(object sender, ItemClickEventArgs e)
        {
            bool isValid = dxValidationProvider1.Validate();
            if (isValid)
            {
                comboBox_supplier.Focus();
                long res = save_stock_in();
                if (res > 0)
                {
                    label_kit_id.Text = res.ToString();
                    DevExpress.XtraEditors.XtraMessageBox.Show("Stock in saved successfully ...", "Success", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                }
            }
        }

        /// <summary>
        /// Builds a new header from the controls and the grid rows, then saves it through one
        /// DatabaseContext that is also used for deleting the earlier record. The header ID is the
        /// time as yyMMddHHmmssff (14 digits) followed by four random digits, 18 digits in total,
        /// which fits in a long because long.MaxValue has 19 digits.
        /// </summary>
        public long save_stock_in()
        {
            long res = 0;

            try
            {
                // Random.Next excludes its upper bound, so the suffix is 1000 to 9998 and always
                // has four digits.
                int minLetter = 1000;
                int maxLetter = 9999;
                Random random = new Random();

                //new transaction db context
                DatabaseContext transaction_db_context = new DatabaseContext();

                // When editing, the earlier stock-in is deleted first, and the new header keeps
                // the old ID in related_transaction; for a new record that field is 0.
                if (label_kit_id.Text.ToString() != "0")
                    item_stock_in_DB.delete_stock_in_toner(Convert.ToInt64(label_kit_id.Text), transaction_db_context, false);

                transaction_item_stock_header trans_stock = new transaction_item_stock_header();
                trans_stock.ID = Convert.ToInt64(DateTime.Now.ToString("yyMMddHHmmssff") + random.Next(minLetter, maxLetter).ToString());
                trans_stock.added_by = GlobalData.user.ID;
                // date_added is today's date as dd/MM/yyyy text, while date below is a timestamp
                // taken from the date editor.
                trans_stock.date_added = DateTime.Now.ToString("dd/MM/yyyy");
                // The supplier is optional. The cast requires the supplier source's ID to be a
                // long; otherwise it throws and the save returns -2.
                if (comboBox_supplier.SelectedIndex != -1)
                    trans_stock.supplier_id = (Int64)comboBox_supplier.SelectedValue;
                trans_stock.transaction_code = WELTETOR.DB.item_stock_in_DB.generate_trasnaction_code(5);
                trans_stock.transaction_type = 5;
                trans_stock.status = 1;
                trans_stock.reason = this.textEdit_reason.Text.Trim();
                trans_stock.related_transaction = Convert.ToInt64(label_kit_id.Text);
                trans_stock.is_active = true;

                //Date
                if (dateEdit_date.EditValue != null)
                    trans_stock.date = Utilities.ConvertToTimestamp(Convert.ToDateTime(dateEdit_date.EditValue));

                trans_stock.list = new List<transaction_stock_details>();

                // The loop runs over the view's data row count and reads values through the view by
                // index, so rows deleted in the grid are not visited.
                long detail_id_base = Convert.ToInt64(DateTime.Now.ToString("yyMMddHHmmssff") + random.Next(minLetter, maxLetter).ToString());
                for (int i = 0; i < gridView_stock_in.DataRowCount; i++)
                {
                    // A null cell here makes ToString throw, which is caught below as -2. Rows
                    // whose item_id is empty text are skipped.
                    if (gridView_stock_in.GetRowCellValue(i, "item_id").ToString() != "")
                    {
                        transaction_stock_details trans_det = new transaction_stock_details();
                        trans_det.transaction_id = trans_stock.ID;
                        trans_det.item_id =Convert.ToInt64(gridView_stock_in.GetRowCellValue(i, "item_id"));
                        // With the string columns of a new table, an empty qty or unit cell makes
                        // the conversion throw, so the whole save returns -2 and shows the error
                        // text.
                        trans_det.qty = Convert.ToDecimal(gridView_stock_in.GetRowCellValue(i, "qty"));
                        trans_det.item_unit = Convert.ToInt64(gridView_stock_in.GetRowCellValue(i, "item_unit"));
                        trans_det.date_added =trans_stock.date;
                        trans_det.added_by = GlobalData.user.ID;
                        trans_det.type = 1;
                        // Rows loaded from the database carry their earlier detail ID here; new
                        // rows have "" and store 0.
                        trans_det.related_transaction_body = Convert.ToInt64(gridView_stock_in.GetRowCellValue(i, "ID").ToString()=="" ? "0" : gridView_stock_in.GetRowCellValue(i, "ID").ToString());
                        trans_det.stock_processed = false;
                        // Detail IDs are one base for the whole save plus the row index, so rows
                        // built in the same hundredth of a second never share an ID.
                        trans_det.ID = detail_id_base + i;
                        trans_det.is_deleted = false;

                        // Lines with qty, unit or item not above 0 are dropped without a message.
                        // Example: a row with qty 0, or with a negative qty, is not saved, and if
                        // every row is dropped the result is -3.
                        if(trans_det.qty > 0 && trans_det.item_unit > 0 && trans_det.item_id > 0)
                        {
                            trans_stock.list.Add(trans_det);
                        }
                    }
                }

                // Return codes: the new header's ID once save_stock_in_toner succeeds, -3 means no
                // valid rows were found, and -2 means an exception was thrown while building or
                // saving. Callers only act on values above 0.
                if (trans_stock.list.Count > 0)
                {
                    // A positive result from the database call is replaced by the header ID, so
                    // callers get the ID they can show and reload.
                    res = item_stock_in_DB.save_stock_in_toner(trans_stock, transaction_db_context, true);
                    if (res > 0)
                    {
                        res = trans_stock.ID;
                        label_kit_id.Text = res.ToString();
                    }
                }
                else
                    res = -3;


            }
            catch (Exception ex)
            {
                res = -2;
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return res;
        }

        /// <summary>
        /// Its ribbon button has Visibility Never, so this runs only if that setting is changed. On
        /// success it clears the header fields, replaces `transaction` and rebuilds the grid.
        /// </summary>
        private void barButtonItem_save_new_ItemClick(object sender, ItemClickEventArgs e)
        {
            bool isValid = dxValidationProvider1.Validate();
            if (isValid)
            {
                comboBox_supplier.Focus();
                long res = save_stock_in();

                if (res > 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Stock in saved successfully ...", "Success", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    clear_data();
                    transaction = new transaction_item_stock_header();
                    load_grid_control();
                }
            }
        }

        /// <summary>
        /// Resets only the header controls: blank reason, no supplier and today's date. Grid rows
        /// and label_kit_id are left unchanged.
        /// </summary>
        public void clear_data()
        {
            textEdit_reason.Text = "";
            comboBox_supplier.SelectedIndex = -1;
            this.dateEdit_date.EditValue = DateTime.Now;
        }

        /// <summary>
        /// F12 follows the same steps as Save &amp; Close. Enter outside the grid moves to the next
        /// control by sending Tab. Enter in the reason box jumps to the item_id cell of the grid's
        /// first row.
        /// </summary>
        private void EntryKitForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F12)
            {
                bool isValid = dxValidationProvider1.Validate();
                if (isValid)
                {
                    comboBox_supplier.Focus();

                    long res = save_stock_in();


                    if (res > 0)
                    {
                        label_kit_id.Text = res.ToString();
                        DevExpress.XtraEditors.XtraMessageBox.Show("Purchase saved successfully ...", "Success", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                        this.Close();
                    }
                }
            }
            else if (e.KeyCode == Keys.Return && !gridView_stock_in.IsFocusedView && !this.textEdit_reason.ContainsFocus)
            {
                // SendKeys.Send posts Tab to the focused control, so Enter acts like Tab in the
                // header fields.
                SendKeys.Send("{TAB}");
            }
            else if (e.KeyCode == Keys.Return && !gridView_stock_in.IsFocusedView && textEdit_reason.ContainsFocus)
            {
                var focusedView = gridControl_stock_in.FocusedView as ColumnView;
                var nextcolumn = focusedView.Columns["item_id"];
                focusedView.FocusedRowHandle = 0;
                focusedView.FocusedColumn = nextcolumn;
                focusedView.Focus();
                e.Handled = true;
            }

        }

        private void ribbon_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Wired to the New button; it only starts another grid row.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            gridView_stock_in.AddNewRow();
        }

        /// <summary>
        /// Deletes just the first selected row after a Yes answer. With no selection, index 0
        /// throws and the exception is swallowed, so nothing happens.
        /// </summary>
        private void barButtonItem2_ItemClick_1(object sender, ItemClickEventArgs e)
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show("Are you sure you want to delete this row?", "Confirmation", MessageBoxButtons.YesNo) == DialogResult.No)
                return;

            try
            {
                int[] selected_ID = gridView_stock_in.GetSelectedRows();
                gridView_stock_in.DeleteRow(selected_ID[0]);
            }
            catch (Exception ex) { 
            }
        }

        /// <summary>
        /// Rows that are still new (IsNew) pass without checks. For other rows, an empty or zero
        /// item_id, item_unit or qty flags that cell plus a general "Invalid data" error and sets
        /// e.Valid to false. Example: qty "" becomes 0 and is flagged. A negative qty passes here
        /// but is dropped by save_stock_in. If anything throws, e.Valid keeps its default of true.
        /// </summary>
        private void gridView_stock_in_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            try
            {
                DataRowView dr = (DataRowView)gridView_stock_in.GetFocusedRow();
                if (dr.IsNew)
                    return;

                GridView View = sender as GridView;

                GridColumn column = View.Columns["item_id"];
                // An empty string is mapped to 0 before Convert.ToInt64, because converting ""
                // would throw.
                var item_id = Convert.ToInt64(View.GetRowCellValue(View.FocusedRowHandle, column).ToString().Equals("") ? 0 : View.GetRowCellValue(View.FocusedRowHandle, column));
                if (item_id == 0)
                {
                    View.SetColumnError(column, "You must select toner ...");
                    View.SetColumnError(null, "Invalid data");
                    e.Valid = false;
                }

                GridColumn column2 = View.Columns["item_unit"];
                var item_unit = Convert.ToInt64(View.GetRowCellValue(View.FocusedRowHandle, column2).ToString().Equals("") ? 0 : View.GetRowCellValue(View.FocusedRowHandle, column2));
                if (item_unit == 0)
                {
                    View.SetColumnError(column2, "You must select unit ...");
                    View.SetColumnError(null, "Invalid data");
                    e.Valid = false;
                }

                GridColumn column3 = View.Columns["qty"];
                var qty = Convert.ToDecimal(View.GetRowCellValue(View.FocusedRowHandle, column3).ToString().Equals("") ? 0 : View.GetRowCellValue(View.FocusedRowHandle, column3));
                if (qty == 0)
                {
                    View.SetColumnError(column3, "You must enter qty ...");
                    View.SetColumnError(null, "Invalid data");
                    e.Valid = false;
                }
            }
            catch (Exception ex) { }
            
        }

        /// <summary>
        /// On Enter in the item_id column, moves focus to item_unit.
        /// </summary>
        private void gridView_purchase_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Return && gridView_stock_in.FocusedColumn == gridView_stock_in.Columns["item_id"])
            {
                gridView_stock_in.FocusedColumn = gridView_stock_in.Columns["item_unit"];
            }
        }

        /// <summary>
        /// Wired to the Exit button; it closes the form without saving.
        /// </summary>
        private void barButtonItem4_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// When item_id changes, copies the matching toner's code into item_code of the first
        /// selected row. If the ID is not in list_toner, item_code keeps its old value.
        /// </summary>
        private void gridView_stock_in_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                int[] selected_ID = gridView_stock_in.GetSelectedRows();
                if (e.Column.FieldName == "item_id")
                {
                    Int64 toner_id =Convert.ToInt64 (gridView_stock_in.GetRowCellValue(selected_ID[0], "item_id").ToString());
                    item item_value = list_toner.Find (p => p.ID == toner_id);
                    if (item_value != null)
                        gridView_stock_in.SetRowCellValue(selected_ID[0], "item_code", item_value.code);
                }
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// NoAction suppresses the grid's default invalid-row dialog, so the cell errors set in
        /// ValidateRow are the only feedback. ErrorText is a single space so the error icon shows
        /// without extra text. With no active editor, ActiveEditor is null and the exception is
        /// swallowed.
        /// </summary>
        private void gridView_stock_in_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            try
            {
                e.ExceptionMode = ExceptionMode.NoAction;

                GridView View = sender as GridView;
                View.ActiveEditor.ErrorIcon = DevExpress.XtraEditors.BaseEdit.DefaultErrorIcon;
                View.ActiveEditor.ErrorText = " ";
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Validating on Leave shows the date error icon as soon as the date is emptied, before any
        /// save is attempted.
        /// </summary>
        private void dateEdit_date_Leave(object sender, EventArgs e)
        {
            dxValidationProvider1.Validate();
        }

        /// <summary>
        /// components holds the designer components created with it, such as dxValidationProvider2,
        /// so they are disposed with the form.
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
        /// Wires the ribbon buttons: Save to barButtonItem_save_ItemClick, Save &amp; Close to
        /// barButtonItem2_ItemClick, Delete to barButtonItem2_ItemClick_1 and Exit to
        /// barButtonItem4_ItemClick. It hides label_kit_id (text "0") and label_status, and hooks
        /// Load, KeyDown and the grid's CellValueChanged, ValidateRow and InvalidRowException
        /// events.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EntryToner_Stock_IN_Form));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barButtonItem_save = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_save_close = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_save_new = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_exit = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.label_kit_id = new System.Windows.Forms.Label();
            this.label_status = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.textEdit_reason = new DevExpress.XtraEditors.TextEdit();
            this.dateEdit_date = new DevExpress.XtraEditors.DateEdit();
            this.comboBox_supplier = new System.Windows.Forms.ComboBox();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.panel2 = new System.Windows.Forms.Panel();
            this.gridControl_stock_in = new DevExpress.XtraGrid.GridControl();
            this.gridView_stock_in = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.dxValidationProvider2 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_reason.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_date.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_date.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_stock_in)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_stock_in)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider2)).BeginInit();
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
            this.barButtonItem2,
            this.barButtonItem3,
            this.barButtonItem_exit});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 8;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowCategoryInCaption = false;
            this.ribbon.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbon.ShowQatLocationSelector = false;
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new System.Drawing.Size(946, 122);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            this.ribbon.Click += new System.EventHandler(this.ribbon_Click);
            // 
            // barButtonItem_save
            // 
            this.barButtonItem_save.Caption = "Save";
            this.barButtonItem_save.Id = 1;
            this.barButtonItem_save.ImageOptions.Image = global::WELTETOR.Properties.Resources.saveall_16x163;
            this.barButtonItem_save.ImageOptions.LargeImage = global::WELTETOR.Properties.Resources.saveall_32x323;
            this.barButtonItem_save.Name = "barButtonItem_save";
            this.barButtonItem_save.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_save_ItemClick);
            // 
            // barButtonItem_save_close
            // 
            this.barButtonItem_save_close.Caption = "Save && Close / F12";
            this.barButtonItem_save_close.Id = 2;
            this.barButtonItem_save_close.ImageOptions.Image = global::WELTETOR.Properties.Resources.saveandclose_16x162;
            this.barButtonItem_save_close.ImageOptions.LargeImage = global::WELTETOR.Properties.Resources.saveandclose_32x322;
            this.barButtonItem_save_close.Name = "barButtonItem_save_close";
            this.barButtonItem_save_close.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // barButtonItem_save_new
            // 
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
            this.barButtonItem1.Caption = "New";
            this.barButtonItem1.Id = 4;
            this.barButtonItem1.ImageOptions.Image = global::WELTETOR.Properties.Resources.addgroupfooter_16x16;
            this.barButtonItem1.ImageOptions.LargeImage = global::WELTETOR.Properties.Resources.addgroupfooter_32x32;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Delete";
            this.barButtonItem2.Id = 5;
            this.barButtonItem2.ImageOptions.Image = global::WELTETOR.Properties.Resources.delete_16x16;
            this.barButtonItem2.ImageOptions.LargeImage = global::WELTETOR.Properties.Resources.delete_32x32;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick_1);
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "barButtonItem3";
            this.barButtonItem3.Id = 6;
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // barButtonItem_exit
            // 
            this.barButtonItem_exit.Caption = "Exit";
            this.barButtonItem_exit.Id = 7;
            this.barButtonItem_exit.ImageOptions.Image = global::WELTETOR.Properties.Resources.cancel_16x168;
            this.barButtonItem_exit.ImageOptions.LargeImage = global::WELTETOR.Properties.Resources.cancel_32x329;
            this.barButtonItem_exit.Name = "barButtonItem_exit";
            this.barButtonItem_exit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem4_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup2,
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.barButtonItem_exit);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItem_save);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItem_save_close);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItem_save_new);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItem1);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItem2);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Operations";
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
            this.label_kit_id.Location = new System.Drawing.Point(527, 79);
            this.label_kit_id.Name = "label_kit_id";
            this.label_kit_id.Size = new System.Drawing.Size(13, 13);
            this.label_kit_id.TabIndex = 5;
            this.label_kit_id.Text = "0";
            this.label_kit_id.Visible = false;
            // 
            // label_status
            // 
            this.label_status.AutoSize = true;
            this.label_status.Location = new System.Drawing.Point(559, 79);
            this.label_status.Name = "label_status";
            this.label_status.Size = new System.Drawing.Size(13, 13);
            this.label_status.TabIndex = 12;
            this.label_status.Text = "1";
            this.label_status.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.layoutControl1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 122);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(946, 74);
            this.panel1.TabIndex = 18;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.textEdit_reason);
            this.layoutControl1.Controls.Add(this.dateEdit_date);
            this.layoutControl1.Controls.Add(this.comboBox_supplier);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(946, 74);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // textEdit_reason
            // 
            this.textEdit_reason.Location = new System.Drawing.Point(53, 37);
            this.textEdit_reason.MenuManager = this.ribbon;
            this.textEdit_reason.Name = "textEdit_reason";
            this.textEdit_reason.Size = new System.Drawing.Size(864, 20);
            this.textEdit_reason.StyleController = this.layoutControl1;
            this.textEdit_reason.TabIndex = 3;
            // 
            // dateEdit_date
            // 
            this.dateEdit_date.EditValue = null;
            this.dateEdit_date.Location = new System.Drawing.Point(507, 12);
            this.dateEdit_date.MenuManager = this.ribbon;
            this.dateEdit_date.Name = "dateEdit_date";
            this.dateEdit_date.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_date.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_date.Size = new System.Drawing.Size(410, 20);
            this.dateEdit_date.StyleController = this.layoutControl1;
            this.dateEdit_date.TabIndex = 2;
            this.dateEdit_date.Leave += new System.EventHandler(this.dateEdit_date_Leave);
            // 
            // comboBox_supplier
            // 
            this.comboBox_supplier.FormattingEnabled = true;
            this.comboBox_supplier.Location = new System.Drawing.Point(53, 12);
            this.comboBox_supplier.Name = "comboBox_supplier";
            this.comboBox_supplier.Size = new System.Drawing.Size(409, 21);
            this.comboBox_supplier.TabIndex = 1;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.emptySpaceItem1,
            this.layoutControlItem2,
            this.layoutControlItem3});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(929, 79);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.comboBox_supplier;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(454, 25);
            this.layoutControlItem1.Text = "Supplier";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(38, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 49);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(909, 10);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.dateEdit_date;
            this.layoutControlItem2.Location = new System.Drawing.Point(454, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(455, 25);
            this.layoutControlItem2.Text = "Date";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(38, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.textEdit_reason;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 25);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(909, 24);
            this.layoutControlItem3.Text = "Reason";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(38, 13);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.gridControl_stock_in);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 196);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(946, 242);
            this.panel2.TabIndex = 19;
            // 
            // gridControl_stock_in
            // 
            this.gridControl_stock_in.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_stock_in.Location = new System.Drawing.Point(0, 0);
            this.gridControl_stock_in.MainView = this.gridView_stock_in;
            this.gridControl_stock_in.MenuManager = this.ribbon;
            this.gridControl_stock_in.Name = "gridControl_stock_in";
            this.gridControl_stock_in.Size = new System.Drawing.Size(946, 242);
            this.gridControl_stock_in.TabIndex = 0;
            this.gridControl_stock_in.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_stock_in});
            // 
            // gridView_stock_in
            // 
            this.gridView_stock_in.GridControl = this.gridControl_stock_in;
            this.gridView_stock_in.Name = "gridView_stock_in";
            this.gridView_stock_in.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView_stock_in_CellValueChanged);
            this.gridView_stock_in.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gridView_stock_in_InvalidRowException);
            this.gridView_stock_in.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridView_stock_in_ValidateRow);
            // 
            // EntryToner_Stock_IN_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(946, 469);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label_status);
            this.Controls.Add(this.label_kit_id);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "EntryToner_Stock_IN_Form";
            this.Ribbon = this.ribbon;
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Entry Toner Stock In";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.EntryCategoryForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EntryKitForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_reason.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_date.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_date.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_stock_in)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_stock_in)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
