/*
 * Edits a toner purchase order as a header (supplier, order date, expected delivery, notes) plus a
 * grid of line items. Load sets default dates, registers validation rules, filters the global item
 * list to active type-1 items, binds suppliers, and builds the grid from the saved details of the
 * order in toner_purchase_edit or from an empty table. Picking a supplier loads its price list,
 * which the cell-change handler uses to fill prices, with price times quantity filling totals.
 * Every save path validates the form and then calls save_purcahse, which stores the header first
 * and then each row. The hidden labels label_kit_id and label_status carry the order ID and status
 * between load and save, with "0" marking an order not yet saved.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using WELTETOR.OBJECT;
using WELTETOR.DB;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.XtraReports.UI;

namespace WELTETOR.GUI
{
    public partial class EntryToner_Purchase : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Read in Load and load_grid_control: a positive ID switches the form to editing that
        /// order, filling the header from it and binding its saved detail rows, while an ID of 0
        /// starts a new order.
        /// </summary>
        public item_purchase toner_purchase_edit = new item_purchase();

        /// <summary>
        /// Filled when a supplier is chosen and searched by item_id and unit_id to price a row; it
        /// is only replaced when the chosen supplier returns at least one price row.
        /// </summary>
        List<pricelist_item_details> pricelist_toner = new List<pricelist_item_details>();

        /// <summary>
        /// Holds the rules added in load_validation; every save path requires Validate() to return
        /// true before anything is written.
        /// </summary>
        DXValidationProvider dxValidationProvider1 = new DXValidationProvider();
        /// <summary>
        /// Active items of type 1, used both as the popup data for the item column and to look up
        /// the item code after a choice.
        /// </summary>
        List<item> list_toner = new List<item>();

        public EntryToner_Purchase()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Save &amp; Close (also reached by F12 in the form's KeyDown): a positive ID confirms and
        /// closes the form. Both 0 (failure) and -5 (expected date before order date) fall to the
        /// same error message.
        /// </summary>
        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            bool isValid = dxValidationProvider1.Validate();
            if (isValid)
            {
                // Moving focus out of the grid closes any cell still being edited, so its value is
                // in the row before save_purcahse reads the rows.
                comboBox_supplier.Focus();
                long kit_id = save_purcahse();
                if (kit_id > 0)
                {
                    label_kit_id.Text = kit_id.ToString();
                    DevExpress.XtraEditors.XtraMessageBox.Show("Purchase saved successfully ...", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    this.Close();
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Please enter valid expected date ...", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Builds each ribbon icon path as Config.Folder_path plus "\icon\" plus a file name taken
        /// from the icon class, and assigns it to the button's ImageUri.
        /// </summary>
        public void load_icon()
        {
            string icon_folder = "";

            icon_folder = Config.Folder_path + @"\icon\";

            barButtonItem_save.ImageUri.Uri = icon_folder + icon._save;
            barButtonItem_save_close.ImageUri.Uri = icon_folder + icon._save_close;
            barButtonItem_save_new.ImageUri.Uri = icon_folder + icon._save_new;
            barButtonItem_exit.ImageUri.Uri = icon_folder + icon._exit;
            barButtonItem2.ImageUri.Uri = icon_folder + icon._delete;
            barButtonItem1.ImageUri.Uri = icon_folder + icon._new;
        }

     
        /// <summary>
        /// The order of steps matters: list_toner must be filled before load_grid_control binds it
        /// as the item popup source, and the edit-mode supplier selection must come after
        /// load_supplier, which clears the selection.
        /// </summary>
        private void EntryCategoryForm_Load(object sender, EventArgs e)
        {

            // Default expected delivery is seven days after today; edit mode overwrites it with
            // the stored value below.
            dateEdit_expected_delivery.EditValue = DateTime.Now.AddDays(7);

            load_icon();
            load_validation();

            list_toner = GlobalData.list_global_item.FindAll(x => x.type == 1 && x.obsolete == false);

            load_supplier();

            dateEdit_date.EditValue = DateTime.Now;

            load_grid_control();
            // Status 1 is the default for a new order; in edit mode the stored status replaces it
            // and save_purcahse writes it back.
            label_status.Text = "1";

            if (toner_purchase_edit.ID != 0)
            {
                // Setting SelectedValue changes the selected index, which raises
                // SelectedIndexChanged and loads this supplier's price list.
                comboBox_supplier.SelectedValue = toner_purchase_edit.supplier_id;
                // A non-zero label_kit_id makes save_purcahse take the update path, deactivating
                // removed rows and saving under this ID.
                label_kit_id.Text = toner_purchase_edit.ID.ToString();
                // Dates are stored as timestamps and converted back to DateTime for the editors;
                // save_purcahse converts them again on save.
                dateEdit_date.EditValue = Utilities.ConvertToDateTime(toner_purchase_edit.date);
                dateEdit_expected_delivery.EditValue = Utilities.ConvertToDateTime(toner_purchase_edit.expected_delivery);
                label_status.Text = toner_purchase_edit.status.ToString();
                richTextBox_notes.Text = toner_purchase_edit.note.ToString();
            }
        }

        /// <summary>
        /// Binds the supplier list with company_name shown and ID as the value, inside
        /// BeginUpdate/EndUpdate so the list is not redrawn while it is being bound.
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

            // Binding a data source selects the first item, so the index is reset to -1; the
            // supplier rule then fails until the user picks one.
            comboBox_supplier.SelectedIndex = -1;
        }

        /// <summary>
        /// Both date editors must be non-blank, and the supplier box uses CustomValidationRule;
        /// Critical error type makes a failing rule make Validate() return false.
        /// </summary>
        public void load_validation()
        {
            ConditionValidationRule notEmptyValidationRule = new ConditionValidationRule();
            notEmptyValidationRule.ConditionOperator = ConditionOperator.IsNotBlank;
            notEmptyValidationRule.ErrorText = "Please enter a expected date";
            notEmptyValidationRule.ErrorType = ErrorType.Critical;
            dxValidationProvider1.SetValidationRule(dateEdit_expected_delivery, notEmptyValidationRule);

            ConditionValidationRule notEmptyValidationRule1 = new ConditionValidationRule();
            notEmptyValidationRule1.ConditionOperator = ConditionOperator.IsNotBlank;
            notEmptyValidationRule1.ErrorText = "Please enter a date";
            notEmptyValidationRule1.ErrorType = ErrorType.Critical;
            dxValidationProvider1.SetValidationRule(dateEdit_date, notEmptyValidationRule1);

            CustomValidationRule rule = new CustomValidationRule(){
                ErrorText = "Error",
                ErrorType = ErrorType.Critical
            };

            // This variable refers to the same object as rule, so the assignments below replace
            // the "Error" text set in the initializer.
            CustomValidationRule notEmptyValidationRule3 = rule;
            notEmptyValidationRule3.ErrorText = "Please enter a date";
            notEmptyValidationRule3.ErrorType = ErrorType.Critical;
            dxValidationProvider1.SetValidationRule(comboBox_supplier, notEmptyValidationRule3);
        }

        /// <summary>
        /// Ignores the value passed in and passes only when the control is a ComboBox with a
        /// selected item; any other control, or SelectedIndex -1, fails.
        /// </summary>
        public class CustomValidationRule : ValidationRule
        {
            public override bool Validate(Control control, object value)
            {
                ComboBox cmb = control as ComboBox;
                if (cmb == null || cmb.SelectedIndex == -1)
                    return false;
                return true;
            }
        }

        /// <summary>
        /// In edit mode the grid binds the order's saved details; otherwise it binds a new table
        /// with the same column names, which every later lookup by name depends on.
        /// </summary>
        public void load_grid_control()
        {
            if (toner_purchase_edit != null && toner_purchase_edit.ID > 0)
            {
                gridControl_purchase.DataSource = item_purchase_DB.get_all_item_purchase_details_id(toner_purchase_edit.ID);
            }
            else
            {
                // Columns added without a type hold strings, and an unset cell is DBNull whose
                // ToString() is empty, which is why the code compares cell text with "" and
                // converts values before arithmetic.
                DataTable table_cheque_account = new DataTable();
                table_cheque_account.Columns.Add("ID");
                table_cheque_account.Columns.Add("item_id");
                table_cheque_account.Columns.Add("item_code");
                table_cheque_account.Columns.Add("unit_id");
                table_cheque_account.Columns.Add("price");
                table_cheque_account.Columns.Add("initial_qty");
                table_cheque_account.Columns.Add("remaining_qty");
                table_cheque_account.Columns.Add("total");
                table_cheque_account.Columns.Add("status");

                gridControl_purchase.DataSource = table_cheque_account;
                try
                {
                    (gridView_purchase.DataSource as DataTable).AcceptChanges();
                }
                catch (Exception) { }

                // Starts a blank row so entry can begin at once; ValidateRow returns early for a
                // row still being added.
                gridView_purchase.AddNewRow();
            }
            // These two handlers give the keyboard flow: KeyUp opens the lookup popups on empty
            // cells and ProcessGridKey moves Enter through the entry columns.
            gridView_purchase.KeyUp += gridViewKit_KeyUp;

            gridControl_purchase.ProcessGridKey += gridViewKit_ProcessGridKey;

            gridView_purchase.Columns["ID"].Visible = false;

            // The item column stores the item ID and shows its description, searching the filtered
            // list_toner.
            DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit repositoryItemSearchLookUpEdit_description = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            repositoryItemSearchLookUpEdit_description.DataSource = list_toner;
            repositoryItemSearchLookUpEdit_description.ValueMember = "ID";
            repositoryItemSearchLookUpEdit_description.DisplayMember = "description";
            gridView_purchase.Columns["item_id"].ColumnEdit = repositoryItemSearchLookUpEdit_description;
            // PopulateViewColumns creates the popup columns from the data source, so they can be
            // shown and hidden by field name further down.
            repositoryItemSearchLookUpEdit_description.PopulateViewColumns();
            gridView_purchase.Columns["item_id"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;

            DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit repositoryItemSearchLookUpEdit_unit = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            // The unit column stores the unit ID and shows its description from the toner unit
            // table.
            repositoryItemSearchLookUpEdit_unit.DataSource = UnitTonerDB.get_all_unit_toner();
            repositoryItemSearchLookUpEdit_unit.ValueMember = "ID";
            repositoryItemSearchLookUpEdit_unit.DisplayMember = "description";

            repositoryItemSearchLookUpEdit_unit.PopulateViewColumns();
            gridView_purchase.Columns["unit_id"].ColumnEdit = repositoryItemSearchLookUpEdit_unit;
            gridView_purchase.Columns["unit_id"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;


            // Every column is hidden first, so ID, status and remaining_qty stay hidden unless set
            // visible below.
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in gridView_purchase.Columns)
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
            // initial_qty is shown through its VisibleIndex alone, since a non-negative index
            // makes a grid column visible.
            gridView_purchase.Columns["initial_qty"].VisibleIndex = 5;
            gridView_purchase.Columns["total"].VisibleIndex = 7;

            gridView_purchase.Columns["item_id"].Caption = "Toner";
            gridView_purchase.Columns["item_code"].Caption = "Code";
            gridView_purchase.Columns["unit_id"].Caption = "Unit";
            gridView_purchase.Columns["price"].Caption = "Price";
            gridView_purchase.Columns["initial_qty"].Caption = "Initial Qty";
            gridView_purchase.Columns["remaining_qty"].Caption = "Remaining Qty";
            gridView_purchase.Columns["total"].Caption = "Total";

            // Cells with no chosen item or unit show blank rather than the editor's default null
            // text.
            repositoryItemSearchLookUpEdit_description.NullText = "";
            repositoryItemSearchLookUpEdit_unit.NullText = "";

            // Popup columns are hidden so each search list shows only the fields set visible
            // below: description and code for items, description and amount_in_liter for units.
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in repositoryItemSearchLookUpEdit_description.View.Columns)
            {
                column.Visible = false;

            }
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in repositoryItemSearchLookUpEdit_unit.View.Columns)
            {
                column.Visible = false;
            }


            repositoryItemSearchLookUpEdit_description.View.Columns["description"].Visible = true;
            repositoryItemSearchLookUpEdit_description.View.Columns["code"].Visible = true;
            repositoryItemSearchLookUpEdit_description.View.Columns["description"].VisibleIndex = 1;
            repositoryItemSearchLookUpEdit_description.View.Columns["code"].VisibleIndex = 2;
            repositoryItemSearchLookUpEdit_description.View.Columns["code"].Caption = "Code";

            repositoryItemSearchLookUpEdit_unit.View.Columns["description"].Visible = true;
            repositoryItemSearchLookUpEdit_description.View.Columns["description"].Caption = "Description";
            repositoryItemSearchLookUpEdit_unit.View.Columns["description"].Caption = "Description";

            repositoryItemSearchLookUpEdit_unit.View.Columns["amount_in_liter"].Visible = true;
            repositoryItemSearchLookUpEdit_unit.View.Columns["amount_in_liter"].Caption = "Amount";
            repositoryItemSearchLookUpEdit_unit.View.Columns["amount_in_liter"].Visible = true;
            repositoryItemSearchLookUpEdit_unit.View.Columns["description"].VisibleIndex = 1;
            repositoryItemSearchLookUpEdit_unit.View.Columns["amount_in_liter"].VisibleIndex = 2;

            gridView_purchase.BestFitColumns();

            foreach (DevExpress.XtraGrid.Columns.GridColumn column in gridView_purchase.Columns)
                column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;

            // Users without the "show_price_purchase_order" access right do not see the price
            // column, though it is still filled and used for totals.
            access_rights_assignment price_access = GlobalData.list_access_right.Find(x => x.access_rights_code == "show_price_purchase_order");

            if (price_access == null)
            {
                gridView_purchase.Columns["price"].Visible = false;
            }
        }

        /// <summary>
        /// Enter walks item_id → unit_id → price → initial_qty → total; Enter or Tab on total adds
        /// a row and returns to its item column. Setting e.Handled stops the grid's own handling of
        /// the key, and any exception, such as no focused column, is swallowed.
        /// </summary>
        private void gridViewKit_ProcessGridKey(object sender, KeyEventArgs e)
        {
            try
            {
                if ((e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab) && gridView_purchase.FocusedColumn.FieldName.Equals("total"))
                {
                    gridView_purchase.AddNewRow();

                    DevExpress.XtraGrid.Views.Base.ColumnView view = gridControl_purchase.FocusedView as DevExpress.XtraGrid.Views.Base.ColumnView;
                    DevExpress.XtraGrid.Columns.GridColumn col = view.Columns["item_id"];
                    view.FocusedRowHandle = view.FocusedRowHandle + 1;
                    view.FocusedColumn = col;
                    view.Focus();
                    e.Handled = true;
                }
                else if (e.KeyCode == Keys.Return && gridView_purchase.FocusedColumn.FieldName.Equals("item_id"))
                {
                    DevExpress.XtraGrid.Views.Base.ColumnView view = gridControl_purchase.FocusedView as DevExpress.XtraGrid.Views.Base.ColumnView;
                    DevExpress.XtraGrid.Columns.GridColumn col = view.Columns["unit_id"];
                    view.FocusedColumn = col;
                    view.Focus();
                    e.Handled = true;
                }
                else if (e.KeyCode == Keys.Return && gridView_purchase.FocusedColumn.FieldName.Equals("unit_id"))
                {
                    DevExpress.XtraGrid.Views.Base.ColumnView view = gridControl_purchase.FocusedView as DevExpress.XtraGrid.Views.Base.ColumnView;
                    DevExpress.XtraGrid.Columns.GridColumn col = view.Columns["price"];
                    view.FocusedColumn = col;
                    view.Focus();
                    e.Handled = true;
                }
                else if (e.KeyCode == Keys.Return && gridView_purchase.FocusedColumn.FieldName.Equals("price"))
                {
                    DevExpress.XtraGrid.Views.Base.ColumnView view = gridControl_purchase.FocusedView as DevExpress.XtraGrid.Views.Base.ColumnView;
                    DevExpress.XtraGrid.Columns.GridColumn col = view.Columns["initial_qty"];
                    view.FocusedColumn = col;
                    view.Focus();
                    e.Handled = true;
                }
                else if (e.KeyCode == Keys.Return && gridView_purchase.FocusedColumn.FieldName.Equals("initial_qty"))
                {
                    DevExpress.XtraGrid.Views.Base.ColumnView view = gridControl_purchase.FocusedView as DevExpress.XtraGrid.Views.Base.ColumnView;
                    DevExpress.XtraGrid.Columns.GridColumn col = view.Columns["total"];
                    view.FocusedColumn = col;
                    view.Focus();
                    e.Handled = true;
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Opens the search popup as soon as a key is released on an empty item or unit cell, so
        /// the user picks from the list rather than typing an ID.
        /// </summary>
        private void gridViewKit_KeyUp(object sender, KeyEventArgs e)
        {

            // These reads run outside the try block; a null cell value is read as empty.
            string row_toner_id_select = Convert.ToString(gridView_purchase.GetFocusedRowCellValue("item_id"));
            string row_unit_id_select = Convert.ToString(gridView_purchase.GetFocusedRowCellValue("unit_id"));

            try
            {
                if (gridView_purchase.FocusedColumn.FieldName.Equals("item_id") && row_toner_id_select == "")
                {
                    e.Handled = true;
                    gridView_purchase.ShowEditor();

                    // If the active editor is not a search lookup, edit is null and the call below
                    // throws into the empty catch.
                    DevExpress.XtraEditors.SearchLookUpEdit edit = gridView_purchase.ActiveEditor as DevExpress.XtraEditors.SearchLookUpEdit;
                    edit.ShowPopup();
                    e.Handled = true;
                }

                else if (gridView_purchase.FocusedColumn.FieldName.Equals("unit_id") && row_unit_id_select == "")
                {
                    e.Handled = true;
                    gridView_purchase.ShowEditor();

                    DevExpress.XtraEditors.SearchLookUpEdit edit = gridView_purchase.ActiveEditor as DevExpress.XtraEditors.SearchLookUpEdit;
                    edit.ShowPopup();
                    e.Handled = true;
                }

            }
            catch (Exception) { }
        }

        /// <summary>
        /// Save without closing: the returned ID goes into label_kit_id, so later saves update this
        /// order instead of creating another one.
        /// </summary>
        private void barButtonItem_save_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            bool isValid = dxValidationProvider1.Validate();
            if (isValid)
            {
                comboBox_supplier.Focus();
                long purchase_id = save_purcahse();
                if (purchase_id > 0)
                {
                    label_kit_id.Text = purchase_id.ToString();

                    DevExpress.XtraEditors.XtraMessageBox.Show("Purchase saved successfully ...", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);

                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Please enter valid expected date ...", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

        }

        /// <summary>
        /// Returns the saved order ID, -5 when the expected delivery is before the order date, or 0
        /// when saving fails. For an existing order it first deactivates removed rows, then sums
        /// row totals, saves the header, and saves each row with the header ID.
        /// </summary>
        public long save_purcahse()
        {
            long kit_id = 0;
            try
            {
                decimal total_amount_all = 0;

                // Update path: rows still in the grid with a saved ID are collected, and any
                // database row missing from them is saved with is_active false. Example: saved
                // rows 10, 11 and 12 with only 10 and 12 left in the grid cause row 11 to be
                // deactivated.
                if (label_kit_id.Text != "0")
                {
                    List<item_purchase_details> list_item_purchase_db = item_purchase_DB.get_all_item_purchase_list_details_id(Convert.ToInt64(label_kit_id.Text));
                    List<item_purchase_details> list_item_purchase = new List<item_purchase_details>();
                    for (int i = 0; i < (gridControl_purchase.DataSource as DataTable).Rows.Count; i++)
                    {
                        // Rows with no item, such as the blank new row, are skipped in every loop
                        // here.
                        if (gridView_purchase.GetRowCellValue(i, "item_id").ToString() != "")
                        {
                            item_purchase_details details = new item_purchase_details();
                            // kit_id is still 0 at this point; these objects are built only to
                            // compare their IDs with the saved rows.
                            details.item_purchase_id = kit_id;
                            details.item_id = Convert.ToInt64(gridView_purchase.GetRowCellValue(i, "item_id"));
                            details.item_code = Convert.ToString(gridView_purchase.GetRowCellValue(i, "item_code"));
                            details.price = Convert.ToDecimal(gridView_purchase.GetRowCellValue(i, "price"));
                            details.date_added = Utilities.ConvertToTimestamp(Convert.ToDateTime(dateEdit_date.EditValue));
                            details.is_active = true;
                            details.type = 1;
                            details.added_by = GlobalData.user.ID;
                            // An empty status defaults to 1 and an empty ID to 0.
                            details.status = Convert.ToInt64(gridView_purchase.GetRowCellValue(i, "status").ToString() == "" ? 1 : gridView_purchase.GetRowCellValue(i, "status"));
                            details.initial_qty = Convert.ToDecimal(gridView_purchase.GetRowCellValue(i, "initial_qty"));
                            details.remaining_qty = Convert.ToDecimal(gridView_purchase.GetRowCellValue(i, "remaining_qty"));
                            details.total = Convert.ToDecimal(gridView_purchase.GetRowCellValue(i, "total"));
                            details.unit_id = Convert.ToInt64(gridView_purchase.GetRowCellValue(i, "unit_id"));
                            details.ID = Convert.ToInt64(gridView_purchase.GetRowCellValue(i, "ID").ToString() == "" ? 0 : gridView_purchase.GetRowCellValue(i, "ID"));

                            if (details.ID > 0)
                            {
                                list_item_purchase.Add(details);
                            }

                        }
                    }

                    foreach (var d_db in list_item_purchase_db)
                    {
                        var d = list_item_purchase.Find(x => x.ID == d_db.ID);
                        if (d == null)
                        {
                            d_db.is_active = false;
                            item_purchase_DB.save_item_purchase_details(d_db);
                        }
                    }

                }


                // Sums row totals for the header total; example: rows of 150 and 250.50 give
                // 400.50.
                for (int i = 0; i < (gridControl_purchase.DataSource as DataTable).Rows.Count; i++)
                {
                    if (gridView_purchase.GetRowCellValue(i, "item_id").ToString() != "")
                    {
                        item_purchase_details details = new item_purchase_details();
                        details.total = Convert.ToDecimal(gridView_purchase.GetRowCellValue(i, "total"));
                        total_amount_all += details.total;
                    }
                }

                item_purchase purchase_order = new item_purchase();
                // The label's ID is sent as the order ID, 0 for an order not yet saved.
                purchase_order.ID = Convert.ToInt64(label_kit_id.Text);
                // The cast needs a selected supplier; with none, SelectedValue is null, the cast
                // throws, and the method returns 0.
                purchase_order.supplier_id = (long)comboBox_supplier.SelectedValue;
                purchase_order.note = richTextBox_notes.Text.Trim();
                purchase_order.is_active = true;
                purchase_order.type = 1;
                // date_added is stored as a dd/MM/yyyy string, while date and expected_delivery
                // are stored as timestamps.
                purchase_order.date_added = DateTime.Now.ToString("dd/MM/yyyy");
                purchase_order.date = Utilities.ConvertToTimestamp(Convert.ToDateTime(dateEdit_date.EditValue));
                purchase_order.added_by = GlobalData.user.ID;
                purchase_order.status = Convert.ToInt64(label_status.Text);
                purchase_order.expected_delivery = Utilities.ConvertToTimestamp(Convert.ToDateTime(dateEdit_expected_delivery.EditValue));
                purchase_order.total = total_amount_all;

                // Both dates are converted back from their timestamps so they are compared in the
                // same form. Example: an order dated today with delivery yesterday returns -5,
                // while a delivery seven days later passes.
                var expected_date = Utilities.ConvertToDateTime(purchase_order.expected_delivery);
                var order_date = Utilities.ConvertToDateTime(purchase_order.date);

                if (expected_date < order_date)
                {
                    return -5;
                }

                // The header is saved before the rows because each row needs its ID as
                // item_purchase_id.
                kit_id = item_purchase_DB.save_item_purchase(purchase_order);

                if (kit_id > 0)
                {
                    for (int i = 0; i < (gridControl_purchase.DataSource as DataTable).Rows.Count; i++)
                    {
                        if (gridView_purchase.GetRowCellValue(i, "item_id").ToString() != "")
                        {
                            item_purchase_details details = new item_purchase_details();
                            details.item_purchase_id = kit_id;
                            details.item_id = Convert.ToInt64(gridView_purchase.GetRowCellValue(i, "item_id"));
                            details.item_code = Convert.ToString(gridView_purchase.GetRowCellValue(i, "item_code"));
                            details.price = Convert.ToDecimal(gridView_purchase.GetRowCellValue(i, "price"));
                            // Rows take the order date's timestamp as their date_added.
                            details.date_added = purchase_order.date;
                            details.is_active = true;
                            details.type = 1;
                            details.added_by = GlobalData.user.ID;
                            details.status = Convert.ToInt64(gridView_purchase.GetRowCellValue(i, "status").ToString() == "" ? 1 : gridView_purchase.GetRowCellValue(i, "status"));
                            details.initial_qty = Convert.ToDecimal(gridView_purchase.GetRowCellValue(i, "initial_qty"));
                            details.remaining_qty = Convert.ToDecimal(gridView_purchase.GetRowCellValue(i, "remaining_qty"));
                            details.total = Convert.ToDecimal(gridView_purchase.GetRowCellValue(i, "total"));
                            details.unit_id = Convert.ToInt64(gridView_purchase.GetRowCellValue(i, "unit_id"));
                            // An ID of 0 marks a row not yet stored; a saved row keeps its ID.
                            details.ID = Convert.ToInt64(gridView_purchase.GetRowCellValue(i, "ID").ToString() == "" ? 0 : gridView_purchase.GetRowCellValue(i, "ID"));

                            long details_id = item_purchase_DB.save_item_purchase_details(details);

                            // Writing the returned ID back into the grid keeps the row through the
                            // next save's deactivation check and lets a repeat save reuse the ID.
                            gridView_purchase.SetRowCellValue(i, "ID", details_id.ToString());


                        }
                    }

                }
            }
            catch (Exception) { }

            // After an exception, kit_id is 0 if the header was not yet saved, or the header ID if
            // the failure came while saving rows.
            return kit_id;
        }

        /// <summary>
        /// Save &amp; New: same validation and save as Save, followed by clear_data on success; the
        /// designer hides this button.
        /// </summary>
        private void barButtonItem_save_new_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            bool isValid = dxValidationProvider1.Validate();
            if (isValid)
            {
                comboBox_supplier.Focus();
                long purchase_id = save_purcahse();
                if (purchase_id > 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Purchase saved successfully ...", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    clear_data();
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Please enter valid expected date ...", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        public void clear_data()
        {

        }

        /// <summary>
        /// KeyPreview lets the form see keys first. F12 saves and closes like Save &amp; Close but
        /// shows nothing on failure; Enter outside the grid and notes sends Tab to move to the next
        /// control, and Enter in the notes box jumps to the first grid row's item column.
        /// </summary>
        private void EntryKitForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F12)
            {
                bool isValid = dxValidationProvider1.Validate();
                if (isValid)
                {
                    comboBox_supplier.Focus();
                    long kit_id = save_purcahse();
                    if (kit_id > 0)
                    {
                        label_kit_id.Text = kit_id.ToString();
                        DevExpress.XtraEditors.XtraMessageBox.Show("Purchase saved successfully ...", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        this.Close();
                    }
                }
            }
            else if (e.KeyCode == Keys.Return && !gridView_purchase.IsFocusedView && !richTextBox_notes.ContainsFocus)
            {
                SendKeys.Send("{TAB}");
            }
            else if (e.KeyCode == Keys.Return && !gridView_purchase.IsFocusedView && richTextBox_notes.ContainsFocus)
            {
                DevExpress.XtraGrid.Views.Base.ColumnView view = gridControl_purchase.FocusedView as DevExpress.XtraGrid.Views.Base.ColumnView;
                DevExpress.XtraGrid.Columns.GridColumn col = view.Columns["item_id"];
                view.FocusedRowHandle = 0;
                view.FocusedColumn = col;
                view.Focus();
                e.Handled = true;
            }
        }

        private void ribbon_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Adds a blank row at the grid's new-row position for another item.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridView_purchase.AddNewRow();
        }

        /// <summary>
        /// Any answer other than No deletes only the first selected row; with no selection the
        /// array is empty and the exception is swallowed. Saved rows removed this way are
        /// deactivated by the next save.
        /// </summary>
        private void barButtonItem2_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show("Are you sure you want to delete this row?", "Confirmation", MessageBoxButtons.YesNo) != DialogResult.No)
            {
                try
                {
                    int[] selectedhandles = gridView_purchase.GetSelectedRows();
                    gridView_purchase.DeleteRow(selectedhandles[0]);
                }
                catch (Exception) { }
            }
        }

        private void textEdit_description_Leave(object sender, EventArgs e)
        {
            dxValidationProvider1.Validate();
        }

        /// <summary>
        /// Loads the chosen supplier's price list, type 1, into pricelist_toner; prices already in
        /// the grid are not changed until a row's unit changes.
        /// </summary>
        private void comboBox_supplier_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (comboBox_supplier.SelectedItem != null)
                {
                    Supplier supplier_select = (Supplier)comboBox_supplier.SelectedItem;

                    if (supplier_select.ID != 0)
                    {
                       // Supplier with ID 0 is skipped, keeping the previous price list.
                       DataTable table = pricelist_item_DB.get_all_price_list_supplier(supplier_select.ID, 1);

                       if (table != null && table.Rows.Count > 0)
                       {
                           // Field<long> and Field<decimal> require the columns to have exactly
                           // those types, and date_added is parsed as day/month/year; a mismatch
                           // throws into the catch and leaves pricelist_toner unchanged.
                           pricelist_toner = table.AsEnumerable().Select(r => new pricelist_item_details()
                             {
                                 ID = r.Field<long>("ID"),
                                 price = Convert.ToDecimal(r.Field<decimal>("price")),
                                 item_id = r.Field<long>("item_id"),
                                 date_added = Convert.ToDateTime(r.Field<string>("date_added"), new System.Globalization.CultureInfo("en-GB")).ToString("dd/MM/yyyy"),
                                 unit_id = r.Field<long>("unit_id"),
                                 pricelist_item_id = r.Field<long>("pricelist_item_id"),
                                 added_by = r.Field<long>("added_by")
                             }).ToList();
                       }
                    }
                }
            }
            catch (Exception e1) { }
        }

        /// <summary>
        /// Fills dependent cells of the first selected row: item → code, unit → price from the
        /// supplier list (0 if absent), price or quantity → total = quantity × price. Setting price
        /// raises this event again for the price column, so a chosen unit also updates the total
        /// when a quantity exists. Example: quantity 3 and price 120 give 360.
        /// </summary>
        private void gridView_price_list_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                int[] selectedhandles = gridView_purchase.GetSelectedRows();

                // Unit and quantity are read before the column checks, with empty cells taken as
                // 0.
                long unit_select = Convert.ToInt64(gridView_purchase.GetRowCellValue(selectedhandles[0], "unit_id").ToString() == "" ? 0 : gridView_purchase.GetRowCellValue(selectedhandles[0], "unit_id"));
                decimal qty = Convert.ToDecimal(gridView_purchase.GetRowCellValue(selectedhandles[0], "initial_qty").ToString() == "" ? 0 : gridView_purchase.GetRowCellValue(selectedhandles[0], "initial_qty"));

                if (e.Column.FieldName == "item_id")
                {
                    long toner_select = Convert.ToInt64(gridView_purchase.GetRowCellValue(selectedhandles[0], "item_id").ToString() == "" ? 0 : gridView_purchase.GetRowCellValue(selectedhandles[0], "item_id"));

                    item toner = list_toner.Find(x => x.ID == toner_select);

                    // An item ID not found in list_toner gives a null item, and the exception
                    // leaves the code cell unchanged.
                    gridView_purchase.SetRowCellValue(selectedhandles[0], gridView_purchase.Columns["item_code"], toner.code.ToString());
                }

                if (e.Column.FieldName == "unit_id" && unit_select != 0)
                {
                    long toner_select = Convert.ToInt64(gridView_purchase.GetRowCellValue(selectedhandles[0], "item_id"));

                    pricelist_item_details price_select = pricelist_toner.Find(x => x.item_id == toner_select && x.unit_id == unit_select);
                    if (price_select != null)
                        gridView_purchase.SetRowCellValue(selectedhandles[0], gridView_purchase.Columns["price"], price_select.price.ToString());
                    else
                        gridView_purchase.SetRowCellValue(selectedhandles[0], gridView_purchase.Columns["price"], 0);

                }
                else if (e.Column.FieldName == "price" && qty != 0)
                {
                    decimal price = Convert.ToDecimal(gridView_purchase.GetRowCellValue(selectedhandles[0], "price").ToString() == "" ? 0 : gridView_purchase.GetRowCellValue(selectedhandles[0], "price"));

                    gridView_purchase.SetRowCellValue(selectedhandles[0], gridView_purchase.Columns["total"], (qty * price).ToString());
                }

                else if (e.Column.FieldName == "initial_qty" && qty != 0)
                {
                    // A new quantity also becomes the remaining quantity.
                    gridView_purchase.SetRowCellValue(selectedhandles[0], gridView_purchase.Columns["remaining_qty"], qty.ToString());

                    // An empty price cell makes this conversion throw, so remaining_qty is set but
                    // the total is left as it was.
                    decimal price = Convert.ToDecimal(gridView_purchase.GetRowCellValue(selectedhandles[0], "price"));

                    gridView_purchase.SetRowCellValue(selectedhandles[0], gridView_purchase.Columns["total"], (qty * price).ToString());
                }
            }
            catch (Exception e1) { }

        }

        /// <summary>
        /// For a row that is not new, requires an item and unit, a quantity above 0, and a price
        /// and total of at least 0. Every check runs, so several cells can be marked at once; the
        /// null column sets the row-level error.
        /// </summary>
        private void gridView_purchase_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            try
            {
                GridView view = sender as GridView;

                DataRowView currency_row = (DataRowView)gridView_purchase.GetFocusedRow();
                if (currency_row.IsNew) // check if it’s a new row
                    return;  // bypass validation if it’s the new row

                DevExpress.XtraGrid.Columns.GridColumn column_toner = view.Columns["item_id"];
                long toner_select = Convert.ToInt64(view.GetRowCellValue(view.FocusedRowHandle, column_toner).ToString().Equals("") ? 0 : view.GetRowCellValue(view.FocusedRowHandle, column_toner));
                if (toner_select == 0)
                {
                    view.SetColumnError(column_toner, "You must select toner ...");
                    view.SetColumnError(null, "Invalid data");
                    e.Valid = false;
                }

                DevExpress.XtraGrid.Columns.GridColumn column_measurment = view.Columns["unit_id"];
                long measurment_select = Convert.ToInt64(view.GetRowCellValue(view.FocusedRowHandle, column_measurment).ToString().Equals("") ? 0 : view.GetRowCellValue(view.FocusedRowHandle, column_measurment));
                if (measurment_select == 0)
                {
                    view.SetColumnError(column_measurment, "You must select unit ...");
                    view.SetColumnError(null, "Invalid data");
                    e.Valid = false;
                }

                DevExpress.XtraGrid.Columns.GridColumn column_price = view.Columns["price"];
                decimal price = Convert.ToDecimal(view.GetRowCellValue(view.FocusedRowHandle, column_price).ToString().Equals("") ? 0 : view.GetRowCellValue(view.FocusedRowHandle, column_price));
                if (price < 0)
                {
                    view.SetColumnError(column_price, "You must enter price ...");
                    view.SetColumnError(null, "Invalid data");
                    e.Valid = false;
                }

                DevExpress.XtraGrid.Columns.GridColumn column_qty = view.Columns["initial_qty"];
                decimal qty = Convert.ToDecimal(view.GetRowCellValue(view.FocusedRowHandle, column_qty).ToString().Equals("") ? 0 : view.GetRowCellValue(view.FocusedRowHandle, column_qty));
                if (qty <= 0)
                {
                    view.SetColumnError(column_qty, "You must enter qty ...");
                    view.SetColumnError(null, "Invalid data");
                    e.Valid = false;
                }

                DevExpress.XtraGrid.Columns.GridColumn column_total = view.Columns["total"];
                decimal total = Convert.ToDecimal(view.GetRowCellValue(view.FocusedRowHandle, column_total).ToString().Equals("") ? 0 : view.GetRowCellValue(view.FocusedRowHandle, column_total));
                if (total < 0)
                {
                    view.SetColumnError(column_total, "You must enter total ...");
                    view.SetColumnError(null, "Invalid data");
                    e.Valid = false;
                }
            }
            catch (Exception ec) { }
        }

        /// <summary>
        /// Enter on the item cell moves focus to the unit cell.
        /// </summary>
        private void gridView_purchase_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && gridView_purchase.FocusedColumn == gridView_purchase.Columns["item_id"])
            {
                gridView_purchase.FocusedColumn = gridView_purchase.Columns["unit_id"];
            }
        }

        /// <summary>
        /// Closes the form without saving.
        /// </summary>
        private void barButtonItem4_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Re-runs validation so the supplier's error icon appears or clears on leaving the box.
        /// </summary>
        private void comboBox_supplier_Leave(object sender, EventArgs e)
        {
            dxValidationProvider1.Validate();
        }

        /// <summary>
        /// Cancelling keeps focus in the supplier box while no supplier is selected.
        /// </summary>
        private void comboBox_supplier_Validating(object sender, CancelEventArgs e)
        {
            if (comboBox_supplier.SelectedIndex < 0)
                e.Cancel = true;
        }

        /// <summary>
        /// NoAction suppresses the grid's own error dialog after ValidateRow fails, leaving the row
        /// focused with an error icon on the open editor; with no open editor the exception is
        /// swallowed.
        /// </summary>
        private void gridView_purchase_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            try
            {
                e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
                GridView view = sender as GridView;
                view.ActiveEditor.ErrorIcon = DevExpress.XtraEditors.BaseEdit.DefaultErrorIcon;
                view.ActiveEditor.ErrorText = " ";
            }
            catch (Exception) { }
        }
      
    }
}
