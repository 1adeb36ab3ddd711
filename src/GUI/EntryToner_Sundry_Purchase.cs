/*
 * Lets a user enter or edit a purchase order: a supplier, two dates, notes and a grid of item
 * lines, saved through item_purchase_DB. On load the form fills list_item with type 2 items that
 * are not obsolete, binds the suppliers and builds the grid. The grid holds a fresh DataTable with
 * one new row, or the stored lines when item_purchase_edit has an ID; in that edit case the header
 * fields are copied into the controls. Choosing a supplier caches its price list, which the
 * cell-change handler uses to fill each line's price and to compute total as initial_qty × price.
 * Every save path first runs dxValidationProvider1 and then calls save_purcahse, which writes the
 * header and then each line. The hidden labels label_kit_id and label_status carry the header ID
 * and status from load to save.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using WELTETOR.DB;
using WELTETOR.OBJECT;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace WELTETOR.GUI
{
    public partial class EntryToner_Sundry_Purchase : DevExpress.XtraBars.Ribbon.RibbonForm
    {

        /// <summary>
        /// Read only in Load and load_grid_control, so it must be set before the form loads. An ID
        /// other than 0 opens the form in edit mode for that purchase.
        /// </summary>
        public item_purchase item_purchase_edit = new item_purchase();
        /// <summary>
        /// Filled by comboBox_supplier_SelectedIndexChanged and searched by
        /// gridView_price_list_CellValueChanged for a matching item_id and unit_id. It is replaced
        /// only when the new supplier's list has rows; otherwise it keeps its previous contents.
        /// </summary>
        private List<pricelist_item_details> pricelist_sundry = new List<pricelist_item_details>();
        /// <summary>
        /// Holds the rules set in load_validation; its Validate() result gates the Save, Save &amp;
        /// Close, Save &amp; New and F12 paths.
        /// </summary>
        DXValidationProvider dxValidationProvider1 = new DXValidationProvider();
        /// <summary>
        /// Data source of the item lookup in the grid. Load fills it before calling
        /// load_grid_control, because the lookup is bound to the list's contents at that time.
        /// </summary>
        List<WELTETOR.OBJECT.item> list_item = new List<WELTETOR.OBJECT.item>();

        /// <summary>
        /// Only builds the designer controls; all data loading happens in the Load handler.
        /// </summary>
        public EntryToner_Sundry_Purchase()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Save &amp; Close handler. It returns quietly when validation fails. A positive result is
        /// the header ID, which is stored in label_kit_id before the form closes.
        /// </summary>
        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            bool valid = dxValidationProvider1.Validate();
            if (valid)
            {
                comboBox_supplier.Focus();
                long id = save_purcahse();
                if (id > 0)
                {
                    label_kit_id.Text = id.ToString();
                    XtraMessageBox.Show("Purchase saved successfully ...", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Close();
                }
                else
                {
                    // Shown for every non-positive result. That covers -5 from the date check and
                    // also 0, which save_purcahse returns when the save fails or throws.
                    XtraMessageBox.Show("Please enter valid expected date ...", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }


        /// <summary>
        /// Each icon path is the "icon" folder under Config.Folder_path joined to a file name taken
        /// from the icon class.
        /// </summary>
        public void load_icon()
        {
            string folder = Config.Folder_path + "\\icon\\";
            barButtonItem_save.ImageUri.Uri = folder + icon._save;
            barButtonItem_save_close.ImageUri.Uri = folder + icon._save_close;
            barButtonItem_save_new.ImageUri.Uri = folder + icon._save_new;
            barButtonItem_exit.ImageUri.Uri = folder + icon._exit;
            barButtonItem_add.ImageUri.Uri = folder + icon._new;
            barButtonItem_delete.ImageUri.Uri = folder + icon._delete;
        }


        /// <summary>
        /// The order of steps matters. list_item must be filled before load_grid_control binds the
        /// item lookup, and load_supplier must run before an edit's supplier_id can be selected.
        /// label_status defaults to "1", which save_purcahse writes as the header status of a new
        /// purchase.
        /// </summary>
        private void EntryCategoryForm_Load(object sender, EventArgs e)
        {
            // Default for a new purchase: opened on the 10th, expected delivery shows the 17th.
            // Edit mode overwrites it with the stored value.
            dateEdit_expected_delivery.EditValue = DateTime.Now.AddDays(7);
            load_icon();
            load_validation();
            // item
            list_item = GlobalData.list_global_item.FindAll(x => x.type == 2 && !x.obsolete);
            load_supplier();
            dateEdit_date.EditValue = DateTime.Now;
            load_grid_control();
            label_status.Text = "1";
            // Setting SelectedValue selects the matching supplier, which raises
            // SelectedIndexChanged and so loads that supplier's price list before any line is
            // edited.
            if (item_purchase_edit.ID != 0)
            {
                comboBox_supplier.SelectedValue = item_purchase_edit.supplier_id;
                label_kit_id.Text = item_purchase_edit.ID.ToString();
                dateEdit_date.EditValue = Convert.ToDateTime(item_purchase_edit.date);
                dateEdit_expected_delivery.EditValue = Convert.ToDateTime(item_purchase_edit.expected_delivery);
                label_status.Text = item_purchase_edit.status.ToString();
                richTextBox_notes.Text = item_purchase_edit.note.ToString();
            }
        }

        /// <summary>
        /// BeginUpdate/EndUpdate suppress redraws while the list is bound. The combo shows
        /// company_name, and SelectedValue returns ID, which save_purcahse casts to long. The -1
        /// passed to get_all_supplier is passed as is.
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
            // Clears the selection that binding makes, so a new purchase starts with no supplier.
            // The supplier rule then fails until the user picks one.
            comboBox_supplier.SelectedIndex = -1;
        }


        /// <summary>
        /// Attaches three Critical rules: both date editors must not be blank, and the supplier
        /// combo must have a selection. A Critical failure makes Validate() return false, which
        /// stops every save path.
        /// </summary>
        public void load_validation()
        {
            ConditionValidationRule c1 = new ConditionValidationRule();
            c1.ConditionOperator = ConditionOperator.IsNotBlank;
            c1.ErrorText = "Please enter a expected date";
            c1.ErrorType = ErrorType.Critical;
            dxValidationProvider1.SetValidationRule(dateEdit_expected_delivery, c1);

            ConditionValidationRule c = new ConditionValidationRule();
            c.ConditionOperator = ConditionOperator.IsNotBlank;
            c.ErrorText = "Please enter a date";
            c.ErrorType = ErrorType.Critical;
            dxValidationProvider1.SetValidationRule(dateEdit_date, c);

            CustomValidationRule customValidationRule1 = new CustomValidationRule
            {
                ErrorText = "Error",
                ErrorType = ErrorType.Critical
            };

            // c3 and customValidationRule1 are the same object, so "Please enter a date" replaces
            // "Error" as the text shown on the supplier box.
            CustomValidationRule c3 = customValidationRule1;
            c3.ErrorText = "Please enter a date";
            c3.ErrorType = ErrorType.Critical;
            dxValidationProvider1.SetValidationRule(comboBox_supplier, c3);
        }


        /// <summary>
        /// Handler for the unit lookup's Popup event. It reads item_id from the first selected grid
        /// row and limits the unit list to units whose sundry_id matches. For example, item_id 12
        /// gives the filter "[sundry_id] ==12". If no row is selected or the value does not
        /// convert, the exception is swallowed and the list stays unfiltered.
        /// </summary>
        private void popup_grid_view(object sender, EventArgs e)
        {
            try
            {
                int[] selectedRows = gridView_purchase.GetSelectedRows();
                long category_select = Convert.ToInt64(gridView_purchase.GetRowCellValue(selectedRows[0], "item_id"));
                DevExpress.XtraEditors.SearchLookUpEdit look = sender as DevExpress.XtraEditors.SearchLookUpEdit;
                look.Properties.View.ActiveFilterString = "[sundry_id] ==" + category_select.ToString();
                look.Properties.View.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            }
            catch (Exception) { }
        }


        /// <summary>
        /// Binds the grid, then configures its columns and lookups. In edit mode it loads the
        /// stored lines of item_purchase_edit.ID; otherwise it builds an empty table and adds one
        /// new row to type into. The column names set here are the same ones read by save_purcahse
        /// and the grid handlers, so a rename must be made in all of them.
        /// </summary>
        public void load_grid_control()
        {
            if (item_purchase_edit != null && item_purchase_edit.ID > 0)
            {
                gridControl_purchase.DataSource = item_purchase_DB.get_all_item_purchase_details_id(item_purchase_edit.ID);
            }
            else
            {
                // Columns added by name only are string columns, so every cell holds text. That is
                // why the other methods compare cells with "" and convert them before doing
                // arithmetic.
                DataTable td = new DataTable();
                td.Columns.Add("ID");
                td.Columns.Add("item_id");
                td.Columns.Add("unit_id");
                td.Columns.Add("price");
                td.Columns.Add("initial_qty");
                td.Columns.Add("remaining_qty");
                td.Columns.Add("total");
                td.Columns.Add("status");
                gridControl_purchase.DataSource = td;
                try
                {
                    (gridView_purchase.DataSource as DataTable).AcceptChanges();
                }
                catch (Exception) { }
                // Starts a row, so the user can type into the grid straight after the form opens.
                gridView_purchase.AddNewRow();
            }
            gridView_purchase.KeyUp += gridViewKit_KeyUp;
            gridControl_purchase.ProcessGridKey += gridViewKit_ProcessGridKey;
            gridView_purchase.Columns["ID"].Visible = false;
            // The item column stores an item ID and displays its description, taken from
            // list_item.
            DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit sundry_repository = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            sundry_repository.DataSource = list_item;
            sundry_repository.ValueMember = "ID";
            sundry_repository.DisplayMember = "description";
            gridView_purchase.Columns["item_id"].ColumnEdit = sundry_repository;
            sundry_repository.PopulateViewColumns();
            gridView_purchase.Columns["item_id"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            // The unit column's list comes from UnitSundryDB. popup_grid_view narrows it to the
            // units of the row's item each time it opens.
            DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit unit_repository = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            unit_repository.DataSource = UnitSundryDB.get_all_unit_sundry();
            unit_repository.ValueMember = "ID";
            unit_repository.DisplayMember = "description";
            unit_repository.PopulateViewColumns();
            unit_repository.Popup += popup_grid_view;
            gridView_purchase.Columns["unit_id"].ColumnEdit = unit_repository;
            gridView_purchase.Columns["unit_id"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            // Hides every column and then shows the chosen ones. initial_qty becomes visible by
            // being given VisibleIndex 4. The resulting order is item, unit, price, initial qty,
            // total.
            foreach (DevExpress.XtraGrid.Columns.GridColumn c in gridView_purchase.Columns)
            {
                c.Visible = false;
            }
            gridView_purchase.Columns["item_id"].Visible = true;
            gridView_purchase.Columns["unit_id"].Visible = true;
            gridView_purchase.Columns["price"].Visible = true;
            gridView_purchase.Columns["remaining_qty"].Visible = false;
            gridView_purchase.Columns["total"].Visible = true;
            gridView_purchase.Columns["item_id"].VisibleIndex = 1;
            gridView_purchase.Columns["unit_id"].VisibleIndex = 2;
            gridView_purchase.Columns["price"].VisibleIndex = 3;
            gridView_purchase.Columns["initial_qty"].VisibleIndex = 4;
            gridView_purchase.Columns["total"].VisibleIndex = 5;
            gridView_purchase.Columns["item_id"].Caption = "Sundry";
            gridView_purchase.Columns["unit_id"].Caption = "Unit";
            gridView_purchase.Columns["price"].Caption = "Price";
            gridView_purchase.Columns["initial_qty"].Caption = "Initial Qty";
            gridView_purchase.Columns["remaining_qty"].Caption = "Remaining Qty";
            gridView_purchase.Columns["total"].Caption = "Total";
            sundry_repository.NullText = "";
            unit_repository.NullText = "";
            // In both drop-downs only description is shown, and the unit list also shows
            // amount_in_piece captioned "Amount".
            foreach (DevExpress.XtraGrid.Columns.GridColumn c in sundry_repository.View.Columns)
            {
                c.Visible = false;
            }
            foreach (DevExpress.XtraGrid.Columns.GridColumn c in unit_repository.View.Columns)
            {
                c.Visible = false;
            }
            sundry_repository.View.Columns["description"].Visible = true;
            sundry_repository.View.Columns["description"].VisibleIndex = 1;
            unit_repository.View.Columns["description"].Visible = true;
            sundry_repository.View.Columns["description"].Caption = "Description";
            unit_repository.View.Columns["description"].Caption = "Description";
            unit_repository.View.Columns["amount_in_piece"].Visible = true;
            unit_repository.View.Columns["amount_in_piece"].Caption = "Amount";
            unit_repository.View.Columns["description"].VisibleIndex = 1;
            unit_repository.View.Columns["description"].VisibleIndex = 1;
            unit_repository.View.Columns["amount_in_piece"].VisibleIndex = 2;
            gridView_purchase.BestFitColumns();
            foreach (DevExpress.XtraGrid.Columns.GridColumn c in gridView_purchase.Columns)
                c.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;

            // The price column is hidden unless the current user's access rights include
            // "show_price_purchase_order". Price is still filled in and saved.
            access_rights_assignment check = GlobalData.list_access_right.Find(x => x.access_rights_code == "show_price_purchase_order");
            if (check == null)
            {
                gridView_purchase.Columns["price"].Visible = false;
            }
        }


        /// <summary>
        /// Keyboard flow inside the grid. Enter moves across the row from item to unit, price,
        /// initial qty and total. Enter or Tab on total adds a new row and focuses its item cell.
        /// e.Handled keeps the grid from also applying its own key handling. Errors, such as having
        /// no focused column, are swallowed.
        /// </summary>
        void gridViewKit_ProcessGridKey(object sender, KeyEventArgs e) // gridControl_purchase
        {
            try
            {
                if ((e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab) && gridView_purchase.FocusedColumn.FieldName.Equals("total"))
                {
                    gridView_purchase.AddNewRow();
                    GridView view = gridControl_purchase.FocusedView as GridView;
                    GridColumn column = view.Columns["item_id"];
                    view.FocusedRowHandle++;
                    view.FocusedColumn = column;
                    view.Focus();
                    e.Handled = true;
                }
                else if (e.KeyCode == Keys.Return && gridView_purchase.FocusedColumn.FieldName.Equals("item_id"))
                {
                    GridView view = gridControl_purchase.FocusedView as GridView;
                    GridColumn column = view.Columns["unit_id"];
                    view.FocusedColumn = column;
                    view.Focus();
                    e.Handled = true;
                }
                else if (e.KeyCode == Keys.Return && gridView_purchase.FocusedColumn.FieldName.Equals("unit_id"))
                {
                    GridView view = gridControl_purchase.FocusedView as GridView;
                    GridColumn column = view.Columns["price"];
                    view.FocusedColumn = column;
                    view.Focus();
                    e.Handled = true;
                }
                else if (e.KeyCode == Keys.Return && gridView_purchase.FocusedColumn.FieldName.Equals("price"))
                {
                    GridView view = gridControl_purchase.FocusedView as GridView;
                    GridColumn column = view.Columns["initial_qty"];
                    view.FocusedColumn = column;
                    view.Focus();
                    e.Handled = true;
                }
                else if (e.KeyCode == Keys.Return && gridView_purchase.FocusedColumn.FieldName.Equals("initial_qty"))
                {
                    GridView view = gridControl_purchase.FocusedView as GridView;
                    GridColumn column = view.Columns["total"];
                    view.FocusedColumn = column;
                    view.Focus();
                    e.Handled = true;
                }
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Opens the lookup drop-down as soon as a key is released on an empty item or unit cell,
        /// so the user can search without clicking. If the active editor is not a SearchLookUpEdit,
        /// the null call throws and is swallowed.
        /// </summary>
        void gridViewKit_KeyUp(object sender, KeyEventArgs e)
        {
            string sundry_text = Convert.ToString(gridView_purchase.GetFocusedRowCellValue("item_id"));
            string unit_text = Convert.ToString(gridView_purchase.GetFocusedRowCellValue("unit_id"));
            try
            {
                if (gridView_purchase.FocusedColumn.FieldName.Equals("item_id") && sundry_text == "")
                {
                    e.Handled = true;
                    gridView_purchase.ShowEditor();
                    DevExpress.XtraEditors.SearchLookUpEdit edit = gridView_purchase.ActiveEditor as DevExpress.XtraEditors.SearchLookUpEdit;
                    edit.ShowPopup();
                    e.Handled = true;
                }
                else if (gridView_purchase.FocusedColumn.FieldName.Equals("unit_id") && unit_text == "")
                {
                    e.Handled = true;
                    gridView_purchase.ShowEditor();
                    DevExpress.XtraEditors.SearchLookUpEdit edit = gridView_purchase.ActiveEditor as DevExpress.XtraEditors.SearchLookUpEdit;
                    edit.ShowPopup();
                    e.Handled = true;

                }
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Same flow as Save &amp; Close but the form stays open. The returned ID is written to
        /// label_kit_id, so the next save sends it again as p.ID.
        /// </summary>
        private void barButtonItem_save_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            bool valid = dxValidationProvider1.Validate();
            if (valid)
            {
                comboBox_supplier.Focus();
                long id = save_purcahse();
                if (id > 0)
                {
                    label_kit_id.Text = id.ToString();
                    XtraMessageBox.Show("Purchase saved successfully ...", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    XtraMessageBox.Show("Please enter valid expected date ...", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }


        /// <summary>
        /// Returns -5 when the expected delivery is before the creation date, and the header ID
        /// when the header saves. It returns 0 when the header save does not return a positive ID
        /// or an exception is thrown first. It works in two passes over the rows. The first sums
        /// total over rows that have an item. The header is then built and saved, and the second
        /// pass saves each line under the returned header ID. An exception in the line pass is
        /// swallowed, and the header ID is still returned.
        /// </summary>
        public long save_purcahse()
        {
            long _result = 0;
            try
            {
                decimal sum_total = 0;
                // Example for the first pass: rows with totals "150" and "40.5" plus a row with an
                // empty item give sum_total 190.5. The empty row is skipped in both passes.
                for (int i = 0; i < ((DataTable)gridControl_purchase.DataSource).Rows.Count; i++)
                {
                    string sundry_text = gridView_purchase.GetRowCellValue(i, "item_id").ToString();
                    if (sundry_text != "")
                    {
                        item_purchase_details pd = new item_purchase_details();
                        pd.total = Convert.ToDecimal(gridView_purchase.GetRowCellValue(i, "total"));
                        sum_total += pd.total;
                    }
                }

                item_purchase p = new item_purchase();
                // Holds "0" for a new purchase, or the ID of the edited or previously saved
                // header.
                p.ID = Convert.ToInt64(label_kit_id.Text);
                // The cast relies on ValueMember "ID" and on validation having already ensured
                // that a supplier is selected.
                p.supplier_id = (long)comboBox_supplier.SelectedValue;
                p.is_active = true;
                p.note = richTextBox_notes.Text.Trim();
                p.type = 2;
                // date_added is stored as a dd/MM/yyyy string of the current time. date and
                // expected_delivery go through Utilities.ConvertToTimestamp instead.
                p.date_added = DateTime.Now.ToString("dd/MM/yyyy");
                p.date = Utilities.ConvertToTimestamp(Convert.ToDateTime(dateEdit_date.EditValue));
                p.added_by = GlobalData.user.ID;
                p.status = Convert.ToInt64(label_status.Text);
                p.expected_delivery = Utilities.ConvertToTimestamp(Convert.ToDateTime(dateEdit_expected_delivery.EditValue));
                p.total = sum_total;

                // Runs before any database call, so a -5 result leaves nothing written.
                if (Convert.ToDateTime(p.expected_delivery) < Convert.ToDateTime(p.date))
                    return -5;

                _result = item_purchase_DB.save_item_purchase(p);
                if (_result > 0)
                {
                    for (int i = 0; i < ((DataTable)gridControl_purchase.DataSource).Rows.Count; i++)
                    {
                        string item_text = gridView_purchase.GetRowCellValue(i, "item_id").ToString();
                        if (item_text != "")
                        {
                            item_purchase_details d = new item_purchase_details();
                            d.item_purchase_id = _result;
                            d.item_id = Convert.ToInt64(gridView_purchase.GetRowCellValue(i, "item_id"));
                            d.price = Convert.ToDecimal(gridView_purchase.GetRowCellValue(i, "price"));
                            d.date_added = p.date;
                            d.is_active = true;
                            d.added_by = GlobalData.user.ID;
                            d.type = 2;
                            // A new row has empty status and ID cells, so the line is saved with
                            // status 1 and ID 0.
                            d.status = Convert.ToInt64(gridView_purchase.GetRowCellValue(i, "status").ToString() == "" ? "1" : gridView_purchase.GetRowCellValue(i, "status"));
                            d.initial_qty = Convert.ToDecimal(gridView_purchase.GetRowCellValue(i, "initial_qty"));
                            d.remaining_qty = Convert.ToDecimal(gridView_purchase.GetRowCellValue(i, "remaining_qty"));
                            d.total = Convert.ToDecimal(gridView_purchase.GetRowCellValue(i, "total"));
                            d.unit_id = Convert.ToInt64(gridView_purchase.GetRowCellValue(i, "unit_id"));
                            d.ID = Convert.ToInt64(gridView_purchase.GetRowCellValue(i, "ID").ToString() == "" ? "0" : gridView_purchase.GetRowCellValue(i, "ID"));
                            long id = item_purchase_DB.save_item_purchase_details(d);
                            // Writes the returned line ID back into the row, so a later save sends
                            // that ID instead of 0.
                            gridView_purchase.SetRowCellValue(i, "ID", id.ToString());
                        }

                    }
                }

            }
            catch (Exception)
            {
            }
            return _result;
        }


        /// <summary>
        /// Save &amp; New: validates and saves, then calls clear_data after a successful save. It
        /// does not write the returned ID into label_kit_id.
        /// </summary>
        private void barButtonItem_save_new_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            bool valid = dxValidationProvider1.Validate();
            if (valid)
            {
                comboBox_supplier.Focus();
                long id = save_purcahse();
                if (id > 0)
                {
                    XtraMessageBox.Show("Purchase saved successfully ...", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    clear_data();
                }
                else
                {
                    XtraMessageBox.Show("Please enter valid expected date ...", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }


        public void clear_data()
        {

        }


        /// <summary>
        /// The form has KeyPreview set, so it sees keys before its controls do. F12 validates,
        /// saves and closes, and shows no message when the save fails. Enter outside the grid moves
        /// to the next control. Enter in the creation-date editor jumps to the item cell of the
        /// first grid row.
        /// </summary>
        private void EntryKitForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F12)
            {
                bool valid = dxValidationProvider1.Validate();
                if (valid)
                {
                    comboBox_supplier.Focus();
                    long id = save_purcahse();
                    if (id > 0)
                    {
                        label_kit_id.Text = id.ToString();
                        XtraMessageBox.Show("Purchase saved successfully ...", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.Close();
                    }
                }
            }
            else if (e.KeyCode == Keys.Return && !gridView_purchase.IsFocusedView && !dateEdit_date.ContainsFocus)
            {
                // Queues a Tab key press, so Enter behaves like Tab in the header fields.
                SendKeys.Send("{TAB}");
            }
            else if (e.KeyCode == Keys.Return && !gridView_purchase.IsFocusedView && dateEdit_date.ContainsFocus)
            {
                GridView view = gridControl_purchase.FocusedView as GridView;
                GridColumn column = view.Columns["item_id"];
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
        /// Appends a blank row to the grid.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridView_purchase.AddNewRow();
        }

        /// <summary>
        /// Deletes the first selected row. With no selection the index access throws and is
        /// swallowed, so nothing changes.
        /// </summary>
        private void barButtonItem2_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                int[] selectedRows = gridView_purchase.GetSelectedRows();
                gridView_purchase.DeleteRow(selectedRows[0]);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Re-runs every validation rule so the error icons refresh when focus leaves.
        /// </summary>
        private void textEdit_description_Leave(object sender, EventArgs e)
        {
            dxValidationProvider1.Validate();
        }

        /// <summary>
        /// Runs when the supplier changes, including when Load selects one in edit mode. For a
        /// selected Supplier with a non-zero ID, it loads that supplier's type 2 price list and
        /// maps each row into pricelist_sundry. date_added is reformatted to dd/MM/yyyy. A failed
        /// cast or column read is swallowed.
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
                        DataTable dt_price_list_supplier = pricelist_item_DB.get_all_price_list_supplier(supplier.ID, 2);
                        if (dt_price_list_supplier != null && dt_price_list_supplier.Rows.Count > 0)
                        {
                            pricelist_sundry = (from r in dt_price_list_supplier.AsEnumerable()
                                                select new pricelist_item_details
                                                {
                                                    ID = (r.Field<long>("ID")),
                                                    price = Convert.ToDecimal(r.Field<decimal>("price")),
                                                    item_id = (r.Field<long>("item_id")),
                                                    date_added = Convert.ToDateTime(r.Field<string>("date_added")).ToString("dd/MM/yyyy"),
                                                    unit_id = r.Field<long>("unit_id"),
                                                    pricelist_item_id = r.Field<long>("pricelist_item_id"),
                                                    added_by = r.Field<long>("added_by"),
                                                }).ToList();
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Fills in a line as its cells change, always working on the first selected row. _price
        /// holds that row's initial_qty, not its price. A unit change looks up the price for the
        /// item and unit in pricelist_sundry, or sets 0 if none is found. A price change or an
        /// initial_qty change sets total to qty × price, and an initial_qty change also copies the
        /// qty into remaining_qty. Example: qty "4" and price "2.5" give total "10.0".
        /// </summary>
        private void gridView_price_list_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                int[] selectedRows = gridView_purchase.GetSelectedRows();
                long unit_select = Convert.ToInt64(gridView_purchase.GetRowCellValue(selectedRows[0], "unit_id").ToString() == "" ? "0" : gridView_purchase.GetRowCellValue(selectedRows[0], "unit_id"));
                decimal _price = Convert.ToDecimal(gridView_purchase.GetRowCellValue(selectedRows[0], "initial_qty").ToString() == "" ? "0" : gridView_purchase.GetRowCellValue(selectedRows[0], "initial_qty"));
                if (e.Column.FieldName == "unit_id" && unit_select != 0)
                {
                    long sundry_select = Convert.ToInt64(gridView_purchase.GetRowCellValue(selectedRows[0], "item_id"));
                    pricelist_item_details unit_sundry = pricelist_sundry.Find(x => x.item_id == sundry_select && x.unit_id == unit_select);
                    // SetRowCellValue on price raises this handler again for the price column,
                    // which then recomputes total when qty is non-zero.
                    if (unit_sundry != null)
                        gridView_purchase.SetRowCellValue(selectedRows[0], gridView_purchase.Columns["price"], unit_sundry.price.ToString());
                    else
                        gridView_purchase.SetRowCellValue(selectedRows[0], gridView_purchase.Columns["price"], 0);
                }
                else if (e.Column.FieldName == "price" && _price != 0)
                {
                    decimal sundry_price = Convert.ToDecimal(gridView_purchase.GetRowCellValue(selectedRows[0], "price").ToString() == "" ? "0" : gridView_purchase.GetRowCellValue(selectedRows[0], "price"));
                    gridView_purchase.SetRowCellValue(selectedRows[0], gridView_purchase.Columns["total"], (_price * sundry_price).ToString());
                }
                else if (e.Column.FieldName == "initial_qty" && _price != 0)
                {
                    gridView_purchase.SetRowCellValue(selectedRows[0], gridView_purchase.Columns["remaining_qty"], _price.ToString());
                    // If price is still empty, the conversion throws and the catch leaves total
                    // unchanged until a price is entered.
                    decimal price = Convert.ToDecimal(gridView_purchase.GetRowCellValue(selectedRows[0], "price"));
                    gridView_purchase.SetRowCellValue(selectedRows[0], gridView_purchase.Columns["total"], (_price * price).ToString());

                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Checks a finished row: item and unit must be non-zero, qty must be positive, and price
        /// and total must not be negative. Empty cells count as 0, so an empty qty fails but an
        /// empty price passes. Each failure marks its column, and e.Valid false makes the grid
        /// raise InvalidRowException. A row whose DataRowView is still new is not checked.
        /// </summary>
        private void gridView_purchase_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            try
            {
                System.Data.DataRowView rowView = (System.Data.DataRowView)gridView_purchase.GetFocusedRow();
                if (rowView.IsNew) return;
                GridView view = sender as GridView;
                GridColumn sundry_col = view.Columns["item_id"];
                long category_id = Convert.ToInt64(view.GetRowCellValue(view.FocusedRowHandle, sundry_col).ToString().Equals("") ? "0" : view.GetRowCellValue(view.FocusedRowHandle, sundry_col));
                if (category_id == 0)
                {
                    view.SetColumnError(sundry_col, "You must select Sundry ...");
                    view.SetColumnError(null, "Invalid data");
                    e.Valid = false;
                }

                GridColumn unit_col = view.Columns["unit_id"];
                long unit_id = Convert.ToInt64(view.GetRowCellValue(view.FocusedRowHandle, unit_col).ToString().Equals("") ? "0" : view.GetRowCellValue(view.FocusedRowHandle, unit_col));
                if (unit_id == 0)
                {
                    view.SetColumnError(unit_col, "You must select unit ...");
                    view.SetColumnError(null, "Invalid data");
                    e.Valid = false;
                }

                GridColumn price_col = view.Columns["price"];
                decimal price = Convert.ToDecimal(view.GetRowCellValue(view.FocusedRowHandle, price_col).ToString().Equals("") ? "0" : view.GetRowCellValue(view.FocusedRowHandle, price_col));
                if (price < 0)
                {
                    view.SetColumnError(price_col, "You must enter price ...");
                    view.SetColumnError(null, "Invalid data");
                    e.Valid = false;
                }

                GridColumn qty_col = view.Columns["initial_qty"];
                decimal qty = Convert.ToDecimal(view.GetRowCellValue(view.FocusedRowHandle, qty_col).ToString().Equals("") ? "0" : view.GetRowCellValue(view.FocusedRowHandle, qty_col));
                if (qty <= 0)
                {
                    view.SetColumnError(qty_col, "You must enter qty ...");
                    view.SetColumnError(null, "Invalid data");
                    e.Valid = false;
                }

                GridColumn total_col = view.Columns["total"];
                decimal total = Convert.ToDecimal(view.GetRowCellValue(view.FocusedRowHandle, total_col).ToString().Equals("") ? "0" : view.GetRowCellValue(view.FocusedRowHandle, total_col));
                if (total < 0)
                {
                    view.SetColumnError(total_col, "You must enter total ...");
                    view.SetColumnError(null, "Invalid data");
                    e.Valid = false;
                }

            }
            catch (Exception)
            {
            }
        }



        /// <summary>
        /// When the focused column is the one named sundry_id, Enter moves focus to the unit
        /// column.
        /// </summary>
        private void gridView_purchase_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && gridView_purchase.FocusedColumn == gridView_purchase.Columns["sundry_id"])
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
        /// Re-validates when focus leaves the supplier box, so its error icon appears or clears
        /// straight away.
        /// </summary>
        private void comboBox_supplier_Leave(object sender, EventArgs e)
        {
            dxValidationProvider1.Validate();
        }

        /// <summary>
        /// Cancelling the event keeps focus in the supplier box while nothing is selected.
        /// </summary>
        private void comboBox_supplier_Validating(object sender, CancelEventArgs e)
        {
            if (comboBox_supplier.SelectedIndex < 0)
                e.Cancel = true;
        }

        /// <summary>
        /// NoAction suppresses the grid's default error dialog and keeps the row open for
        /// correction. The active editor is given an error icon with blank text. If no editor is
        /// open, the null access throws and is swallowed.
        /// </summary>
        private void gridView_purchase_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            try
            {
                e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
                GridView view = sender as GridView;
                view.ActiveEditor.ErrorIcon = DevExpress.XtraEditors.BaseEdit.DefaultErrorIcon;
                view.ActiveEditor.ErrorText = " ";
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Appends a blank row to the grid.
        /// </summary>
        private void barButtonItem_add_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridView_purchase.AddNewRow();
        }

        /// <summary>
        /// Asks for confirmation first; answering No leaves the grid unchanged. The first selected
        /// row is deleted, and an empty selection is swallowed.
        /// </summary>
        private void barButtonItem_delete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show("Are you sure you want to delete this row?", "Confirmation", MessageBoxButtons.YesNo) == DialogResult.No) return;
            try
            {
                int[] selectedRows = gridView_purchase.GetSelectedRows();
                gridView_purchase.DeleteRow(selectedRows[0]);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Passes only when the control is a ComboBox with a selected item, so any other control,
        /// or a combo at index -1, fails. load_validation attaches it to the supplier box.
        /// </summary>
        public class CustomValidationRule : ValidationRule
        {
            public override bool Validate(Control control, object value)
            {
                ComboBox comboBox = control as ComboBox;
                if (comboBox == null || comboBox.SelectedIndex == -1) return false;
                return true;
            }
        }
    }
}
