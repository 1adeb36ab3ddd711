/*
 * Lists stock-in headers in a read-only grid and handles the ribbon's New, Edit, Delete, Refresh
 * and Exit buttons. On load, load_stock_in binds the list and then load_icon points each button at
 * an image file under the configured folder. New and Edit open EntryToner_Stock_IN_Form modally,
 * and Delete confirms and then calls item_stock_in_DB.delete_stock_in_toner. After any change, the
 * grid is rebuilt by re-reading the whole list through load_stock_in rather than by updating
 * single rows.
 */
using DevExpress.XtraGrid.Views.Base;
using WELTETOR.DB;
using WELTETOR.OBJECT;
using WELTETOR.OBJECT.Configuration_DB;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace WELTETOR.GUI
{
    public partial class StockINForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        public StockINForm()
        {
            InitializeComponent();
           
        }

        private void barButtonItem3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// Wired to the Exit button; closes this form only.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        private void CategoryForm_Load(object sender, EventArgs e)
        {
            load_stock_in();
            load_icon();
        }
        /// <summary>
        /// Each URI is Config.Folder_path plus "\icon\" plus a name from icon, so a Folder_path of
        /// C:\App gives C:\App\icon\ followed by icon._new for the New button.
        /// </summary>
        public void load_icon()
        {

            //get path folder
            String path = OBJECT.Config.Folder_path + "\\icon\\";

            //set icons
            barButtonItem_new.ImageUri.Uri = path + icon._new;
            barButtonItem_edit.ImageUri.Uri = path + icon._edit;
            barButtonItem_refresh.ImageUri.Uri = path + icon._refresh;
            barButtonItem_exit.ImageUri.Uri = path + icon._exit;
            barButtonItem_delete.ImageUri.Uri = path + icon._delete;


        }

        /// <summary>
        /// Rebinds the grid and redoes all column setup on every call, so it serves both the first
        /// load and every refresh after a change.
        /// </summary>
        public void load_stock_in()
        {
            // Every active toner stock-in (type 5), whatever its date or supplier.
            List<transaction_item_stock_header> list = item_stock_in_DB.get_all_stock_in(0, 0, false, 0, type: 5);
            // On a null result the grid keeps whatever data source and columns it already had.
            if (list == null) return;
            gridControl_category.DataSource = list;
            // Grid columns exist only once DataSource is set, so these lookups must come after the
            // assignment, and each name must match a property of transaction_item_stock_header.
            gridView_category.Columns["ID"].Visible = false;
            gridView_category.Columns["transaction_code"].Caption = "Transaction Code";
            gridView_category.Columns["transaction_type"].Visible = false;
            gridView_category.Columns["is_active"].Visible = false;
            gridView_category.Columns["supplier_id"].Caption = "Supplier";
            gridView_category.Columns["date_added"].Visible = false;
            gridView_category.Columns["added_by"].Caption = "Last Action By";
            gridView_category.Columns["date_show"].Caption = "Date";
            gridView_category.Columns["reason"].Caption = "Reason";
            gridView_category.Columns["related_transaction"].Visible = false;
            gridView_category.Columns["status"].Visible = false;
            gridView_category.Columns["type"].Visible = false;
            gridView_category.Columns["date"].Visible = false;

            // Shows the user's user_code in place of the stored user ID; a new editor and a fresh
            // user list are built on each reload.
            DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit added_by = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            added_by.DataSource = UserDB.get_all_user();
            added_by.DisplayMember = "user_code";
            added_by.ValueMember = "ID";
            gridView_category.Columns["added_by"].ColumnEdit = added_by;

            // Shows the supplier's company_name in place of the stored supplier_id.
            DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit supplier = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            supplier.DataSource = SupplierDB.get_all_supplier(1);
            supplier.DisplayMember = "company_name";
            supplier.ValueMember = "ID";
            gridView_category.Columns["supplier_id"].ColumnEdit = supplier;
            gridView_category.OptionsBehavior.Editable = false;
            gridView_category.BestFitColumns();
        }

        private void barButtonItem_refresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            load_stock_in();
        }

        private void barButtonItem4_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The confirmation appears before any check that a row is selected.
            DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show("Are you sure you want to delete this stock in?", "Confirmation", MessageBoxButtons.YesNo);
            if (result == DialogResult.No)
            {

                return;
            }
            try
            {
                // Only the first selected row is used; with no selection, indexing [0] throws and
                // the empty catch ends the handler silently.
                Int32[] selectedRowHandles = gridView_category.GetSelectedRows();

                // The unboxing cast succeeds only if the ID cell holds a long.
                long id_stock_in = (long)gridView_category.GetRowCellValue(selectedRowHandles[0], gridView_category.Columns["ID"]);

                // Posts the reversal of the stock-in and deactivates it.
                long id = item_stock_in_DB.delete_stock_in_toner(id_stock_in, new DatabaseContext(), true);
                // A positive return means success; zero or less shows the error box and leaves the
                // grid unchanged.
                if (id > 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Stock In deleted successfully ...", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    load_stock_in();
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Error please retry again ...", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception) { }


        }

        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try {
                Int32[] selectedRowHandles = gridView_category.GetSelectedRows();
                // Same first-selected-row rule as Delete; any exception here is swallowed.
                long id = (long)gridView_category.GetRowCellValue(selectedRowHandles[0], gridView_category.Columns["ID"]);

                // The entry form gets the stored header and opens in edit mode.
                EntryToner_Stock_IN_Form frm = new EntryToner_Stock_IN_Form();
                frm.transaction = item_stock_in_DB.get_transaction_id(id);
                // ShowDialog blocks until the entry form closes, so the reload that follows sees
                // its saved changes.
                frm.ShowDialog();
                load_stock_in();
            }
            catch (Exception) { }
        }

        private void barButtonItem3_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opened without a transaction, unlike Edit, so the entry form starts a new stock-in.
            EntryToner_Stock_IN_Form boxx = new EntryToner_Stock_IN_Form();
            boxx.ShowDialog();
            load_stock_in();
        }
    }
}
