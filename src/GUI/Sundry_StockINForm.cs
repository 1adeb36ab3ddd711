/*
 * Lists sundry stock-in transaction headers in a read-only master-detail grid, filtered by a date
 * range, a date-filter flag and a supplier, and lets the user add, edit or delete one through
 * ribbon buttons. On load the form caches active type-2 items and sundry units, fills the supplier
 * combo and sets default filters, then calls load_sundry_stock_out, which the refresh, search,
 * new, edit and delete actions call again to rebuild the grid. The cached item and unit lists feed
 * the lookups built when a master row expands, so they must be filled before any row is expanded.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using WELTETOR.DB;
using WELTETOR.OBJECT;
using WELTETOR.OBJECT.Configuration_DB;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace WELTETOR.GUI
{
    public partial class Sundry_StockINForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        List<Status> list_status = new List<Status>();
        /// <summary>
        /// Active items of type 2, filled on load; detail rows whose item_id is not in this list
        /// have no matching entry in the Sundry lookup.
        /// </summary>
        List<OBJECT.item> list_sundry = new List<OBJECT.item>();
        /// <summary>
        /// Units used as the lookup source for the Unit column of each detail view.
        /// </summary>
        List<OBJECT.Unit_Sundry> list_unit = new List<OBJECT.Unit_Sundry>();
        public Sundry_StockINForm()
        {
            InitializeComponent();
        }

        private void barButtonItem3_ItemClick(object sender, ItemClickEventArgs e)
        {

        }
        private void TonerForm_Load(object sender, EventArgs e)
        {
            // The caches are filled before the first grid load so that expanded detail rows can
            // resolve item and unit IDs.
            list_sundry = GlobalData.list_global_item.FindAll(x => x.type == 2 && x.obsolete == false);
            list_unit = UnitSundryDB.get_all_unit_sundry();
            load_supplier();
            list_status = StatusDB.get_all_status();
            // Defaults of the last 30 days with the date filter on are set before the first query,
            // because load_sundry_stock_out reads these editor values.
            barEditItem_frm_date.EditValue = DateTime.Now.AddDays(-30);
            barEditItem_to_date.EditValue = DateTime.Now;
            barEditItem_withdate.EditValue = true;
            load_sundry_stock_out();
            load_icon();

            

        }

        /// <summary>
        /// Points each button's ImageUri at a file in the icon subfolder of
        /// OBJECT.Config.Folder_path, named by the OBJECT.icon constants.
        /// </summary>
        public void load_icon()
        {
            string path = OBJECT.Config.Folder_path + "\\icon\\";
            this.barButtonItem_new.ImageUri.Uri = path + OBJECT.icon._new;
            this.barButtonItem_edit.ImageUri.Uri = path + OBJECT.icon._edit;
            this.barButtonItem_refresh.ImageUri.Uri = path + OBJECT.icon._refresh;
            this.barButtonItem_search.ImageUri.Uri = path + OBJECT.icon._search;
            this.barButtonItem_exit.ImageUri.Uri = path + OBJECT.icon._exit;
            this.barButtonItem_delete.ImageUri.Uri = path + OBJECT.icon._delete;
        }
        /// <summary>
        /// Appends suppliers of kind 2 to the combo without clearing it, so a second call would
        /// list each supplier twice.
        /// </summary>
        public void load_supplier()
        {
            List<Supplier> list = new List<Supplier>();
            list = SupplierDB.get_all_supplier(2);
            foreach (Supplier item in list)
            {
                repositoryItemComboBox1.Items.Add(item);
            }
        }
        /// <summary>
        /// Reads the ribbon filters, queries the stock-in headers of type 10, binds them to the
        /// grid, then hides internal columns, renames others and swaps the user and supplier IDs
        /// for lookups that show user_code and contact_name.
        /// </summary>
        public void load_sundry_stock_out()
        {
            List<OBJECT.transaction_item_stock_header> list = new List<OBJECT.transaction_item_stock_header>();
            // When no supplier is picked, the query receives the ID of this freshly constructed
            // Supplier.
            OBJECT.Supplier supplier_name = new OBJECT.Supplier();
            DateTime frm_date = new DateTime();
            DateTime to_date = new DateTime();
            bool withdate = false;

            // A set date is cut to midnight by .Date, so 14:35 on a day becomes 00:00 of that day;
            // an empty editor falls back to DateTime.Now with its time of day kept.
            if (barEditItem_frm_date.EditValue != null && barEditItem_frm_date.EditValue.ToString() != "")
                    frm_date = Convert.ToDateTime(barEditItem_frm_date.EditValue).Date;
            else frm_date = DateTime.Now;
            if (barEditItem_to_date.EditValue != null && barEditItem_to_date.EditValue.ToString() != "")
                to_date = Convert.ToDateTime(barEditItem_to_date.EditValue).Date;
            else to_date = DateTime.Now;
            if (barEditItem_supplier.EditValue != null && barEditItem_supplier.EditValue.ToString() != "")
                supplier_name = (OBJECT.Supplier)barEditItem_supplier.EditValue;
            // Convert.ToBoolean returns false for a null EditValue, so an unset check box turns
            // the date filter off.
            withdate = Convert.ToBoolean(barEditItem_withdate.EditValue);


            // Both dates go to the query as timestamps built by Utilities.ConvertToTimestamp.
            list = item_stock_in_DB.get_all_stock_in(Utilities.ConvertToTimestamp(frm_date), Utilities.ConvertToTimestamp(to_date), withdate, supplier_name.ID, type: 10);//10 for sundry
            // A null result leaves the previous grid contents and column setup in place.
            if (list == null || list.Count < 0) return;
            this.gridControl_toner_purchase.DataSource = list;
            this.gridView_toner_Purchase.BestFitColumns();
            // The column indexer returns null for an unknown field name, so each name below must
            // match a property of transaction_item_stock_header or the setter throws.
            this.gridView_toner_Purchase.Columns["ID"].Visible = false;

            this.gridView_toner_Purchase.Columns["transaction_code"].Caption = "Transaction Code";
            this.gridView_toner_Purchase.Columns["transaction_type"].Visible = false;
            this.gridView_toner_Purchase.Columns["is_active"].Visible = false;
            this.gridView_toner_Purchase.Columns["supplier_id"].Caption = "Supplier";
            this.gridView_toner_Purchase.Columns["date_added"].Visible = false;
            this.gridView_toner_Purchase.Columns["added_by"].Caption = "Last Action By";
            this.gridView_toner_Purchase.Columns["date_show"].Caption = "Last Action Date";
            this.gridView_toner_Purchase.Columns["related_transaction"].Visible = false;
            this.gridView_toner_Purchase.Columns["status"].Visible = false;
            this.gridView_toner_Purchase.Columns["type"].Visible = false;
            this.gridView_toner_Purchase.Columns["reason"].Visible = false;
            this.gridView_toner_Purchase.Columns["date"].Visible = false;


            DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit added_by = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            added_by.DataSource = UserDB.get_all_user();
            added_by.DisplayMember = "user_code";
            added_by.ValueMember = "ID";
            this.gridView_toner_Purchase.Columns["added_by"].ColumnEdit = added_by;
            // The grid is read-only, so the lookups below only translate stored IDs into display
            // text.
            this.gridView_toner_Purchase.OptionsBehavior.Editable = false;


            DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit supplier = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            // Queries suppliers again here rather than reusing the combo items, so the grid sees
            // current data on each reload.
            supplier.DataSource = SupplierDB.get_all_supplier(2);
            supplier.DisplayMember = "contact_name";
            supplier.ValueMember = "ID";
            this.gridView_toner_Purchase.Columns["supplier_id"].ColumnEdit = supplier;
            this.gridView_toner_Purchase.BestFitColumns();

            this.gridView_toner_Purchase.BestFitColumns();

            // Every column is left-aligned, including numeric ones that the grid would otherwise
            // align right.
            foreach (GridColumn item in gridView_toner_Purchase.Columns)
            {
                item.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            }
        }
        /// <summary>
        /// Asks for confirmation, then deletes the first selected header through
        /// delete_stock_in_sundry with a new DatabaseContext; a positive return counts as success
        /// and reloads the grid.
        /// </summary>
        private void barButtonItem4_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show("Are you sure you want to delete this stock in?", "Confirmation", MessageBoxButtons.YesNo) == DialogResult.No)
                return;
            try
            {

                // With no row selected this array is empty, so row_per[0] throws and the catch
                // below returns without any message.
                int[] row_per = gridView_toner_Purchase.GetSelectedRows();
                // The cast to long requires the ID column to hold a boxed long; any other type
                // throws and is swallowed by the catch.
                long ID = (long)gridView_toner_Purchase.GetRowCellValue(row_per[0], gridView_toner_Purchase.Columns["ID"]);
                DatabaseContext db = new DatabaseContext();
                long stock_in_updated = DB.item_stock_in_DB.delete_stock_in_sundry(ID, db, true);

                if (stock_in_updated > 0)
                {
                    XtraMessageBox.Show("Stock In deleted successfully ...", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    load_sundry_stock_out();
                }
                else { XtraMessageBox.Show("Error please retry again ...", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);return; }
                load_sundry_stock_out();
            }
            catch (Exception) { return; }
            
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

        /// <summary>
        /// Styles the first detail view of the expanded row: hides internal fields, orders and
        /// renames the visible ones and attaches item and unit lookups built from the cached lists.
        /// </summary>
        private void gridView_sundry_MasterRowExpanded(object sender, CustomMasterRowEventArgs e)
        {
            try
            {
                // Relation index 0 means the first detail relation of the row; any missing view or
                // column throws and the catch leaves the remaining setup undone.
                GridView view = gridView_toner_Purchase.GetDetailView(e.RowHandle, 0) as GridView;
                view.Columns["ID"].Visible = false;
                view.Columns["type"].Visible = false;
                view.Columns["transaction_id"].Visible = false;
                view.Columns["date_added"].Visible = false;
                view.Columns["stock_processed"].Visible = false;
                view.Columns["added_by"].Visible = false;
                view.Columns["is_deleted"].Visible = false;
                view.Columns["item_id"].VisibleIndex = 1;
                view.Columns["item_unit"].VisibleIndex = 2;
                view.Columns["qty"].VisibleIndex = 3;
                view.Columns["related_transaction_body"].VisibleIndex = 4;
                view.Columns["item_id"].Caption = "Sundry";
                view.Columns["item_unit"].Caption = "Unit";
                view.Columns["qty"].Caption = "Qty";
                view.Columns["related_transaction_body"].Visible = false;

                DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit item_id = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
                item_id.DataSource = list_sundry;
                item_id.DisplayMember = "description";
                item_id.ValueMember = "ID";
                view.Columns["item_id"].ColumnEdit = item_id;
                view.OptionsBehavior.Editable = false;

                DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit item_unit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
                item_unit.DataSource = list_unit;
                item_unit.DisplayMember = "description";
                item_unit.ValueMember = "ID";
                view.Columns["item_unit"].ColumnEdit = item_unit;

                // Best-fit runs after the lookups are attached so widths follow the display text
                // rather than the raw IDs.
                view.BestFitColumns();
                foreach (GridColumn item in view.Columns)
                {
                    item.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                }
            }
            catch (Exception) { return; }
        }

        /// <summary>
        /// Opens the entry dialog modally and reloads the grid once it closes, whether or not
        /// anything was saved.
        /// </summary>
        private void barButtonItem_new_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                EntrySundry_Stock_IN_Form _new = new EntrySundry_Stock_IN_Form();
                _new.ShowDialog();
                load_sundry_stock_out();
            }
            catch (Exception) { return; }
        }

        private void barButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // No selection makes row_per[0] throw, which the catch turns into a silent return.
                int[] row_per = gridView_toner_Purchase.GetSelectedRows();
                long ID = (long)gridView_toner_Purchase.GetRowCellValue(row_per[0], gridView_toner_Purchase.Columns["ID"]);


                // An ID of 0 opens nothing.
                if (ID != 0)
                {
                    OBJECT.transaction_item_stock_header transaction_header = item_stock_in_DB.get_transaction_id(ID);
                    EntrySundry_Stock_IN_Form frm = new EntrySundry_Stock_IN_Form();
                    // The header is assigned before ShowDialog so the dialog starts with this
                    // transaction rather than an empty one.
                    frm.transaction = transaction_header;
                    frm.ShowDialog();
                    load_sundry_stock_out();
                }
            }
            catch (Exception) { return; }
        }

    }
}
