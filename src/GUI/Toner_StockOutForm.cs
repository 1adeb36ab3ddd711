/*
 * Lists toner stock-out transactions in a master-detail grid, filtered by a date range, a
 * with-date checkbox and a supplier chosen on the ribbon. On load the form fetches toner items,
 * units, suppliers and statuses, sets the range to the last 30 days and calls
 * load_toner_stock_out. Search, refresh, new, edit and a successful delete all call that same
 * method to rebuild the grid. The grid hides bookkeeping columns and puts lookup editors on id
 * columns, so user codes, supplier names and toner and unit descriptions show instead of ids. New
 * and edit open EntryToner_Stock_OUT_Form modally and reload when it closes; delete asks for
 * confirmation and deletes by the selected row's ID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WELTETOR.OBJECT;
using WELTETOR.DB;
using WELTETOR.OBJECT.Configuration_DB;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;

namespace WELTETOR.GUI
{
    public partial class Toner_StockOutForm : RibbonForm
    {
        List<Status> list_status = new List<Status>();
        /// <summary>
        /// Holds items with type 1 that are not obsolete; the detail view's item_id lookup is bound
        /// to it.
        /// </summary>
        List<item> list_toner =new List<item>();
        /// <summary>
        /// Holds the units that the detail view's item_unit lookup is bound to.
        /// </summary>
        List<Unit_Toner> list_unit = new List<Unit_Toner>();
        public Toner_StockOutForm()
        {
            InitializeComponent();
        }

        private void barButtonItem3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
           
        }

        /// <summary>
        /// list_toner and list_unit are filled before any row can be expanded, because the detail
        /// handler binds to them. The date and checkbox values are set before the first load so
        /// that the first query already uses the 30-day range with the date filter on.
        /// </summary>
        private void TonerForm_Load(object sender, EventArgs e)
        {
            list_toner = GlobalData.list_global_item.FindAll(x => x.type == 1 && x.obsolete == false);
            list_unit = UnitTonerDB.get_all_unit_toner();
            load_supplier();
            list_status = StatusDB.get_all_status();
            // load_toner_stock_out cuts this value to midnight with .Date, so at 15:00 on day D
            // the range starts at D-30 00:00.
            barEditItem_frm_date.EditValue = DateTime.Now.AddDays(-30);
            barEditItem_to_date.EditValue = DateTime.Now;
            barEditItem_withdate.EditValue = true;
            load_toner_stock_out();
            load_icon();
            
            
            
        }
        /// <summary>
        /// Points each ribbon button's ImageUri at a file in the icon subfolder of
        /// Config.Folder_path, named by the matching icon member.
        /// </summary>
        public void load_icon()
        {
            string path = Config.Folder_path+"\\icon\\";
            barButtonItem_new.ImageUri.Uri = path + icon._new;

            barButtonItem_edit.ImageUri.Uri = path + icon._edit;
      
            barButtonItem_refresh.ImageUri.Uri = path + icon._refresh;
            barButtonItem_search.ImageUri.Uri = path + icon._search;
            barButtonItem_exit.ImageUri.Uri = path + icon._exit;

            barButtonItem_delete.ImageUri.Uri = path + icon._delete;
        }
        /// <summary>
        /// Adds whole Supplier objects to the combo, so the selected EditValue is a Supplier and
        /// load_toner_stock_out can cast it back. Items are appended without clearing, so each
        /// extra call lists the suppliers again.
        /// </summary>
        public void load_supplier()
        {
            List<WELTETOR.OBJECT.Supplier> sup = new List<WELTETOR.OBJECT.Supplier>();
            sup = DB.SupplierDB.get_all_supplier(1);
            foreach (WELTETOR.OBJECT.Supplier item in sup)
            {
                repositoryItemComboBox1.Items.Add(item);
            }
        }
        /// <summary>
        /// Reads the ribbon filters, queries the stock-out headers, binds them and then sets up
        /// captions, visibility and lookups. When no supplier is selected, a newly built Supplier
        /// is used, so its default ID is sent as the filter.
        /// </summary>
        public void load_toner_stock_out()
        {
          
                List<WELTETOR.OBJECT.transaction_item_stock_header> sin = new List<WELTETOR.OBJECT.transaction_item_stock_header>();
                WELTETOR.OBJECT.Supplier sup = new WELTETOR.OBJECT.Supplier();
                DateTime d_loaddate_fr = new DateTime();
                DateTime d_loaddate_to = new DateTime();
                bool withdate = false;


                // An empty or null date falls back to the current time, which keeps its time of
                // day, unlike a picked date.
                if (barEditItem_frm_date.EditValue != null && barEditItem_frm_date.EditValue.ToString() != "")
                {
                    d_loaddate_fr = Convert.ToDateTime(barEditItem_frm_date.EditValue).Date;
                }
                else
                {
                    d_loaddate_fr = DateTime.Now;
                }
                if (barEditItem_to_date.EditValue != null && barEditItem_to_date.EditValue.ToString() != "")
                {
                    d_loaddate_to = Convert.ToDateTime(barEditItem_to_date.EditValue).Date;
                }
                else
                {
                    d_loaddate_to = DateTime.Now;
                }
                if (barEditItem_supplier.EditValue != null && barEditItem_supplier.EditValue.ToString() != "")
                {
                    sup = (WELTETOR.OBJECT.Supplier)barEditItem_supplier.EditValue;
                }

                // Convert.ToBoolean returns false for a null EditValue, so an unset checkbox
                // counts as unchecked.
                withdate = Convert.ToBoolean(barEditItem_withdate.EditValue);
                // Both dates pass through Utilities.ConvertToTimestamp, and the transaction type
                // is sent as the int value of Toner_stock_Out to limit the query to toner
                // stock-outs.
                sin = WELTETOR.DB.item_stock_out_DB.get_all_stock_out(Utilities.ConvertToTimestamp(d_loaddate_fr), Utilities.ConvertToTimestamp(d_loaddate_to), withdate, sup.ID,(int)WELTETOR.OBJECT.transaction_type.Toner_stock_Out);
                // On a null result the method returns early, and the grid keeps its earlier data
                // source and column setup.
                if (sin == null || sin.Count < 0)
                {
                    return;
                }
                // The columns named below are generated from transaction_item_stock_header
                // properties. If a property is renamed, Columns[name] returns null and the next
                // member access throws.
                gridControl_toner_stock_out.DataSource = sin;
                gridView_toner_stock_out.BestFitColumns();
                gridView_toner_stock_out.Columns["ID"].Visible = false;
                gridView_toner_stock_out.Columns["date"].Visible = false;
                gridView_toner_stock_out.Columns["transaction_code"].Caption = "Transaction Code";
                gridView_toner_stock_out.Columns["transaction_type"].Visible = false;
                gridView_toner_stock_out.Columns["is_active"].Visible = false;
                gridView_toner_stock_out.Columns["supplier_id"].Caption = "Supplier";
                gridView_toner_stock_out.Columns["date_added"].Visible = false;
                gridView_toner_stock_out.Columns["added_by"].Caption = "Last Action By";
                gridView_toner_stock_out.Columns["date_show"].Caption = "Last Action Date";
                gridView_toner_stock_out.Columns["related_transaction"].Visible = false;
                gridView_toner_stock_out.Columns["status"].Visible = false;
                gridView_toner_stock_out.Columns["reason"].Visible = false;
                gridView_toner_stock_out.Columns["type"].Visible = false;


                // Shows the user_code for the stored added_by ID. Each reload builds new editors
                // and queries users and suppliers again.
                RepositoryItemLookUpEdit ht = new RepositoryItemLookUpEdit();
                ht.DataSource = DB.UserDB.get_all_user();
                ht.DisplayMember = "user_code";
                ht.ValueMember = "ID";
                gridView_toner_stock_out.Columns["added_by"].ColumnEdit = ht;


                // The grid is read-only, so changes go through the Edit button and its entry form.
                gridView_toner_stock_out.OptionsBehavior.Editable = false;

                RepositoryItemLookUpEdit ss = new RepositoryItemLookUpEdit();
                ss.DataSource = DB.SupplierDB.get_all_supplier(1);
                ss.DisplayMember = "contact_name";
                ss.ValueMember = "ID";
                gridView_toner_stock_out.Columns["supplier_id"].ColumnEdit = ss;

                // Fitting widths again after the lookups are attached sizes columns to the
                // displayed names instead of the raw ids.
                gridView_toner_stock_out.BestFitColumns();
                gridView_toner_stock_out.BestFitColumns();

            
                // Left-aligns every cell, so looked-up names and numbers line up the same way.
                foreach (GridColumn column in gridView_toner_stock_out.Columns)
                {
                    column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;

                }
            
        }

        /// <summary>
        /// Any answer other than No goes ahead. Only the first selected row is used; with no
        /// selection, row_selected[0] throws, the catch swallows it and nothing is deleted.
        /// </summary>
        private void barButtonItem4_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DialogResult result = XtraMessageBox.Show("Are you sure you want to delete this stock out?", "Confirmation", MessageBoxButtons.YesNo);
            if (result != DialogResult.No)
            {
                try
                {

                    int[] row_selected = gridView_toner_stock_out.GetSelectedRows();

                    // The ID cell is unboxed straight to long, so this cast needs the ID property
                    // to be a long.
                    long stock_in_id = (long)gridView_toner_stock_out.GetRowCellValue(row_selected[0], gridView_toner_stock_out.Columns["ID"]);
                    WELTETOR.OBJECT.Configuration_DB.DatabaseContext con = new DatabaseContext();

                    // A new DatabaseContext is passed together with true; a return value above
                    // zero counts as success, and anything else shows the retry message without
                    // reloading.
                    long result1 = WELTETOR.DB.item_stock_out_DB.delete_stock_out_toner(stock_in_id, con, true);
                    if (result1 > 0)
                    {
                        XtraMessageBox.Show("Stock Out deleted successfully ...", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        load_toner_stock_out();

                    }
                    else
                    {
                        XtraMessageBox.Show("Error please retry again ...", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }


                    load_toner_stock_out();

                }
                catch (Exception er)
                {

                }
            }
        }

        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        private void barButtonItem_refresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            load_toner_stock_out();
        }

        private void barButtonItem_search_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            load_toner_stock_out();
        }

        /// <summary>
        /// Runs when a master row expands. It takes the first relation's detail view for that row,
        /// hides bookkeeping columns, orders item, unit and qty, and swaps ids for descriptions.
        /// Any exception, such as a missing column name, is swallowed, which can leave the detail
        /// view only partly set up.
        /// </summary>
        private void gridView_sundry_MasterRowExpanded(object sender, CustomMasterRowEventArgs e)
        {
            try
            {

                GridView view = gridView_toner_stock_out.GetDetailView(e.RowHandle, 0) as GridView;
                view.Columns["ID"].Visible = false;
                view.Columns["transaction_id"].Visible = false;
                view.Columns["date_added"].Visible = false;
                view.Columns["stock_processed"].Visible = false;

                view.Columns["added_by"].Visible = false;
                view.Columns["is_deleted"].Visible = false;
                view.Columns["type"].Visible = false;

                view.Columns["item_id"].VisibleIndex = 1;
                view.Columns["item_unit"].VisibleIndex = 2;
                view.Columns["qty"].VisibleIndex = 3;
        
                view.Columns["related_transaction_body"].VisibleIndex = 4;

                view.Columns["item_id"].Caption = "Toner";
                view.Columns["item_unit"].Caption = "Unit";
                view.Columns["qty"].Caption = "Qty";
               
                view.Columns["related_transaction_body"].Visible = false;

                // Toner ids show as descriptions from list_toner. An id missing from that list,
                // such as one for an obsolete item, has no match in this lookup.
                RepositoryItemLookUpEdit rspg = new RepositoryItemLookUpEdit();
                rspg.DataSource = list_toner;
                rspg.DisplayMember = "description";
                rspg.ValueMember = "ID";
                view.Columns["item_id"].ColumnEdit = rspg;
                  view.OptionsBehavior.Editable=false;

                  RepositoryItemLookUpEdit rspl = new RepositoryItemLookUpEdit();
                  rspl.DataSource = list_unit;
                  rspl.DisplayMember = "description";
                  rspl.ValueMember = "ID";
                  view.Columns["item_unit"].ColumnEdit = rspl;

                view.BestFitColumns();
                foreach (GridColumn column in view.Columns)
                {
                    column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;

                }
            }
            catch (Exception er)
            {

            }
        }

        /// <summary>
        /// ShowDialog blocks, so the reload runs only after the entry form closes, whatever its
        /// result.
        /// </summary>
        private void barButtonItem_new_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                EntryToner_Stock_OUT_Form form = new EntryToner_Stock_OUT_Form();
                form.ShowDialog();
                load_toner_stock_out();
            }
            catch (Exception er)
            {

            }
        }

        /// <summary>
        /// Loads the full header with get_transaction_id and hands it to the entry form before
        /// showing it, which opens the form on that transaction. An ID of 0 is skipped; with no
        /// selected row the index throws and the catch swallows it.
        /// </summary>
        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {

                int[] row_selected = gridView_toner_stock_out.GetSelectedRows();

                long transaction_id = (long)gridView_toner_stock_out.GetRowCellValue(row_selected[0], gridView_toner_stock_out.Columns["ID"]);
                if (transaction_id != 0)
                {
                    transaction_item_stock_header transaction = WELTETOR.DB.item_stock_out_DB.get_transaction_id(transaction_id);
                    EntryToner_Stock_OUT_Form form = new EntryToner_Stock_OUT_Form();
                    form.transaction = transaction;
                    form.ShowDialog();
                    load_toner_stock_out();

                }

            }
            catch (Exception er)
            {

            }
        }
    }
}
