/*
 * Shows purchase orders in a master grid filtered by a date range, a check editor and an optional
 * supplier, fetched through item_purchase_DB, and runs ribbon actions on the first selected order.
 * Load fills the supplier combo and the cached list_sundry and list_status before the first grid
 * load, because the status lookup and later detail formatting read those lists. New, edit and
 * delivery open modal entry forms and then reload the grid. Delete and close call item_purchase_DB
 * and reload only on a positive result. Both print actions build a DataTable, bind it to a report
 * loaded from the Reports folder and show it in a Docshow dialog.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using WELTETOR.DB;
using WELTETOR.OBJECT;
using static WELTETOR.Reports.DataSet1;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;

namespace WELTETOR.GUI
{
    public partial class Sundry_PurchaseForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Items whose type is 2 and are not obsolete, copied from GlobalData in Load. Used as the
        /// item_id lookup in expanded detail rows and for description and code when printing one
        /// order.
        /// </summary>
        List<item> list_sundry = new List<item>();
        /// <summary>
        /// Status rows loaded once in Load. Shared by the master and detail status lookups and by
        /// the export, which turns status IDs into text.
        /// </summary>
        List<Status> list_status = new List<Status>();
        /// <summary>
        /// Holds the orders last bound to the grid and is replaced on every call to
        /// load_sundry_purchase_data.
        /// </summary>
        List<item_purchase> list = new List<item_purchase>();
        public Sundry_PurchaseForm()
        {
            InitializeComponent();
        }

        private void barButtonItem3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            
        }

        /// <summary>
        /// The steps run in this order because load_sundry_purchase_data reads the filter editors
        /// and list_status. The defaults are set first, so the first load covers the last 30 days
        /// up to now with the date check set to true.
        /// </summary>
        private void SundryForm_Load(object sender, EventArgs e)
        {
            load_supplier();
            // Filters the global item list in memory rather than querying again, so items added
            // elsewhere after this form opens are missing until it is reopened.
            list_sundry = GlobalData.list_global_item.FindAll(x => x.type == 2 && x.obsolete == false);
            list_status = StatusDB.get_all_status();
            barEditItem_frm_date.EditValue = DateTime.Now.AddDays(-30);
            barEditItem_to_date.EditValue = DateTime.Now;
            barEditItem_withdate.EditValue = true;
            // The first grid load. It needs the supplier combo, list_status and the filter
            // defaults set above.
            load_sundry_purchase_data();
            // Runs after the grid load and replaces the designer's embedded images with files from
            // disk.
            load_icon();
            
        }
        /// <summary>
        /// Each button's ImageUri is Config.Folder_path, the "\icon\" folder and a file name taken
        /// from the icon class. If Config.Folder_path is "C:\app" and icon._new is "new.png", the
        /// result is "C:\app\icon\new.png".
        /// </summary>
        public void load_icon()
        {
            string path = Config.Folder_path + "\\icon\\";
            barButtonItem_new.ImageUri.Uri = path + icon._new;
            barButtonItem_edit.ImageUri.Uri = path + icon._edit;
            barButtonItem_refresh.ImageUri.Uri = path + icon._refresh;
            barButtonItem_search.ImageUri.Uri = path + icon._search;
            barButtonItem_exit.ImageUri.Uri = path + icon._exit;
            barButtonItem_closeorder.ImageUri.Uri = path + icon._closeorder;
            barButtonItem_delivery.ImageUri.Uri = path + icon._delivery;
            barButtonItem_delete.ImageUri.Uri = path + icon._delete;
            barButtonItem_print.ImageUri.Uri = path + icon._print_all;
            barButtonItem_print_purchase.ImageUri.Uri = path + icon._print;
           
        }
        /// <summary>
        /// Adds whole Supplier objects to the combo, so the selected EditValue can be cast straight
        /// back to Supplier in load_sundry_purchase_data. Items are appended without clearing the
        /// combo, so calling this a second time would list each supplier twice.
        /// </summary>
        public void load_supplier()
        {
            List<Supplier> list = new List<Supplier>();
            list = SupplierDB.get_all_supplier(2);
            foreach (Supplier item in list)
                repositoryItemComboBox1.Items.Add(item);
        }
        /// <summary>
        /// Reads the ribbon filters, queries the orders and then rebuilds the column layout. The
        /// layout work is repeated on every call because assigning the DataSource regenerates the
        /// columns from item_purchase's properties.
        /// </summary>
        public void load_sundry_purchase_data()
        {
            Supplier supplier = new Supplier();
            DateTime frm;frm=new DateTime();
            DateTime to;to = new DateTime();
            bool withdate = false;
            // A date from the editor is cut to midnight with .Date. An empty editor falls back to
            // DateTime.Now with its time of day kept, so the two cases give different timestamps
            // for the same day.
            if (barEditItem_frm_date.EditValue != null && barEditItem_frm_date.EditValue.ToString() != "")
                frm = Convert.ToDateTime(barEditItem_frm_date.EditValue).Date;
            else
                frm = DateTime.Now;
            if (barEditItem_to_date.EditValue != null && barEditItem_to_date.EditValue.ToString() != "")
                to = Convert.ToDateTime(barEditItem_to_date.EditValue).Date;
            else
                to = DateTime.Now;
            // With no supplier chosen, the ID of a freshly constructed Supplier is passed. How
            // that value filters the query is decided inside get_all_item_purchase.
            if (barEditItem_supplier.EditValue != null && barEditItem_supplier.EditValue.ToString() != "")
                supplier = (Supplier)barEditItem_supplier.EditValue;
            // Convert.ToBoolean turns a null EditValue into false, so a cleared check editor
            // behaves like an unticked one.
            withdate = Convert.ToBoolean(barEditItem_withdate.EditValue);
            
            // Both dates are converted with Utilities.ConvertToTimestamp before the query. The
            // final argument 2 is the same value passed to SupplierDB.get_all_supplier on this
            // form.
            list = item_purchase_DB.get_all_item_purchase(supplier.ID, Utilities.ConvertToTimestamp(frm), Utilities.ConvertToTimestamp(to),withdate,2);
            // This first BestFitColumns fits the default captions. The second call below refits
            // the columns after the captions and lookup editors change.
            gridControl_sundry_purchase.DataSource = list;gridView_sundry_Purchase.BestFitColumns();
            // Columns are looked up by item_purchase property name. Renaming one of those
            // properties makes the lookup fail, and this method has no try/catch around it.
            if (list != null)
            {
                // The raw date fields are hidden, and their *_show counterparts are shown with
                // captions in their place.
                gridView_sundry_Purchase.Columns["expected_delivery"].Visible = false;
                gridView_sundry_Purchase.Columns["date"].Visible = false;
                gridView_sundry_Purchase.Columns["delivery_date"].Visible = false;

                gridView_sundry_Purchase.Columns["date_show"].Caption = "Last Action Date";
                gridView_sundry_Purchase.Columns["delivery_date_show"].Caption = "Delivery Date";
                gridView_sundry_Purchase.Columns["expected_delivery_date_show"].Caption = "Expected Delivery";
                gridView_sundry_Purchase.Columns["supplier_id"].Caption = "Supplier";
                gridView_sundry_Purchase.Columns["is_active"].Visible = false;
                gridView_sundry_Purchase.Columns["date_added"].Visible = false;
                gridView_sundry_Purchase.Columns["type"].Visible = false;
                gridView_sundry_Purchase.Columns["added_by"].Caption = "Last Action By";
                gridView_sundry_Purchase.Columns["status"].Caption = "Status";
                gridView_sundry_Purchase.Columns["total"].Caption = "Total";
                gridView_sundry_Purchase.Columns["note"].Caption = "Notes";

                // Sets the left-to-right order of the visible columns, starting with ID at index
                // 1.
                gridView_sundry_Purchase.Columns["ID"].VisibleIndex =1;
                gridView_sundry_Purchase.Columns["supplier_id"].VisibleIndex = 2;
                gridView_sundry_Purchase.Columns["status"].VisibleIndex = 3;
                gridView_sundry_Purchase.Columns["date_show"].VisibleIndex = 4;
                gridView_sundry_Purchase.Columns["total"].VisibleIndex = 5;
                gridView_sundry_Purchase.Columns["expected_delivery_date_show"].VisibleIndex = 6;
                gridView_sundry_Purchase.Columns["delivery_date_show"].VisibleIndex = 7;
                gridView_sundry_Purchase.Columns["note"].VisibleIndex = 8;
                gridView_sundry_Purchase.Columns["added_by"].VisibleIndex = 9;


                // Lookup editors show a display text in place of a stored ID. The user list and
                // the supplier list are queried again on every load, while the status lookup
                // reuses the cached list_status.
                RepositoryItemLookUpEdit repositoryItemLookUpEdit_user = new RepositoryItemLookUpEdit();
                repositoryItemLookUpEdit_user.DataSource = UserDB.get_all_user();
                repositoryItemLookUpEdit_user.DisplayMember = "user_code";
                repositoryItemLookUpEdit_user.ValueMember = "ID";
                gridView_sundry_Purchase.Columns["added_by"].ColumnEdit = repositoryItemLookUpEdit_user;
                // The grid is read-only, so the lookups only translate IDs for display and never
                // write back.
                gridView_sundry_Purchase.OptionsBehavior.Editable = false;

                RepositoryItemLookUpEdit repositoryItemLookUpEdit_supplier = new RepositoryItemLookUpEdit();
                // Uses the same argument as load_supplier, so the supplier column resolves against
                // the same supplier set as the filter combo.
                repositoryItemLookUpEdit_supplier.DataSource = SupplierDB.get_all_supplier(2);
                repositoryItemLookUpEdit_supplier.DisplayMember = "contact_name";
                repositoryItemLookUpEdit_supplier.ValueMember = "ID";
                gridView_sundry_Purchase.Columns["supplier_id"].ColumnEdit = repositoryItemLookUpEdit_supplier;
                RepositoryItemLookUpEdit repositoryItemLookUpEdit_status = new RepositoryItemLookUpEdit();
                repositoryItemLookUpEdit_status.DataSource = list_status;
                repositoryItemLookUpEdit_status.DisplayMember = "description";
                repositoryItemLookUpEdit_status.ValueMember = "ID";
                gridView_sundry_Purchase.Columns["status"].ColumnEdit = repositoryItemLookUpEdit_status;



                gridView_sundry_Purchase.BestFitColumns();

                // Every cell is left-aligned, including numeric columns such as total.
                foreach (GridColumn column in gridView_sundry_Purchase.Columns)
                {
                    column.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                }
            }
           
        }
        /// <summary>
        /// Deletes the first selected order after confirmation. Any answer other than No continues,
        /// and with YesNo buttons that can only be Yes.
        /// </summary>
        private void barButtonItem4_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show("Are you sure you want to delete this purchase?", "Confirmation", MessageBoxButtons.YesNo) != DialogResult.No)
            {
                try
                {
                    int[] selectedRowHandles = gridView_sundry_Purchase.GetSelectedRows();
                    // The cast to long needs the ID cell to hold a boxed long. With no selection,
                    // selectedRowHandles[0] throws and the empty catch ends the handler without a
                    // message.
                    long id = (long)gridView_sundry_Purchase.GetRowCellValue(selectedRowHandles[0], gridView_sundry_Purchase.Columns["ID"]);
                    
                    // Result codes: a positive value means deleted and the grid reloads, -2 means
                    // the order was already delivered, and any other value shows the generic retry
                    // message.
                    long ok = item_purchase_DB.delete_purchase(id);
                    if (ok > 0)
                    {
                        XtraMessageBox.Show("Purchase Order deleted successfully ...", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        load_sundry_purchase_data();
                        return;
                    }
                    else if (ok == -2)
                    {
                        XtraMessageBox.Show("You can't delete purchase order after delivered ...", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    XtraMessageBox.Show("Error please retry again ...", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    

                }
                catch (Exception)
                {

                }
            }
        }

        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Editing needs the "creat_po" access right or a current user ID of 500.
            var right = GlobalData.list_access_right.Find(x => x.access_rights_code == "creat_po");
            if (right != null || GlobalData.user.ID == 500)
            {
                try
                {
                    int[] selectedRowHandles = gridView_sundry_Purchase.GetSelectedRows();
                   
                    // The status is compared as text with "1", which works whatever numeric type
                    // the cell holds. Any other status shows the delivered message and is not
                    // edited.
                    if (gridView_sundry_Purchase.GetRowCellValue(selectedRowHandles[0], gridView_sundry_Purchase.Columns["status"]).ToString() == "1")
                    {
                        // Fetches the order again from the database by its ID instead of using the
                        // grid row, and takes element 0. An empty result throws into the empty
                        // catch, so no dialog opens.
                        item_purchase purchase_order = item_purchase_DB.get_item_purchase(Convert.ToInt64(gridView_sundry_Purchase.GetRowCellValue(selectedRowHandles[0], gridView_sundry_Purchase.Columns["ID"]).ToString()))[0];
                        EntrySundry_Purchase entryForm = new EntrySundry_Purchase();
                        entryForm.item_purchase_edit = purchase_order;
                        entryForm.ShowDialog();
                        // Reloads after the modal dialog closes, whether or not anything was
                        // saved.
                        load_sundry_purchase_data();
                    }
                    else
                    {
                        XtraMessageBox.Show("You can't edit purchase order after delivered ...", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                catch (Exception)
                {

                }
            }
            
        }

        private void barButtonItem_refresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Refresh re-reads the current filter editors, so it gives the same result as Search.
            load_sundry_purchase_data();
        }

        /// <summary>
        /// Creating an order needs the same "creat_po" right or user ID 500 as editing. The dialog
        /// gets no preset order, and the grid reloads after it closes.
        /// </summary>
        private void barButtonItem3_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var right = GlobalData.list_access_right.Find(x => x.access_rights_code == "creat_po");
            if (right != null || GlobalData.user.ID == 500)
            {

                EntrySundry_Purchase entryForm = new EntrySundry_Purchase();
                entryForm.ShowDialog();
                load_sundry_purchase_data();
            }
        }

        private void barButtonItem_search_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Applies whatever the date, check and supplier editors currently hold by reloading
            // through the shared loader.
            load_sundry_purchase_data();
        }

        /// <summary>
        /// Formats the detail grid for relation 0 each time a master row is expanded. If the detail
        /// view is missing or any named column is absent, the catch leaves the detail view only
        /// partly formatted.
        /// </summary>
        private void gridView_sundry_MasterRowExpanded(object sender, CustomMasterRowEventArgs e)
        {
            try
            {
                GridView view = gridView_sundry_Purchase.GetDetailView(e.RowHandle, 0) as GridView;


                // Hides every column first, then shows only the listed ones, so new properties
                // added to the detail type stay hidden unless they are added here.
                foreach (GridColumn column in view.Columns)
                {
                    column.Visible = false;
                }
                view.Columns["ID"].Visible = true;
                view.Columns["item_id"].Visible = true;
                view.Columns["unit_id"].Visible = true;
                view.Columns["initial_qty"].Visible = true;
                view.Columns["remaining_qty"].Visible = true;
                view.Columns["price"].Visible = true;
                view.Columns["total"].Visible = true;
                view.Columns["description_unit"].Visible = false;
                view.Columns["ID"].VisibleIndex = 1;
                view.Columns["item_id"].VisibleIndex = 2;
                view.Columns["unit_id"].VisibleIndex = 3;
                view.Columns["initial_qty"].VisibleIndex = 4;
                view.Columns["remaining_qty"].VisibleIndex = 5;
                view.Columns["price"].VisibleIndex = 6;
                view.Columns["total"].VisibleIndex = 7;
                view.Columns["item_id"].Caption = "Sundry";
                view.Columns["unit_id"].Caption = "Unit";
                view.Columns["initial_qty"].Caption = "Initial Qty";
                view.Columns["remaining_qty"].Caption = "remaining Qty";
                view.Columns["price"].Caption = "Price";
                view.Columns["total"].Caption = "Total";

                RepositoryItemLookUpEdit repositoryItemLookUpEdit_sundry = new RepositoryItemLookUpEdit();
                repositoryItemLookUpEdit_sundry.DataSource = list_sundry;
                repositoryItemLookUpEdit_sundry.DisplayMember = "description";
                repositoryItemLookUpEdit_sundry.ValueMember = "ID";
                // Maps detail item_id values through list_sundry, which holds only type-2
                // non-obsolete items. An ID outside that list has no matching entry to display.
                view.Columns["item_id"].ColumnEdit = repositoryItemLookUpEdit_sundry;
                view.OptionsBehavior.Editable = false;

                RepositoryItemLookUpEdit repositoryItemLookUpEdit_unit = new RepositoryItemLookUpEdit();
                // Units are queried again on every expansion. The print handler uses the same
                // source to look up unit descriptions.
                repositoryItemLookUpEdit_unit.DataSource = UnitSundryDB.get_all_unit_sundry();
                repositoryItemLookUpEdit_unit.DisplayMember = "description";
                repositoryItemLookUpEdit_unit.ValueMember = "ID";
                view.Columns["unit_id"].ColumnEdit = repositoryItemLookUpEdit_unit;

                RepositoryItemLookUpEdit repositoryItemLookUpEdit_status = new RepositoryItemLookUpEdit();
                repositoryItemLookUpEdit_status.DataSource = list_status;
                repositoryItemLookUpEdit_status.DisplayMember = "description";
                repositoryItemLookUpEdit_status.ValueMember = "ID";
                view.Columns["status"].ColumnEdit = repositoryItemLookUpEdit_status;

                view.BestFitColumns();


                foreach (GridColumn column in view.Columns)
                {
                    column.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                }
            }
            catch (Exception)
            {
            }

        }

        private void ribbon_Click(object sender, EventArgs e)
        {

        }

        private void barButtonItem5_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Delivery is gated by the "delivery_sundry" right code, or by user ID 500.
            var right = GlobalData.list_access_right.Find(x => x.access_rights_code == "delivery_sundry");
            // Opens the delivery form only when the selected order's status is 1 or 2. Any other
            // status returns without a message.
            if (right != null || GlobalData.user.ID == 500)
            {
                try
                {
                    int[] selectedRowHandles = gridView_sundry_Purchase.GetSelectedRows();

                    long purchase_id = (long)gridView_sundry_Purchase.GetRowCellValue(selectedRowHandles[0], gridView_sundry_Purchase.Columns["ID"]);
                    // Both cells are unboxed straight to long. A different stored type throws into
                    // the empty catch, and nothing is shown.
                    long status = (long)gridView_sundry_Purchase.GetRowCellValue(selectedRowHandles[0], gridView_sundry_Purchase.Columns["status"]);
                    if (status == 1 || status == 2)
                    {
                        if (purchase_id > 0)
                        {
                            // Fetches the order fresh by ID and passes element 0 to the delivery
                            // form, then reloads after the dialog closes.
                            List<item_purchase> purchase_order = item_purchase_DB.get_item_purchase(purchase_id);
                            EntrySundryDeliveryForm form = new EntrySundryDeliveryForm();
                            form.purchase_order = purchase_order[0];
                            form.ShowDialog();
                            load_sundry_purchase_data();
                        }
                    }
                    else
                    {
                        return;
                    }


                }
                catch (Exception)
                {

                }
            }
        }

        private void barButtonItem5_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                int[] selectedRowHandles = gridView_sundry_Purchase.GetSelectedRows();

                long id = (long)gridView_sundry_Purchase.GetRowCellValue(selectedRowHandles[0], gridView_sundry_Purchase.Columns["ID"]);

                // A positive result means closed and the grid reloads. Zero, a negative value or
                // an exception shows the error message or nothing at all.
                long ok = item_purchase_DB.close_item_purchase_order(id);
                if (ok > 0)
                {
                    XtraMessageBox.Show("Purchase Order closed successfully ...", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    load_sundry_purchase_data();
                    return;
                }
                XtraMessageBox.Show("Error please retry again ...", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Exports the orders currently visible in the grid to the summary report. It needs the
        /// "print_reports" right or user ID 500.
        /// </summary>
        private void barButtonItem_print_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var right = GlobalData.list_access_right.Find(x => x.access_rights_code == "print_reports");
            if (right != null || GlobalData.user.ID == 500)
            {
                DataTable data = new PurchaseOrderDataTable();

                try
                {
                    List<Supplier> suppliers_list = SupplierDB.get_all_supplier(2);
                    List<item_purchase> data_after_filter = new List<item_purchase>();
                    // Reads rows through the view, so sorting and filtering applied in the grid
                    // carry into the export.
                    for (int i = 0; i < gridView_sundry_Purchase.RowCount; i++)
                    {
                        item_purchase purchase_header = gridView_sundry_Purchase.GetRow(i) as item_purchase;

                        data_after_filter.Add(purchase_header);
                    }

                    // Adds rows in reverse order. If the grid shows orders A, B and C, the table
                    // holds C, B and A.
                    for (int i = data_after_filter.Count - 1; i >= 0; i--)
                    {
                        DataRow row = data.NewRow();
                        // A supplier or status that is missing from its lookup list throws here.
                        // The catch then stops the loop, and the report still shows the rows added
                        // so far.
                        row[0] = suppliers_list.Find(x => x.ID == data_after_filter[i].supplier_id).contact_name.Trim();
                        row[1] = Utilities.ConvertToDateTime(data_after_filter[i].date);
                        row[2] = list_status.Find(x => x.ID == data_after_filter[i].status).description;
                        row[3] = data_after_filter[i].total;
                        row[4] = Utilities.ConvertToDateTime(data_after_filter[i].expected_delivery);
                        row[5] = Utilities.ConvertToDateTime(data_after_filter[i].delivery_date);
                        data.Rows.Add(row);
                    }


                }
                catch (Exception)
                {
                }
                //// Create a report instance.
                XtraReport report = GetReportByName_print_all("");

                //// Bind to a data table.
                report.DataSource = data;
                // CreateDocument(true) builds the document in the background, and the preview
                // dialog opens right away.
                report.CreateDocument(true);
                Docshow show = new Docshow(report);
                show.ShowDialog();

            }

        }
        /// <summary>
        /// Loads PurchaseOrderReport.repx from the Reports folder under Config.Folder_path. On any
        /// load failure it returns an empty XtraReport, so the preview still opens.
        /// </summary>
        XtraReport GetReportByName_print_all(string reportFileName)
        {
            try
            {
                return XtraReport.FromFile(Config.Folder_path + "\\Reports\\PurchaseOrderReport.repx", true);
            }
            catch (Exception)
            {
                return new XtraReport();
            }
        }

        /// <summary>
        /// Prints the first selected order with its line items and its supplier and company
        /// details. It needs the "print_reports" right or user ID 500 and returns quietly when no
        /// row is selected.
        /// </summary>
        private void barButtonItem_print_purchase_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var right = GlobalData.list_access_right.Find(x => x.access_rights_code == "print_reports");
            if (right != null || GlobalData.user.ID == 500)
            {
                DataTable data = new Purchase_Order_DetailsDataTable();

                List<Supplier> suppliers_list = SupplierDB.get_all_supplier(2);
                int[] selectedRowHandles = gridView_sundry_Purchase.GetSelectedRows();
                if (selectedRowHandles.Length == 0)
                    return;

                // Uses the grid's own row object, so the line items come from purchase_header.list
                // as loaded and are not fetched again from the database.
                item_purchase purchase_header = gridView_sundry_Purchase.GetRow(selectedRowHandles[0]) as item_purchase;

                try
                {
                    List<Unit_Sundry> units = UnitSundryDB.get_all_unit_sundry();

                    // Line items are added in reverse order, as in the export. Each row takes the
                    // description and code from list_sundry and the trimmed unit description from
                    // the unit list.
                    for (int i = purchase_header.list.Count - 1; i >= 0; i--)
                    {
                        item item_edit = list_sundry.Find(x => x.ID == purchase_header.list[i].item_id);
                        DataRow row = data.NewRow();
                        row[0] = item_edit.description;
                        row[1] = units.Find(x => x.ID == purchase_header.list[i].unit_id).description.Trim();
                        row[2] = purchase_header.list[i].initial_qty;
                        row[3] = purchase_header.list[i].price;
                        row[4] = purchase_header.list[i].total;
                        row[5] = item_edit.code;
                        data.Rows.Add(row);



                    }


                }
                catch (Exception)
                {

                }
                //// Create a report instance.
                XtraReport report = GetReportByName("");
                // Turns off the parameter prompt, so the values assigned below are used as they
                // are.
                report.RequestParameters = false;

                Company company = CompanyDB.get_data();

                List<currency> currency_list = currencyDB.get_all_currency();
                // A company currency that is not in the list leaves currency_edit null, and the
                // P_Company_Currency parameter then gets an empty string.
                currency currency_edit = currency_list.Find(x => x.ID == company.currency);

                // Parameters are assigned one by one. A null text field makes Trim throw, and the
                // catch skips every parameter after it, so they keep their report defaults.
                try
                {
                    Supplier suppliert = suppliers_list.Find(x => x.ID == purchase_header.supplier_id);
                    report.Parameters["P_Name"].Value = suppliert.contact_name.Trim();
                    report.Parameters["P_City"].Value = suppliert.city.Trim();
                    report.Parameters["P_Company"].Value = suppliert.company_name.Trim();
                    report.Parameters["P_Contact_Number"].Value = suppliert.contact_number.Trim();
                    report.Parameters["P_Country"].Value = suppliert.country.Trim();
                    report.Parameters["P_Email"].Value = suppliert.email_address.Trim();
                    report.Parameters["P_Fax"].Value = suppliert.fax.Trim();
                    report.Parameters["P_Region"].Value = suppliert.region.Trim();
                    report.Parameters["P_Tax_Number"].Value = suppliert.tax_number.Trim();
                    // P_Terms is the only supplier value assigned without Trim.
                    report.Parameters["P_Terms"].Value = suppliert.terms;
                    report.Parameters["P_Phone"].Value = suppliert.multiple_phone_number.Trim();
                    report.Parameters["P_Pobox"].Value = suppliert.pobox.Trim();

                    report.Parameters["P_Company_Address"].Value = company.address.Trim();
                    report.Parameters["P_Company_Currency"].Value = currency_edit != null ? currency_edit.description : "";
                    report.Parameters["P_Company_Email"].Value = company.email.Trim();
                    report.Parameters["P_Company_Mobile"].Value = company.mobile.Trim();
                    report.Parameters["P_Company_Name"].Value = company.name.Trim();
                    report.Parameters["P_Company_phone"].Value = company.phone.Trim();
                    report.Parameters["signature"].Value = company.signature.Trim();

                    report.Parameters["P_Date"].Value = Utilities.ConvertToDateTime(purchase_header.date);
                    report.Parameters["P_Total"].Value = purchase_header.total;
                    report.Parameters["P_notes"].Value = purchase_header.note;
                    report.Parameters["P_expected_delivery"].Value = Utilities.ConvertToDateTime(purchase_header.expected_delivery);

                }
                catch (Exception)
                {
                }

                // The data is bound after the parameters, so one preview shows both the line-item
                // table and the header values.
                report.DataSource = data;
                report.CreateDocument(true);
                Docshow show = new Docshow(report);
                show.ShowDialog();
            }

        }
        /// <summary>
        /// Loads PurchaseOrderDetailsReport.repx from the Reports folder under Config.Folder_path.
        /// On any load failure it returns an empty XtraReport, and assigning the named parameters
        /// to that empty report then fails inside the catch.
        /// </summary>
        XtraReport GetReportByName(string reportFileName)
        {
            try
            {
                return XtraReport.FromFile(Config.Folder_path + "\\Reports\\PurchaseOrderDetailsReport.repx", true);
            }
            catch (Exception)
            {
                return new XtraReport();
            }
        }
    }
}
