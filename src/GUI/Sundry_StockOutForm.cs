/*
 * Lists sundry stock-out transactions in a ribbon-driven grid, filtered by a date range, a
 * with-date toggle and a supplier, and lets the user add, edit or delete them. On load it caches
 * sundry items and units for the detail-row lookups, fills the supplier combo, sets a 30-day
 * default range with the date filter ticked, then loads the grid. New, edit and delete, as well as
 * the refresh and search buttons, all return to load_sundry_stock_out, which re-reads the rows and
 * re-applies column captions, visibility and lookup editors each time. Expanding a master row
 * formats its detail view from the cached item and unit lists filled during load.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using WELTETOR.DB;
using WELTETOR.OBJECT;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace WELTETOR.GUI
{
    public partial class Sundry_StockOutForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private List<Status> list_status = new List<Status>();
        /// <summary>
        /// Sundry items used as the lookup source that turns the detail view's item_id values into
        /// descriptions.
        /// </summary>
        private List<WELTETOR.OBJECT.item> list_sundry = new List<WELTETOR.OBJECT.item>();
        /// <summary>
        /// Units used as the lookup source for the detail view's item_unit column.
        /// </summary>
        private List<WELTETOR.OBJECT.Unit_Sundry> list_unit = new List<WELTETOR.OBJECT.Unit_Sundry>();

        public Sundry_StockOutForm()
        {
            InitializeComponent();
        }

        private void barButtonItem3_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void TonerForm_Load(object sender, EventArgs e)
        {
            // Keeps only global items whose type is 2 and that are not obsolete; both conditions
            // are bools, so the single & gives the same result as &&.
            list_sundry = GlobalData.list_global_item.FindAll(new Predicate<item>(x => x.type == 2 & x.obsolete == false));
            list_unit = UnitSundryDB.get_all_unit_sundry();
            // The combo is filled before the first load, but nothing is selected yet, so that load
            // passes the ID of a freshly constructed Supplier.
            load_supplier();
            list_status = StatusDB.get_all_status();
            // Default window is the last 30 days; load_sundry_stock_out truncates both ends to
            // midnight with .Date.
            barEditItem_frm_date.EditValue = DateTime.Now.AddDays(-30);
            barEditItem_to_date.EditValue = DateTime.Now;
            // Ticked by default; its value becomes the with_date flag sent to the stock-out query.
            barEditItem_withdate.EditValue = true;
            load_sundry_stock_out();
            load_icon();
        }

        /// <summary>
        /// Points each button's ImageUri at a file in the icon subfolder of Config.Folder_path; the
        /// designer's embedded images are set separately through ImageOptions.
        /// </summary>
        public void load_icon()
        {
            string path = Config.Folder_path + "\\icon\\";
            barButtonItem_new.ImageUri.Uri = path + icon._new;
            barButtonItem_edit.ImageUri.Uri = path + icon._edit;
            barButtonItem_refresh.ImageUri.Uri = path + icon._refresh;
            barButtonItem_search.ImageUri.Uri = path + icon._search;
            barButtonItem_exit.ImageUri.Uri = path + icon._exit;
            barButtonItem_delete.ImageUri.Uri = path + icon._delete;
        }

        public void load_supplier()
        {
            List<Supplier> _list = new List<Supplier>();
            _list = SupplierDB.get_all_supplier(2);
            // The Supplier objects themselves are added, so the combo's EditValue is a Supplier
            // and can be cast back in load_sundry_stock_out.
            foreach (var item in _list)
                repositoryItemComboBox1.Items.Add(item);
        }

        public void load_sundry_stock_out()
        {
            List<transaction_item_stock_header> _list = new List<transaction_item_stock_header>();
            Supplier supplier = new Supplier();
            DateTime date_from = new DateTime();
            DateTime date_to = new DateTime();
            bool with_date = false;

            // A null or empty editor falls back to DateTime.Now, which, unlike a chosen date,
            // keeps its time of day.
            if (barEditItem_frm_date.EditValue != null && barEditItem_frm_date.EditValue.ToString() != "")
            {
                date_from = Convert.ToDateTime(barEditItem_frm_date.EditValue).Date;
            }
            else
            {
                date_from = DateTime.Now;
            }

            if (barEditItem_to_date.EditValue != null && barEditItem_to_date.EditValue.ToString() != "")
            {
                date_to = Convert.ToDateTime(barEditItem_to_date.EditValue).Date;
            }
            else
            {
                date_to = DateTime.Now;
            }
            // Without a selection supplier stays the new Supplier created above, and its ID is
            // what gets sent.
            if (barEditItem_supplier.EditValue != null && barEditItem_supplier.EditValue.ToString() != "")
            {
                supplier = (Supplier)barEditItem_supplier.EditValue;
            }

            // Convert.ToBoolean returns false for null, so an unset checkbox counts as unticked.
            with_date = Convert.ToBoolean(barEditItem_withdate.EditValue);
            // Both dates are already at midnight, so a To Date of a given day is passed as the
            // start of that day; how the range is applied is decided by get_all_stock_out.
            _list = item_stock_out_DB.get_all_stock_out(Utilities.ConvertToTimestamp(date_from), Utilities.ConvertToTimestamp(date_to), with_date, supplier.ID, (int)transaction_type.GOODS_OUT_SUNDRY);

            if (_list != null)
            {
                if (_list.Count >= 0)
                {
                    // Columns are addressed by property name of transaction_item_stock_header, so
                    // each name used below must exist on that type.
                    gridControl_toner_purchase.DataSource = _list;
                    gridView_toner_Purchase.BestFitColumns();

                    gridView_toner_Purchase.Columns["ID"].Visible = false;
                    gridView_toner_Purchase.Columns["date"].Visible = false;
                    
                    gridView_toner_Purchase.Columns["transaction_code"].Caption = "Transaction Code";
                    gridView_toner_Purchase.Columns["transaction_type"].Visible = false;
                    gridView_toner_Purchase.Columns["type"].Visible = false;
                    gridView_toner_Purchase.Columns["is_active"].Visible = false;
                    gridView_toner_Purchase.Columns["supplier_id"].Caption = "Supplier";
                    

                    gridView_toner_Purchase.Columns["date_added"].Visible = false;
                    gridView_toner_Purchase.Columns["added_by"].Caption = "Last Action By";
                    gridView_toner_Purchase.Columns["date_show"].Caption = "Last Action Date";
                    gridView_toner_Purchase.Columns["related_transaction"].Visible = false;
                    gridView_toner_Purchase.Columns["status"].Visible = false;
                    gridView_toner_Purchase.Columns["reason"].Visible = false;

                    // Shows the user's user_code instead of the stored added_by ID; the user list
                    // is re-read on every load.
                    RepositoryItemLookUpEdit USER = new RepositoryItemLookUpEdit();
                    USER.DataSource = UserDB.get_all_user();
                    USER.DisplayMember = "user_code";
                    USER.ValueMember = "ID";
                    gridView_toner_Purchase.Columns["added_by"].ColumnEdit = USER;
                    // The whole master grid is read-only; changes go through the entry form
                    // instead.
                    gridView_toner_Purchase.OptionsBehavior.Editable = false;

                    // Same supplier query as the combo, so the Supplier column resolves IDs
                    // against the same set.
                    RepositoryItemLookUpEdit SUPPLIER = new RepositoryItemLookUpEdit();
                    SUPPLIER.DataSource = SupplierDB.get_all_supplier(2);
                    SUPPLIER.DisplayMember = "contact_name";
                    SUPPLIER.ValueMember = "ID";
                    gridView_toner_Purchase.Columns["supplier_id"].ColumnEdit = SUPPLIER;


                    // Fitting again after the lookup editors are attached sizes columns to the
                    // displayed names rather than the raw IDs.
                    gridView_toner_Purchase.BestFitColumns();

                    // Left-aligns every column, numeric ones included.
                    foreach (GridColumn column in gridView_toner_Purchase.Columns)
                    {
                        column.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                    }
                }
            }
        }

        private void barButtonItem4_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Only a No answer cancels; any other result goes on to delete.
            DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show("Are you sure you want to delete this stock out?", "Confirmation", MessageBoxButtons.YesNo);

            if (result != DialogResult.No)
            {
                try
                {
                    // Only the first selected row is used; with none selected the array is empty,
                    // indexing it throws, and the catch below swallows it silently.
                    int[] selectedRowHandles = gridView_toner_Purchase.GetSelectedRows();
                    // The unboxing cast requires the ID cell to hold a long; any other type throws
                    // into the same catch.
                    long obj = (long)gridView_toner_Purchase.GetRowCellValue(selectedRowHandles[0], gridView_toner_Purchase.Columns["ID"]);
                    WELTETOR.OBJECT.Configuration_DB.DatabaseContext _dataContext = new WELTETOR.OBJECT.Configuration_DB.DatabaseContext();

                    // A positive return value is treated as success; zero or less shows the error
                    // message.
                    long serverId = item_stock_out_DB.delete_stock_out_sundry(obj, _dataContext, true);

                    if (serverId > 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Stock Out deleted successfully ...", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        load_sundry_stock_out();
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Error please retry again ...", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // Returns without reloading, so the grid keeps its current rows after a
                        // failed delete.
                        return;
                    }

                    load_sundry_stock_out();
                }
                catch (Exception)
                {
                }
            }
        }

        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }

        private void barButtonItem_refresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            load_sundry_stock_out();
        }

        private void barButtonItem_search_ItemClick(object sender, ItemClickEventArgs e)
        {
            load_sundry_stock_out();
        }

        private void gridView_sundry_MasterRowExpanded(object sender, DevExpress.XtraGrid.Views.Grid.CustomMasterRowEventArgs e)
        {
            try
            {
                // Takes the detail view of the first relation for the expanded row; if it is not a
                // GridView the cast gives null, and the resulting exception is caught below.
                DevExpress.XtraGrid.Views.Grid.GridView gridView = gridView_toner_Purchase.GetDetailView(e.RowHandle, 0) as DevExpress.XtraGrid.Views.Grid.GridView;
                gridView.Columns["ID"].Visible = false;
                gridView.Columns["transaction_id"].Visible = false;
                gridView.Columns["date_added"].Visible = false;
                gridView.Columns["stock_processed"].Visible = false;
                gridView.Columns["added_by"].Visible = false;
                gridView.Columns["is_deleted"].Visible = false;
                gridView.Columns["type"].Visible = false;

                // Orders the detail columns as item, unit, quantity.
                gridView.Columns["item_id"].VisibleIndex = 1;
                gridView.Columns["item_unit"].VisibleIndex = 2;
                gridView.Columns["qty"].VisibleIndex = 3;
                gridView.Columns["related_transaction_body"].VisibleIndex = 4;

                gridView.Columns["item_id"].Caption = "Sundry";
                gridView.Columns["item_unit"].Caption = "Unit";
                gridView.Columns["qty"].Caption = "Qty";
                gridView.Columns["related_transaction_body"].Visible = false;


                RepositoryItemLookUpEdit _element_service_code = new RepositoryItemLookUpEdit();
                // Relies on list_sundry having been filled in TonerForm_Load; items outside that
                // list have no description to show.
                _element_service_code.DataSource = list_sundry;
                _element_service_code.DisplayMember = "description";
                _element_service_code.ValueMember = "ID";

                gridView.Columns["item_id"].ColumnEdit = _element_service_code;
                // The detail view is read-only like the master view.
                gridView.OptionsBehavior.Editable = false;

                // Maps item_unit IDs to unit descriptions from the list cached at load.
                RepositoryItemLookUpEdit _unit = new RepositoryItemLookUpEdit();
                _unit.DataSource = list_unit;
                _unit.DisplayMember = "description";
                _unit.ValueMember = "ID";

                gridView.Columns["item_unit"].ColumnEdit = _unit;

                gridView.BestFitColumns();

                foreach (GridColumn column in gridView.Columns)
                {
                    column.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                }
            }
            catch (Exception)
            {
            }
        }

        private void barButtonItem_new_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Opens a blank entry form modally; the grid reloads after it closes, whether or
                // not anything was saved.
                EntrySundry_Stock_Out_Form _frm = new EntrySundry_Stock_Out_Form();
                _frm.ShowDialog();
                load_sundry_stock_out();
            }
            catch (Exception)
            {
            }
        }

        private void barButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                int[] selectedRowHandles = gridView_toner_Purchase.GetSelectedRows();
                long obj = (long)gridView_toner_Purchase.GetRowCellValue(selectedRowHandles[0], gridView_toner_Purchase.Columns["ID"]);

                // A zero ID is skipped, so no entry form opens for that row.
                if (obj != 0)
                {
                    // Reads the full header by ID and hands it to the entry form, which is then
                    // shown for editing.
                    transaction_item_stock_header transaction = item_stock_out_DB.get_transaction_id(obj);
                    EntrySundry_Stock_Out_Form _frm = new EntrySundry_Stock_Out_Form();
                    _frm.transaction = transaction;
                    _frm.ShowDialog();
                    load_sundry_stock_out();
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
