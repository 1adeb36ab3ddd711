/*
 * Lists toner purchase orders in a master-detail grid, filtered by a date range, a supplier and a
 * check box, and lets the user create, edit, deliver, close, delete, export and print them. The
 * Load handler fills the supplier combo and the status cache, sets a 30-day default range, then
 * calls load_toner_purchase_data; every action that changes data or closes a dialog calls that
 * method again so the grid shows the stored state. The list_status cache is shared by the master
 * grid, the detail grids and the export. Row actions always work on the first selected row,
 * several are gated by access-right codes in GlobalData.list_access_right, and reports are loaded
 * from .repx files under Config.Folder_path and shown through Docshow.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using WELTETOR.DB;
using WELTETOR.OBJECT;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace WELTETOR.GUI
{
    public partial class Toner_PurchaseForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        public Toner_PurchaseForm()
        {
            // Only builds the designer controls; nothing is loaded from the database until the
            // Load event runs.
            InitializeComponent();
        }

        private void barButtonItem3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Status rows cached once in SundryForm_Load; used as the lookup source for the status
        /// column in the master and detail grids and to turn status IDs into descriptions in the
        /// export. It stays empty until Load has run.
        /// </summary>
        List<Status> list_status = new List<Status>();

        private void SundryForm_Load(object sender, EventArgs e)
        {
            // The supplier combo and list_status must be filled before load_toner_purchase_data
            // runs, because that method binds the status lookup to list_status and reads the
            // combo's value as a Supplier.
            load_supplier();
            list_status = StatusDB.get_all_status();
            // Default window: opening the form on 31 March sets From to 1 March and To to today;
            // load_toner_purchase_data later truncates both to midnight.
            barEditItem_frm_date.EditValue = DateTime.Now.AddDays(-30);
            barEditItem_to_date.EditValue = DateTime.Now;
            barEditItem_withdate.EditValue = true;
            load_toner_purchase_data();
            load_icon();
        }

        public void load_icon()
        {
            // Every button icon path is Config.Folder_path followed by the icon folder and a file
            // name taken from the icon class, so the folder must sit under that configured root.
            string path = Config.Folder_path + "\\icon\\";
            barButtonItem_new.ImageUri.Uri = path + icon._new;
            barButtonItem_edit.ImageUri.Uri = path + icon._edit;
            barButtonItem_refresh.ImageUri.Uri = path + icon._refresh;
            barButtonItem_search.ImageUri.Uri = path + icon._search;
            barButtonItem_exit.ImageUri.Uri = path + icon._exit;
            barButtonItem1.ImageUri.Uri = path + icon._closeorder;
            barButtonItem_delivery.ImageUri.Uri = path + icon._delivery;
            barButtonItem_delete.ImageUri.Uri = path + icon._delete;
            barButtonItem_print.ImageUri.Uri = path + icon._print_all;
            barButtonItem_print_purchase.ImageUri.Uri = path + icon._print;
        }

        /// <summary>
        /// Adds whole Supplier objects, not strings, to the combo, so
        /// barEditItem_supplier.EditValue is a Supplier that load_toner_purchase_data can cast
        /// back. The items are never cleared, so a second call would list each supplier twice.
        /// </summary>
        public void load_supplier()
        {
            List<Supplier> list = new List<Supplier>();
            list = SupplierDB.get_all_supplier(1);
            foreach (Supplier var in list)
            {
                this.repositoryItemComboBox1.Items.Add(var);
            }
        }

        /// <summary>
        /// Reads the three ribbon filters, queries the purchase orders, binds them to the grid and
        /// then reshapes the auto-created columns; every refresh and every action ends by calling
        /// this.
        /// </summary>
        public void load_toner_purchase_data()
        {
            List<item_purchase> list = new List<item_purchase>();

            Supplier supplier_filter = new Supplier();

            DateTime from;
            DateTime to;
            from = new DateTime();
            to = new DateTime();
                
            // A chosen date is cut to midnight with .Date, while the fallback for an empty editor
            // keeps the current time of day.
            if (barEditItem_frm_date.EditValue != null && barEditItem_frm_date.EditValue.ToString() != "")
                from = Convert.ToDateTime(barEditItem_frm_date.EditValue).Date;
            else from = DateTime.Now;

            if (barEditItem_to_date.EditValue != null && barEditItem_to_date.EditValue.ToString() != "")
                to = Convert.ToDateTime(barEditItem_to_date.EditValue).Date;
            else to = DateTime.Now;

            // With no supplier chosen, the freshly constructed Supplier stays in place and its
            // default ID is what the query receives.
            if (barEditItem_supplier.EditValue != null && barEditItem_supplier.EditValue.ToString() != "")
                supplier_filter = (Supplier)barEditItem_supplier.EditValue;
            
            bool with_cancel_d_date = false;
            // Convert.ToBoolean returns false for a null EditValue, so an untouched check box
            // means false.
            with_cancel_d_date = Convert.ToBoolean(barEditItem_withdate.EditValue);
            // Both bounds go through Utilities.ConvertToTimestamp because the query takes
            // timestamps, not DateTime values; the last argument 1 is passed to the query
            // unchanged.
            list = item_purchase_DB.get_all_item_purchase(supplier_filter.ID, Utilities.ConvertToTimestamp(from), Utilities.ConvertToTimestamp(to),with_cancel_d_date,1);
            // Binding a list lets the grid create one column per item_purchase property, so every
            // Columns[...] name below must match a property name; a renamed property makes the
            // lookup return null and the next line throw.
            gridControl_sundry_purchase.DataSource = list;
            this.gridView_sundry_Purchase.BestFitColumns();
            if(list != null)
            if(list.Count >= 0)
            {
                // The raw date fields are hidden and their *_show counterparts are captioned and
                // shown instead.
                gridView_sundry_Purchase.Columns["expected_delivery"].Visible = false;
                gridView_sundry_Purchase.Columns["date"].Visible = false;
                gridView_sundry_Purchase.Columns["delivery_date"].Visible = false;
                gridView_sundry_Purchase.Columns["date_show"].Caption = "Last Action Date";
                gridView_sundry_Purchase.Columns["delivery_date_show"].Caption = "Delivery Date";
                gridView_sundry_Purchase.Columns["expected_delivery_date_show"].Caption = "Expected Delivery";
                gridView_sundry_Purchase.Columns["supplier_id"].Caption = "Supplier";
                gridView_sundry_Purchase.Columns["is_active"].Visible = false;
                gridView_sundry_Purchase.Columns["type"].Visible = false;
                gridView_sundry_Purchase.Columns["date_added"].Visible = false;
                gridView_sundry_Purchase.Columns["added_by"].Caption = "Last Action By";
                gridView_sundry_Purchase.Columns["status"].Caption = "Status";
                gridView_sundry_Purchase.Columns["total"].Caption = "Total";
                gridView_sundry_Purchase.Columns["note"].Caption = "Notes";
                // Fixed left-to-right order: ID, supplier, status, last action date, total,
                // expected delivery, delivery date, notes, last action by.
                gridView_sundry_Purchase.Columns["ID"].VisibleIndex = 1;
                gridView_sundry_Purchase.Columns["supplier_id"].VisibleIndex = 2;
                gridView_sundry_Purchase.Columns["status"].VisibleIndex = 3;
                gridView_sundry_Purchase.Columns["date_show"].VisibleIndex = 4;
                gridView_sundry_Purchase.Columns["total"].VisibleIndex = 5;
                gridView_sundry_Purchase.Columns["expected_delivery_date_show"].VisibleIndex = 6;
                gridView_sundry_Purchase.Columns["delivery_date_show"].VisibleIndex = 7;
                gridView_sundry_Purchase.Columns["note"].VisibleIndex = 8;
                gridView_sundry_Purchase.Columns["added_by"].VisibleIndex = 9;

                // Lookup editors turn stored IDs into readable text; here an added_by ID displays
                // as that user's user_code. A new editor and a fresh user query are made on every
                // refresh.
                DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit responsible_lookupedit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
                responsible_lookupedit.DataSource = UserDB.get_all_user();
                responsible_lookupedit.DisplayMember = "user_code";
                responsible_lookupedit.ValueMember = "ID";
                gridView_sundry_Purchase.Columns["added_by"].ColumnEdit = responsible_lookupedit;
                // The grid is read-only; changes go through the New, Edit and Delivery dialogs.
                gridView_sundry_Purchase.OptionsBehavior.Editable = false;

                DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit supplier_lookupedit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
                // Supplier IDs display as the supplier's contact_name, taken from the same
                // supplier query the combo uses.
                supplier_lookupedit.DataSource = SupplierDB.get_all_supplier(1);
                supplier_lookupedit.DisplayMember = "contact_name";
                supplier_lookupedit.ValueMember = "ID";
                gridView_sundry_Purchase.Columns["supplier_id"].ColumnEdit = supplier_lookupedit;

                DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit status_lookupedit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
                // Status IDs display through the cached list_status, so a status missing from that
                // cache shows no description.
                status_lookupedit.DataSource = list_status;
                status_lookupedit.DisplayMember = "description";
                status_lookupedit.ValueMember = "ID";
                gridView_sundry_Purchase.Columns["status"].ColumnEdit = status_lookupedit;

                // Fitted again because the captions and lookup text above change the column
                // content widths.
                gridView_sundry_Purchase.BestFitColumns();
                foreach (GridColumn item in gridView_sundry_Purchase.Columns)
                {
                    item.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
                }
            }
        }

        /// <summary>
        /// Asks for confirmation, then deletes the first selected order by ID. delete_purchase's
        /// result picks the message: above 0 is success followed by a reload, -2 shows the
        /// delivered-order message, anything else a generic retry message.
        /// </summary>
        private void barButtonItem4_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DialogResult dr = XtraMessageBox.Show("Are you sure you want to delete this purchase?", "Confirmation", MessageBoxButtons.YesNo);
            if (dr == DialogResult.No)
                return;
            try
            {
                int[] indx = gridView_sundry_Purchase.GetSelectedRows();
                // The unboxing cast succeeds only if the ID cell holds a long; any other boxed
                // type throws and lands in the catch below.
                long id = (long)gridView_sundry_Purchase.GetRowCellValue(indx[0], this.gridView_sundry_Purchase.Columns["ID"]);
                long i = item_purchase_DB.delete_purchase(id);
                if (i > 0)
                {
                    XtraMessageBox.Show("Purchase Order deleted successfully ...", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    load_toner_purchase_data();
                }
                else if (i == -2) XtraMessageBox.Show("You can't delete purchase order after delivered ...", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else XtraMessageBox.Show("Error please retry again ...", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {

            }
        }

        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Exit button; closes only this form.
            this.Close();
        }

        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Allowed when the user holds the creat_po right or has user ID 500; otherwise the
            // click does nothing.
            access_rights_assignment r= GlobalData.list_access_right.Find(x => x.access_rights_code == "creat_po");
            if(r != null|| GlobalData.user.ID == 500)
            {
                try
                {
                    int[] indx = (gridView_sundry_Purchase).GetSelectedRows();
                    // The status is compared as text, so only a cell whose value prints as "1"
                    // opens the editor; every other status shows the delivered-order message.
                    if (gridView_sundry_Purchase.GetRowCellValue(indx[0], this.gridView_sundry_Purchase.Columns["status"]).ToString() == "1")
                    {
                        // The record is fetched again by ID and element [0] is taken, so the
                        // dialog edits the stored version rather than the grid's row object.
                        item_purchase record = item_purchase_DB.get_item_purchase(Convert.ToInt64(gridView_sundry_Purchase.GetRowCellValue(indx[0], this.gridView_sundry_Purchase.Columns["ID"]).ToString()))[0];

                        EntryToner_Purchase form = new EntryToner_Purchase();
                        form.toner_purchase_edit = record;

                        form.ShowDialog();
                        // Reloads after the dialog closes whatever its result, so saved changes
                        // appear.
                        load_toner_purchase_data();
                    }
                    else
                    {
                        XtraMessageBox.Show("You can't edit purchase order after delivered ...", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                catch (Exception ex)
                {
                }
            }
        }

        private void barButtonItem_refresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Refresh re-reads the current filter values; it does not reset them to the Load
            // defaults.
            load_toner_purchase_data();
        }

        private void barButtonItem3_ItemClick_1(object sender, ItemClickEventArgs e)
        {
            // Uses the same creat_po right and user ID 500 rule as Edit; the dialog opens with no
            // record set.
            access_rights_assignment r = GlobalData.list_access_right.Find(x => x.access_rights_code == "creat_po");
            if (r != null || GlobalData.user.ID == 500)
            {
                EntryToner_Purchase form = new EntryToner_Purchase();
                form.ShowDialog();
                load_toner_purchase_data();
            }
        }

        private void barButtonItem_search_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Search and Refresh share the same reload, applying whatever dates, supplier and
            // check box are currently set.
            load_toner_purchase_data();
        }

        /// <summary>
        /// Runs each time a master row is expanded and shapes that row's detail view at relation
        /// level 0: hides bookkeeping columns, orders and captions the visible ones and attaches
        /// lookups. Any failure is swallowed and leaves the detail with its default columns.
        /// </summary>
        private void gridView_sundry_MasterRowExpanded(object sender, CustomMasterRowEventArgs e)
        {
            try
            {
                GridView detail = gridView_sundry_Purchase.GetDetailView(e.RowHandle, 0) as GridView;
                detail.Columns["ID"].Visible = false;
                detail.Columns["type"].Visible = false;
                detail.Columns["is_active"].Visible = false;
                detail.Columns["date_added"].Visible = false;
                detail.Columns["added_by"].Visible = false;
                detail.Columns["item_purchase_id"].Visible = false;
                detail.Columns["description_unit"].Visible = false;

                // Visible order: toner, code, unit, initial quantity, remaining quantity, price,
                // total.
                detail.Columns["item_id"].VisibleIndex = 1;
                detail.Columns["item_code"].VisibleIndex = 2;
                detail.Columns["unit_id"].VisibleIndex = 3;
                detail.Columns["initial_qty"].VisibleIndex = 4;
                detail.Columns["remaining_qty"].VisibleIndex = 5;
                detail.Columns["price"].VisibleIndex = 6;
                detail.Columns["total"].VisibleIndex = 7;

                detail.Columns["delivery_date"].Visible = false;
                detail.Columns["status"].Visible = false;

                detail.Columns["item_id"].Caption = "Toner";
                detail.Columns["item_code"].Caption = "Code";
                detail.Columns["unit_id"].Caption = "Unit";
                detail.Columns["initial_qty"].Caption = "Initial Qty";
                detail.Columns["remaining_qty"].Caption = "Remaining Qty";
                detail.Columns["price"].Caption = "Price";
                detail.Columns["total"].Caption = "Total";

                DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit item_lookupedit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
                // The toner lookup holds only items with type 1 that are not obsolete, so a line
                // pointing at an obsolete item or another type finds no match and shows no
                // description.
                item_lookupedit.DataSource = GlobalData.list_global_item.FindAll(x => x.type == 1 && x.obsolete == false);
                item_lookupedit.DisplayMember = "description";
                item_lookupedit.ValueMember = "ID";
                detail.Columns["item_id"].ColumnEdit = item_lookupedit;
                detail.OptionsBehavior.Editable = false;

                DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit unit_lookupedit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
                // The unit list is queried from the database on every expansion.
                unit_lookupedit.DataSource = UnitTonerDB.get_all_unit_toner();
                unit_lookupedit.DisplayMember = "description";
                unit_lookupedit.ValueMember = "ID";
                detail.Columns["unit_id"].ColumnEdit = unit_lookupedit;

                DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit status_lookupedit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
                status_lookupedit.DataSource = list_status;
                status_lookupedit.DisplayMember = "description";
                status_lookupedit.ValueMember = "ID";
                detail.Columns["status"].ColumnEdit = status_lookupedit;

                // Fitted after the lookups are attached so widths follow the displayed text rather
                // than the IDs.
                detail.BestFitColumns();
                foreach (GridColumn item in detail.Columns)
                {
                    item.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
                }
            }
            catch (Exception ex)
            {

            }
        }

        private void ribbon_Click(object sender, EventArgs e)
        {

        }

        private void barButtonItem5_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Requires the delivery_toner right or user ID 500.
            access_rights_assignment r = GlobalData.list_access_right.Find(x => x.access_rights_code == "delivery_toner");
            if (r != null || GlobalData.user.ID == 500)
            {
                try
                {
                    int[] indx = gridView_sundry_Purchase.GetSelectedRows();
                    long purchase_id = (long)gridView_sundry_Purchase.GetRowCellValue(indx[0], this.gridView_sundry_Purchase.Columns["ID"]);
                    // An empty status cell is read as "0"; for example a cell "2" gives 2 and
                    // opens the delivery dialog, while "" gives 0 and the click returns without a
                    // message.
                    long purchase_status = Convert.ToInt64(gridView_sundry_Purchase.GetRowCellValue(indx[0], this.gridView_sundry_Purchase.Columns["status"]).ToString() != "" ? gridView_sundry_Purchase.GetRowCellValue(indx[0], this.gridView_sundry_Purchase.Columns["status"]).ToString() : "0");
                    if (purchase_status == 1 || purchase_status == 2)
                    {
                        // Only a positive ID is opened; the full order is re-read by ID and its
                        // first element handed to the delivery dialog.
                        if (purchase_id > 0)
                        {
                            List<item_purchase> list = item_purchase_DB.get_item_purchase(purchase_id);
                            EntryTonerDeliveryForm form = new EntryTonerDeliveryForm();
                            form.purchase_order = list[0];
                            form.ShowDialog();
                            // Reloads after the dialog so delivery progress and status changes
                            // appear in the grid.
                            load_toner_purchase_data();
                        }
                    }
                    else
                    {
                        return;
                    }
                }
                catch (Exception ex)
                {

                }
            }
        }

        private void barButtonItem1_ItemClick_1(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Closes the first selected order with no confirmation; any result above 0 counts
                // as success and reloads the grid.
                int[] indx = gridView_sundry_Purchase.GetSelectedRows();
                long id = (long)gridView_sundry_Purchase.GetRowCellValue(indx[0], this.gridView_sundry_Purchase.Columns["ID"]);
                
                long i = item_purchase_DB.close_item_purchase_order(id);
                if (i > 0)
                {
                    XtraMessageBox.Show("Purchase Order closed successfully ...", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    load_toner_purchase_data();
                }
                else XtraMessageBox.Show("Error please retry again ...", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            
            }
            catch (Exception ex)
            {

            }
        }

        private void barButtonItem_print_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Requires the print_reports right or user ID 500.
            access_rights_assignment r = GlobalData.list_access_right.Find(x => x.access_rights_code == "print_reports");
            if (r != null || GlobalData.user.ID == 500)
            {
                DataTable dt = new Reports.DataSet1.PurchaseOrderDataTable();
                try
                {
                    List<Supplier> list_suppliers = SupplierDB.get_all_supplier(1);

                    List<item_purchase> data_after_filter = new List<item_purchase>();
                    // RowCount and GetRow(i) follow the grid's current view, so the export holds
                    // the rows as currently shown and ordered.
                    for (int i = 0; i < gridView_sundry_Purchase.RowCount; i++)
                    {
                        WELTETOR.OBJECT.item_purchase request_header = gridView_sundry_Purchase.GetRow(i) as WELTETOR.OBJECT.item_purchase;
                        data_after_filter.Add(request_header);
                    }
                    // Filled from the last row back to the first, so the last visible grid row
                    // becomes the first table row.
                    for (int i = data_after_filter.Count - 1; i >= 0; i--)
                    {
                        DataRow dr = dt.NewRow();
                        // Columns 0 to 5 are supplier contact name, date, status description,
                        // total, expected delivery and delivery date. If a supplier or status
                        // lookup finds no match, the exception ends the loop and the report shows
                        // only the rows added so far.
                        dr[0] = list_suppliers.Find(x=>x.ID == data_after_filter[i].supplier_id).contact_name.Trim();
                        dr[1] = Utilities.ConvertToDateTime(data_after_filter[i].date);
                        dr[2] = list_status.Find(x=>x.ID == data_after_filter[i].status).description;
                        dr[3] = data_after_filter[i].total;
                        dr[4] = Utilities.ConvertToDateTime(data_after_filter[i].expected_delivery);
                        dr[5] = Utilities.ConvertToDateTime(data_after_filter[i].delivery_date);
                        dt.Rows.Add(dr);
                    }
                }
                catch (Exception ex)
                {

                }
                // Whatever the loader returns is used, so a missing report file still opens a
                // viewer, showing a blank report.
                DevExpress.XtraReports.UI.XtraReport report = this.GetReportByNam_print_all("");
                report.DataSource = dt;

                // CreateDocument builds the pages before the viewer dialog opens.
                report.CreateDocument(true);
                Docshow docshow = new Docshow(report);
                docshow.ShowDialog();
            }

        }

        /// <summary>
        /// Loads PurchaseOrderReport.repx from the Reports folder under Config.Folder_path; on any
        /// failure it returns an empty XtraReport instead of throwing, so callers always get a
        /// report object.
        /// </summary>
        private DevExpress.XtraReports.UI.XtraReport GetReportByNam_print_all(string reportFileName)
        {
            try
            {
                return DevExpress.XtraReports.UI.XtraReport.FromFile(Config.Folder_path + "\\Reports\\PurchaseOrderReport.repx", true);
            }
            catch (Exception ex)
            {
                return new DevExpress.XtraReports.UI.XtraReport();
            }
        }

        private void barButtonItem_print_purchase_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Uses the same print_reports rule as Export, but prints only the first selected order
            // with its lines.
            access_rights_assignment r = GlobalData.list_access_right.Find(x => x.access_rights_code == "print_reports");
            if (r != null || GlobalData.user.ID == 500)
            {
                DataTable dt = new Reports.DataSet1.Purchase_Order_DetailsDataTable();
                List<Supplier> list_suppliers = SupplierDB.get_all_supplier(1);

                int[] indx = gridView_sundry_Purchase.GetSelectedRows();
                // The grid row object itself supplies the header and its list of lines; nothing is
                // re-read from the database.
                WELTETOR.OBJECT.item_purchase purchase_header = gridView_sundry_Purchase.GetRow(indx[0]) as WELTETOR.OBJECT.item_purchase;
               
                try
                {
                    List<Unit_Toner> list_unit = UnitTonerDB.get_all_unit_toner();
                    // Only items with type 1 that are not obsolete are searched, so a line whose
                    // item is outside that set makes item_ null and stops the loop, leaving only
                    // the lines added so far.
                    List<item> list_items = GlobalData.list_global_item.FindAll(x => x.type == 1 && x.obsolete == false);
                    // Lines go into the table in reverse order; columns 0 to 5 are item
                    // description, unit, initial quantity, price, line total and item code.
                    for (int i = purchase_header.list.Count - 1; i >= 0; i--)
                    {
                        item item_ = list_items.Find(x => x.ID == purchase_header.list[i].item_id);
                        DataRow dr = dt.NewRow();
                        dr[0] = item_.description;
                        dr[1] = list_unit.Find(x=>x.ID == purchase_header.list[i].unit_id).description.Trim();
                        dr[2] = purchase_header.list[i].initial_qty;
                        dr[3] = purchase_header.list[i].price;
                        dr[4] = purchase_header.list[i].total;
                        dr[5] = item_.code;
                        dt.Rows.Add(dr);
                    }
                }
                catch (Exception ex)
                {

                }
                DevExpress.XtraReports.UI.XtraReport report = this.GetReportByName("");

                // Parameters are set in code below, so the viewer must not prompt for them.
                report.RequestParameters = false;
                Company company = CompanyDB.get_data();
                List<currency> list2 = currencyDB.get_all_currency();
                // curr is null when the company's currency ID is not in the list; the currency
                // parameter then falls back to an empty string.
                currency curr = list2.Find(x => x.ID == company.currency);


                try
                {
                    // Fills supplier, company and order parameters in that order; if any string
                    // field is null, Trim throws and every parameter after it keeps the report's
                    // own default value.
                    Supplier supplier = list_suppliers.Find(x => x.ID == purchase_header.supplier_id);
                    report.Parameters["P_Name"].Value = supplier.contact_name.Trim();
                    report.Parameters["P_City"].Value = supplier.city.Trim();
                    report.Parameters["P_Company"].Value = supplier.company_name.Trim();
                    report.Parameters["P_Contact_Number"].Value = supplier.contact_number.Trim();
                    report.Parameters["P_Country"].Value = supplier.country.Trim();
                    report.Parameters["P_Email"].Value = supplier.email_address.Trim();
                    report.Parameters["P_Fax"].Value = supplier.fax.Trim();
                    report.Parameters["P_Region"].Value = supplier.region.Trim();
                    report.Parameters["P_Tax_Number"].Value = supplier.tax_number.Trim();
                    report.Parameters["P_Terms"].Value = supplier.terms;
                    report.Parameters["P_Phone"].Value = supplier.multiple_phone_number.Trim();
                    report.Parameters["P_Pobox"].Value = supplier.pobox.Trim();

                    report.Parameters["P_Company_Address"].Value = company.address.Trim();
                    report.Parameters["P_Company_Currency"].Value = curr != null ? curr.description : "";
                    report.Parameters["P_Company_Email"].Value = company.email.Trim();
                    report.Parameters["P_Company_Mobile"].Value = company.mobile.Trim();
                    report.Parameters["P_Company_Name"].Value = company.name.Trim();
                    report.Parameters["P_Company_phone"].Value = company.phone.Trim();
                    report.Parameters["signature"].Value = company.signature.Trim();

                    // Stored timestamps are converted back to DateTime for display, mirroring
                    // ConvertToTimestamp used when querying.
                    report.Parameters["P_Date"].Value = Utilities.ConvertToDateTime(purchase_header.date);
                    report.Parameters["P_Total"].Value = purchase_header.total;
                    report.Parameters["P_note"].Value = purchase_header.note;
                    report.Parameters["P_expected_delivery"].Value = Utilities.ConvertToDateTime(purchase_header.expected_delivery);
                }
                catch (Exception ex)
                {

                }
                report.DataSource = dt;
                report.CreateDocument(true);
                Docshow docshow = new Docshow(report);
                docshow.ShowDialog();
            }

        }

        /// <summary>
        /// Same fallback as GetReportByNam_print_all, but for PurchaseOrderDetailsReport.repx in
        /// the Reports folder.
        /// </summary>
        private DevExpress.XtraReports.UI.XtraReport GetReportByName(string reportFileName)
        {
            try
            {
                return DevExpress.XtraReports.UI.XtraReport.FromFile(Config.Folder_path + "\\Reports\\PurchaseOrderDetailsReport.repx", true);
            }
            catch (Exception ex)
            {
                return new DevExpress.XtraReports.UI.XtraReport();
            }
        }
    }
}
