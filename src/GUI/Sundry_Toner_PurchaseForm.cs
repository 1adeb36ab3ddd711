/*
 * Lists purchase orders of type 3 from item_purchase_DB in a master grid and lets the user create,
 * edit, delete, deliver, close, reopen, export and print them. The rows can be filtered by
 * supplier and by a date range set in the ribbon. SundryForm_Load runs the setup in a fixed order:
 * captions, supplier combo, the cached status list, default filter values, the first grid load,
 * icons, and finally hiding buttons the user has no right to. load_purchase_data is the shared
 * refresh path: every action that changes an order calls it afterwards, and it rebinds the grid
 * and reapplies captions, column order and lookup editors. The status list cached in list_status
 * feeds the master, detail and export lookups. The action handlers all read the first selected
 * grid row.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WELTETOR.DB;
using WELTETOR.OBJECT;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Data;
using WELTETOR.Reports;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Object_Json_File = WELTETOR.OBJECT.Object_Json_File;

namespace WELTETOR.GUI
{
    public partial class Sundry_Toner_PurchaseForm : RibbonForm
    {
        /// <summary>
        /// Builds the ribbon and grid from the designer code; no data is fetched here, that happens
        /// in SundryForm_Load.
        /// </summary>
        public Sundry_Toner_PurchaseForm()
        {
            InitializeComponent();
        }

        private void barButtonItem3_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Replaces the designer's English captions with strings looked up by key in the loaded
        /// translation file. If any lookup throws, the remaining captions are skipped and keep
        /// their designer text.
        /// </summary>
        public void translate_form()
        {

            try
            {
                this.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "sundry_toner_purchase_name");
                barButtonItem_new.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "add");
                barButtonItem_delete.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "delete");
                barButtonItem_edit.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "edit");
                barButtonItem_exit.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "exit");
                barButtonItem_refresh.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "refresh");
                barButtonItem_delivery.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "delivery_order");
                barButtonItem1.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "close_order");
                barEditItem_frm_date.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "frm_date");
                barEditItem_to_date.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "to_date");
                barButtonItem_print.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "export");
                barButtonItem_print_order.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "print");
                barButtonItem_search.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "search");
                barEditItem_supplier.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "supplier");
                barButtonItem_open_order.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "open_order");

                // Group titles reuse the same keys as the buttons, so "search", "supplier" and
                // "exit" appear both as a group title and as a button caption.
                ribbonPageGroup_search.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "search");
                ribbonPageGroup_supplier.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "supplier");
                ribbonPageGroup_date.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "date");
                ribbonPageGroup_operations.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "operations");
                ribbonPageGroup_exit.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "exit");
            }
            catch (Exception ex) { }

        }

        /// <summary>
        /// Status rows loaded once in SundryForm_Load. This list is the lookup source for the
        /// master status column and the detail status column, and it supplies the status text in
        /// Export. It stays empty until Load runs.
        /// </summary>
        List<Status> list_status = new List<Status>();


        /// <summary>
        /// list_status must be filled before load_purchase_data runs, because the status lookup
        /// editor binds to the list object the field holds at that moment. Loading the statuses
        /// afterwards would leave the lookup bound to the earlier empty list.
        /// </summary>
        private void SundryForm_Load(object sender, EventArgs e)
        {
            //translate the form
            translate_form();
            //load the name of the supplier
            load_supplier();
            //load the list od the status
            list_status = StatusDB.get_all_status();
            // The default filter covers the last 30 days with the date filter switched on.
            // load_purchase_data truncates both bounds to midnight, so a form opened at 14:00 on
            // day D searches from D-30 00:00 to D 00:00.
            barEditItem_frm_date.EditValue = DateTime.Now.AddDays(-30);
            barEditItem_to_date.EditValue = DateTime.Now;
            barEditItem_withdate.EditValue = true;
            //load the data to the grid
            load_purchase_data();
            // loahd the icon
            load_icon();

            // A user whose ID is 500 skips every check below and keeps all buttons. For any other
            // user, each button group is hidden when GlobalData.list_access_right has no
            // assignment with the matching code.
            if (GlobalData.user.ID != 500)
            {
                // The single "purchase" right governs New, Edit and Delete together; hiding sets
                // Never, which removes the buttons from the ribbon entirely.
                access_rights_assignment iNew_assignment = GlobalData.list_access_right.Find(x => x.access_rights_code == "purchase");
                if (iNew_assignment == null)
                {
                    barButtonItem_new.Visibility = BarItemVisibility.Never;
                    barButtonItem_edit.Visibility = BarItemVisibility.Never;
                    barButtonItem_delete.Visibility = BarItemVisibility.Never;
                }
                access_rights_assignment iNew_assignment2 = GlobalData.list_access_right.Find(x => x.access_rights_code == "delivery_sundry");
                if (iNew_assignment2 == null)
                {
                    barButtonItem_delivery.Visibility = BarItemVisibility.Never;
                }
                // The "print_reports" right covers both the Export button (barButtonItem_print)
                // and the Print button (barButtonItem_print_order).
                access_rights_assignment iNew_assignment3 = GlobalData.list_access_right.Find(x => x.access_rights_code == "print_reports");
                if (iNew_assignment3 == null)
                {
                    barButtonItem_print.Visibility = BarItemVisibility.Never;
                    barButtonItem_print_order.Visibility = BarItemVisibility.Never;
                }
                access_rights_assignment iNew_assignment4 = GlobalData.list_access_right.Find(x => x.access_rights_code == "open_purchase_order");
                if (iNew_assignment4 == null)
                {
                    barButtonItem_open_order.Visibility = BarItemVisibility.Never;
                }
                // barButtonItem1 is the "Close Order" button, so "close_purchase_order" hides it.
                access_rights_assignment iNew_assignment5 = GlobalData.list_access_right.Find(x => x.access_rights_code == "close_purchase_order");
                if (iNew_assignment5 == null)
                {
                    barButtonItem1.Visibility = BarItemVisibility.Never;
                }
            }
        }

        /// <summary>
        /// Points each button's ImageUri at a file path built from Config.Folder_path, an icon
        /// subfolder and a name taken from the icon class. The designer's embedded images are set
        /// separately on ImageOptions.
        /// </summary>
        public void load_icon()
        {
            string loc_icon = Config.Folder_path + @"\icon\";

            barButtonItem_new.ImageUri.Uri = loc_icon + icon._new;

            barButtonItem_edit.ImageUri.Uri = loc_icon + icon._edit;

            barButtonItem_refresh.ImageUri.Uri = loc_icon + icon._refresh;

            barButtonItem_search.ImageUri.Uri = loc_icon + icon._search;

            barButtonItem_exit.ImageUri.Uri = loc_icon + icon._exit;

            barButtonItem1.ImageUri.Uri = loc_icon + icon._closeorder;

            barButtonItem_delivery.ImageUri.Uri = loc_icon + icon._delivery;

            barButtonItem_delete.ImageUri.Uri = loc_icon + icon._delete;

            barButtonItem_print.ImageUri.Uri = loc_icon + icon._print_all;

            barButtonItem_print_order.ImageUri.Uri = loc_icon + icon._print;

            barButtonItem_open_order.ImageUri.Uri = loc_icon + icon._open_order;
        }

        /// <summary>
        /// Adds whole Supplier objects to the combo, not just their names. The value the user picks
        /// is therefore a Supplier instance, which load_purchase_data casts back. Items are only
        /// appended, so a second call would list every supplier twice.
        /// </summary>
        public void load_supplier()
        {
            List<Supplier> iList_supplier = new List<Supplier>();

            iList_supplier = DB.SupplierDB.get_all_supplier(-1);

            foreach (Supplier item in iList_supplier)
            {
                repositoryItemComboBox1.Items.Add(item);
            }
        }

        /// <summary>
        /// Reads the ribbon filters, fetches matching orders and rebinds the master grid. It then
        /// configures columns on every call, because rebinding the data source recreates the
        /// columns from item_purchase's properties.
        /// </summary>
        public void load_purchase_data()
        {
            List<item_purchase> iList_item_purchase = new List<item_purchase>();
            // With no supplier chosen, the ID of this freshly constructed Supplier is what gets
            // passed as the supplier filter.
            Supplier iSupplier = new Supplier();

            DateTime frmDate = new DateTime();
            DateTime toDate = new DateTime();
            bool with_date = false;

            // A cleared date falls back to DateTime.Now with its time of day kept, whereas a
            // chosen date is cut to midnight. For example, clearing From Date at 09:30 makes the
            // lower bound today 09:30 instead of 00:00.
            if (barEditItem_frm_date.EditValue != null && barEditItem_frm_date.EditValue.ToString() != "")
            {
                frmDate = Convert.ToDateTime(barEditItem_frm_date.EditValue).Date;
            }
            else
            {
                frmDate = DateTime.Now;
            }

            if (barEditItem_to_date.EditValue != null && barEditItem_to_date.EditValue.ToString() != "")
            {
                toDate = Convert.ToDateTime(barEditItem_to_date.EditValue).Date;
            }
            else
            {
                toDate = DateTime.Now;
            }


            // Typing text that matches no list entry leaves a string as EditValue, so the cast
            // throws. The handler then shows the error, clears the box and returns before
            // querying, and the grid keeps its previous rows.
            if (barEditItem_supplier.EditValue != null && barEditItem_supplier.EditValue.ToString() != "")
            {
                try
                {
                    iSupplier = (Supplier)barEditItem_supplier.EditValue;
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "supplier_not_exist"), Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "message_error_header")
                       , System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    barEditItem_supplier.EditValue = "";
                    return;
                }
            }
            // Convert.ToBoolean turns a null EditValue into false, so a never-set check box means
            // the date range is not applied. Both bounds are turned into timestamps by
            // Utilities.ConvertToTimestamp before the query.
            with_date = Convert.ToBoolean(barEditItem_withdate.EditValue);

            //3 for all sundry
            iList_item_purchase = item_purchase_DB.get_all_item_purchase(iSupplier.ID, Utilities.ConvertToTimestamp(frmDate), Utilities.ConvertToTimestamp(toDate)
               , with_date, 3);

            // Columns are generated from item_purchase's public properties, and every
            // Columns["name"] below depends on those property names. A renamed property yields no
            // column, and the following assignment throws.
            gridControl_sundry_purchase.DataSource = iList_item_purchase;

            // This first fit runs on raw values. The second one, after captions and lookup editors
            // are set, resizes for the translated headers and display texts.
            gridView_sundry_Purchase.BestFitColumns();

            // Setup runs whenever the query returned a list, even an empty one, because a typed
            // list still produces its columns. Only a null result skips it.
            if (iList_item_purchase != null && iList_item_purchase.Count >= 0)
            {
                // The raw date fields, which Export converts with Utilities.ConvertToDateTime, are
                // hidden. The matching *_show columns are the visible ones and get the translated
                // captions.
                gridView_sundry_Purchase.Columns["expected_delivery"].Visible = false;
                gridView_sundry_Purchase.Columns["date"].Visible = false;
                gridView_sundry_Purchase.Columns["delivery_date"].Visible = false;
                gridView_sundry_Purchase.Columns["date_show"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "last_action_date");
                gridView_sundry_Purchase.Columns["delivery_date_show"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "delivery_date");
                gridView_sundry_Purchase.Columns["expected_delivery_date_show"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "expected_delivery");

                gridView_sundry_Purchase.Columns["expected_delivery"].Visible = false;
                gridView_sundry_Purchase.Columns["ID"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "id");
                gridView_sundry_Purchase.Columns["supplier_id"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "supplier");
                gridView_sundry_Purchase.Columns["date_show"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "last_action_date");
                gridView_sundry_Purchase.Columns["is_active"].Visible = false;
                gridView_sundry_Purchase.Columns["type"].Visible = false;
                gridView_sundry_Purchase.Columns["date_added"].Visible = false;
                gridView_sundry_Purchase.Columns["added_by"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "last_action_by");
                gridView_sundry_Purchase.Columns["status"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "status");
                gridView_sundry_Purchase.Columns["delivery_date"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "delivery_date");
                gridView_sundry_Purchase.Columns["expected_delivery_date_show"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "expected_delivery");
                gridView_sundry_Purchase.Columns["total"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "total");
                gridView_sundry_Purchase.Columns["note"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "notes");

                // Sets the left-to-right order of the visible master columns; columns not listed
                // here keep the positions the grid gave them.
                gridView_sundry_Purchase.Columns["ID"].VisibleIndex = 1;
                gridView_sundry_Purchase.Columns["supplier_id"].VisibleIndex = 2;
                gridView_sundry_Purchase.Columns["status"].VisibleIndex = 3;
                gridView_sundry_Purchase.Columns["date_show"].VisibleIndex = 4;
                gridView_sundry_Purchase.Columns["total"].VisibleIndex = 5;
                gridView_sundry_Purchase.Columns["expected_delivery_date_show"].VisibleIndex = 6;
                gridView_sundry_Purchase.Columns["delivery_date_show"].VisibleIndex = 7;
                gridView_sundry_Purchase.Columns["note"].VisibleIndex = 8;
                gridView_sundry_Purchase.Columns["added_by"].VisibleIndex = 9;

                // added_by and supplier_id hold IDs. These lookups show user_code and company_name
                // for the matching ID. Users and suppliers are re-queried on every refresh.
                RepositoryItemLookUpEdit addedby = new RepositoryItemLookUpEdit();
                addedby.DataSource = DB.UserDB.get_all_user();
                addedby.DisplayMember = "user_code";
                addedby.ValueMember = "ID";

                gridView_sundry_Purchase.Columns["added_by"].ColumnEdit = addedby;
                // The view is read-only, so the lookup editors only translate IDs for display and
                // never write values back.
                gridView_sundry_Purchase.OptionsBehavior.Editable = false;


                RepositoryItemLookUpEdit supplier_name = new RepositoryItemLookUpEdit();
                supplier_name.DataSource = DB.SupplierDB.get_all_supplier(-1);
                supplier_name.DisplayMember = "company_name";
                supplier_name.ValueMember = "ID";

                gridView_sundry_Purchase.Columns["supplier_id"].ColumnEdit = supplier_name;

                // Binds to the cached list_status, so status descriptions come from the list
                // loaded at form start.
                RepositoryItemLookUpEdit status = new RepositoryItemLookUpEdit();
                status.DataSource = list_status;
                status.DisplayMember = "description";
                status.ValueMember = "ID";

                gridView_sundry_Purchase.Columns["status"].ColumnEdit = status;

                gridView_sundry_Purchase.BestFitColumns();

                // Left-aligns every column, numeric ones included, so IDs and totals line up with
                // the text columns.
                foreach (GridColumn item in gridView_sundry_Purchase.Columns)
                {
                    item.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                }
            }
        }

        /// <summary>
        /// Delete button handler. It takes the first selected row, asks for confirmation and calls
        /// delete_purchase. With no selection, indexing the empty handle array throws and the
        /// handler ends without a message.
        /// </summary>
        private void barButtonItem4_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                int[] selectedRowHandles = gridView_sundry_Purchase.GetSelectedRows();

                // Unboxing with (long) needs the cell to hold exactly a long; any other boxed type
                // throws and is caught by the outer handler.
                long ID = (long)gridView_sundry_Purchase.GetRowCellValue(selectedRowHandles[0], gridView_sundry_Purchase.Columns["ID"]);
                // An ID of 0 skips the whole delete, with no message.
                if (ID != 0)
                {
                    if (XtraMessageBox.Show(WELTETOR.OBJECT.Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "sundry_toner_purchase_kit_delete_message_warnning"),
                        Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "information_message_header"), System.Windows.Forms.MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        return;
                    }

                    try
                    {
                        long result = item_purchase_DB.delete_purchase(ID);

                        // delete_purchase's return value chooses the message: above 0 means
                        // deleted and the grid reloads, -2 shows the "cannot delete after
                        // delivery" text, and any other value shows the generic error.
                        if (result > 0)
                        {
                            XtraMessageBox.Show(Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "sundry_toner_purchase_confirmation_delete_message"),
                                  Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "success_message_header"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);

                            load_purchase_data();
                        }
                        else if (result == -2)
                        {
                            XtraMessageBox.Show(Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "sundry_toner_purchase_error_delte_after_delivery_message_warnning"),
                                 Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "message_error_header"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        }
                        else
                        {
                            XtraMessageBox.Show(Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "massege_error"),
                     Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "message_error_header"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        }
                    }
                    catch (Exception ex)
                    {

                    }

                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Exit button handler; it just closes the form.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Edit button handler. Editing is allowed only when the status cell, as text, equals "1".
        /// Any other status shows the after-delivery warning and returns.
        /// </summary>
        private void barButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                int[] selectedRowHandles = gridView_sundry_Purchase.GetSelectedRows();

                if (gridView_sundry_Purchase.GetRowCellValue(selectedRowHandles[0], gridView_sundry_Purchase.Columns["status"]).ToString() == "1")
                {
                    // Re-reads the order by ID from the database rather than using the grid row,
                    // and takes the first element of the returned list. Converting the ID through
                    // a string accepts it whether it is boxed as int or long.
                    item_purchase itemp = item_purchase_DB.get_item_purchase(Convert.ToInt64(gridView_sundry_Purchase.GetRowCellValue(selectedRowHandles[0], gridView_sundry_Purchase.Columns["ID"]).ToString()))[0];

                    Entry_Sundry_Toner_Purchase iEntryPurchaseOrder = new Entry_Sundry_Toner_Purchase();
                    iEntryPurchaseOrder.toner_purchase_edit = itemp;
                    // The dialog is modal, and the grid reloads after it closes whether the user
                    // saved or cancelled.
                    iEntryPurchaseOrder.ShowDialog();

                    load_purchase_data();
                }
                else
                {
                    XtraMessageBox.Show(Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "sundry_toner_purchase_error_update_after_delivery_message_warnning"),
                        Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "message_error_header"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    return;
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Refresh and Search both just call load_purchase_data, which rereads the current filter
        /// values.
        /// </summary>
        private void barButtonItem_refresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            load_purchase_data();
        }

        /// <summary>
        /// New button handler. It opens the entry dialog without setting toner_purchase_edit, which
        /// starts it as a new order, then reloads once the dialog closes.
        /// </summary>
        private void barButtonItem3_ItemClick_1(object sender, ItemClickEventArgs e)
        {
            Entry_Sundry_Toner_Purchase iEntryPurchaseOrder = new Entry_Sundry_Toner_Purchase();
            iEntryPurchaseOrder.ShowDialog();
            load_purchase_data();
        }

        private void barButtonItem_search_ItemClick(object sender, ItemClickEventArgs e)
        {
            load_purchase_data();
        }

        /// <summary>
        /// Runs each time a master row is expanded and configures that row's first detail view: it
        /// hides bookkeeping columns, orders and captions the rest, and attaches lookups for item,
        /// unit and status. Any missing column name throws, and the catch leaves the detail view
        /// partly configured.
        /// </summary>
        private void gridView_sundry_MasterRowExpanded(object sender, DevExpress.XtraGrid.Views.Grid.CustomMasterRowEventArgs e)
        {
            try
            {
                DevExpress.XtraGrid.Views.Grid.GridView detailView;
                detailView = gridView_sundry_Purchase.GetDetailView(e.RowHandle, 0) as DevExpress.XtraGrid.Views.Grid.GridView;
                detailView.Columns["ID"].Visible = false;
                detailView.Columns["type"].Visible = false;
                detailView.Columns["is_active"].Visible = false;
                detailView.Columns["date_added"].Visible = false;
                detailView.Columns["added_by"].Visible = false;
                detailView.Columns["item_purchase_id"].Visible = false;
                // unit_id is shown explicitly and its lookup below turns the ID into the unit
                // description.
                detailView.Columns["unit_id"].Visible = true;
                detailView.Columns["item_id"].VisibleIndex = 1;
                detailView.Columns["item_code"].VisibleIndex = 2;
                detailView.Columns["description_unit"].VisibleIndex = 3;
                detailView.Columns["initial_qty"].VisibleIndex = 4;
                detailView.Columns["remaining_qty"].VisibleIndex = 5;
                detailView.Columns["price"].VisibleIndex = 6;
                detailView.Columns["total"].VisibleIndex = 7;
                detailView.Columns["delivery_date"].Visible = false;
                detailView.Columns["status"].Visible = false;
                detailView.Columns["description_unit"].Visible = false;

                detailView.Columns["item_id"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "toner_sundry");
                detailView.Columns["item_code"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "code");
                detailView.Columns["unit_id"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "unit"); ;
                detailView.Columns["initial_qty"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "init_qty");
                detailView.Columns["remaining_qty"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "remaining_qty");
                detailView.Columns["price"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "price");
                detailView.Columns["total"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "total");

                // The price column is hidden only when the user lacks "show_price_purchase_order"
                // and is not user 500, the same ID that skips the Load checks.
                access_rights_assignment iNew_assignment4 = GlobalData.list_access_right.Find(x => x.access_rights_code == "show_price_purchase_order");
                if (iNew_assignment4 == null && GlobalData.user.ID != 500 )
                {
                    detailView.Columns["price"].Visible = false;
                }

                // The item lookup uses every item in GlobalData.list_global_item, obsolete ones
                // included, so old order lines still show a description here.
                RepositoryItemLookUpEdit item = new RepositoryItemLookUpEdit();
                item.DataSource = GlobalData.list_global_item;
                item.DisplayMember = "description";
                item.ValueMember = "ID";

                detailView.Columns["item_id"].ColumnEdit = item;
                detailView.OptionsBehavior.Editable = false;

                RepositoryItemLookUpEdit unit = new RepositoryItemLookUpEdit();
                // Units are queried from the database on every expansion.
                unit.DataSource = item_unit_DB.get_all_item_unit();
                unit.DisplayMember = "description";
                unit.ValueMember = "ID";

                detailView.Columns["unit_id"].ColumnEdit = unit;

                // The status column was hidden above but still gets the lookup, so it shows
                // descriptions if it is made visible.
                RepositoryItemLookUpEdit status = new RepositoryItemLookUpEdit();
                status.DataSource = list_status;
                status.DisplayMember = "description";
                status.ValueMember = "ID";

                detailView.Columns["status"].ColumnEdit = status;

                detailView.BestFitColumns();

                foreach (GridColumn item2 in detailView.Columns)
                {
                    item2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                }
            }
            catch (Exception ex) { }
        }

        private void ribbon_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Delivery Order button handler. It opens the delivery form only for orders whose status
        /// is open_order or partially_delivered; any other status returns without a message.
        /// </summary>
        private void barButtonItem5_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                int[] selectedRowHandles = gridView_sundry_Purchase.GetSelectedRows();

                long ID = (long)gridView_sundry_Purchase.GetRowCellValue(selectedRowHandles[0], gridView_sundry_Purchase.Columns["ID"]);
                // An empty status cell is treated as "0". For example, text "" becomes 0, which
                // matches neither allowed status, so the handler returns. A null cell makes
                // ToString throw, and the catch ends the handler.
                long status = Convert.ToInt64(gridView_sundry_Purchase.GetRowCellValue(selectedRowHandles[0], gridView_sundry_Purchase.Columns["status"]).ToString() != "" ? gridView_sundry_Purchase.GetRowCellValue(selectedRowHandles[0], gridView_sundry_Purchase.Columns["status"]).ToString() : "0");


                if (status == (long)app_status_value.open_order || status == (long)app_status_value.partially_delivered)
                {
                    if (ID > 0)
                    {
                        // The delivery form gets a fresh copy of the order read by ID, not the
                        // grid row, and the grid reloads after the modal form closes.
                        List<item_purchase> iPurchase_order = item_purchase_DB.get_item_purchase(ID);
                        EntrySundryTonerDeliveryForm iEntryPurchaseDelivery = new EntrySundryTonerDeliveryForm();
                        iEntryPurchaseDelivery.purchase_order = iPurchase_order[0];
                        iEntryPurchaseDelivery.ShowDialog();

                        load_purchase_data();
                    }
                }
                else
                {
                    return;
                }
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Close Order button handler. It closes the first selected order with no confirmation and
        /// no status check here. close_item_purchase_order returning above 0 counts as success and
        /// reloads the grid.
        /// </summary>
        private void barButtonItem1_ItemClick_1(object sender, ItemClickEventArgs e)
        {
            try
            {
                int[] selectedRowHandles = gridView_sundry_Purchase.GetSelectedRows();

                long ID = (long)gridView_sundry_Purchase.GetRowCellValue(selectedRowHandles[0], gridView_sundry_Purchase.Columns["ID"]);

                long resualt = item_purchase_DB.close_item_purchase_order(ID);

                if (resualt > 0)
                {
                    XtraMessageBox.Show(Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "sundry_toner_purchase_confirmation_close_message"),
                                  Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "success_message_header"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);

                    load_purchase_data();
                }
                else
                {
                    XtraMessageBox.Show(Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "massege_error"),
                              Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "message_error_header"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Export button handler. It copies the orders the master view currently shows into a
        /// PurchaseOrder data table, then fills the report template from it. Rows are taken through
        /// handles 0 to RowCount-1, so the grid's filtering and sorting carry into the export.
        /// </summary>
        private void barButtonItem_print_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                DataTable dataTable1 = new DataSet1.PurchaseOrderDataTable();

                XtraReport report;
                try
                {
                    List<Supplier> supplier_list = DB.SupplierDB.get_all_supplier(-1);
                    List<item_purchase> data_after_filter = new List<item_purchase>();

                    for (int i = 0; i < gridView_sundry_Purchase.RowCount; i++)
                    {
                        item_purchase data_row = gridView_sundry_Purchase.GetRow(i) as item_purchase;

                        data_after_filter.Add(data_row);
                    }

                    for (int i = 0; i < data_after_filter.Count; i++)
                    {
                        DataRow row = dataTable1.NewRow();
                        // A supplier or status ID missing from its list makes Find return null and
                        // this line throw. The inner catch then stops filling the table, keeping
                        // the rows added so far. For example, if the third order's supplier is
                        // gone, the table holds two rows.
                        row["supplier"] = supplier_list.Find(x => x.ID == data_after_filter[i].supplier_id).company_name.Trim();
                        row["date"] = Utilities.ConvertToDateTime(data_after_filter[i].date);
                        row["status"] = list_status.Find(x => x.ID == data_after_filter[i].status).description;
                        row["total"] = data_after_filter[i].total;
                        row["expected_delivery"] = Utilities.ConvertToDateTime(data_after_filter[i].expected_delivery);
                        row["delivery_date"] = Utilities.ConvertToDateTime(data_after_filter[i].delivery_date);
                        dataTable1.Rows.Add(row);
                    }

                }
                catch (Exception ex) { }

                // The template is loaded and the document built even when the table is empty, but
                // the preview window opens only when at least one row was added.
                report = GetReportByName_print_all("");
                report.DataSource = dataTable1;


                report.CreateDocument(true);


                if (dataTable1.Rows.Count != 0)
                {

                    Docshow did = new Docshow(report);

                    did.Show();
                }
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Builds the template path from Config.Folder_path, the Reports folder,
        /// "PurchaseOrderReport", the trimmed GlobalData.lan and ".repx". For example, lan "XY "
        /// gives PurchaseOrderReportXY.repx. If loading fails, a blank XtraReport is returned so
        /// the caller can still bind and show it.
        /// </summary>
        private XtraReport GetReportByName_print_all(string reportFileName)
        {
            try
            {
                return XtraReport.FromFile(Config.Folder_path + @"\Reports\PurchaseOrderReport" + GlobalData.lan.Trim() + ".repx", true);
            }
            catch (Exception ex)
            {
                return new XtraReport();
            }
        }

        /// <summary>
        /// Print button handler. It prints the first selected order's detail lines into a
        /// Purchase_Order_DetailsDataTable and passes supplier, company and order header values as
        /// report parameters. With no selection, the handle array is empty, indexing throws, and
        /// nothing is shown.
        /// </summary>
        private void barButtonItem_print_purchase_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                DataTable dataTable1 = new DataSet1.Purchase_Order_DetailsDataTable();
                List<Supplier> supplier_list = DB.SupplierDB.get_all_supplier(-1);

                int[] selectedRowHandles = gridView_sundry_Purchase.GetSelectedRows();

                List<item_unit> item_unit_list = item_unit_DB.get_all_item_unit();

                item_purchase purchase_header = gridView_sundry_Purchase.GetRow(selectedRowHandles[0]) as item_purchase;

                try
                {
                    // Only non-obsolete items are searched. A line whose item is obsolete or
                    // missing gets a null data_row, which throws, so the lines before it stay in
                    // the table and the rest are skipped.
                    List<item> data_after_filter = GlobalData.list_global_item.FindAll(r => r.obsolete == false);

                    for (int i = 0; i < purchase_header.list.Count; i++)
                    {
                        item data_row = data_after_filter.Find(x => x.ID == purchase_header.list[i].item_id);
                        DataRow row = dataTable1.NewRow();

                        row["description"] = data_row.description;
                        // The table's initial_qty column receives the unit description and
                        // remaining_qty receives the line's initial quantity, so the .repx
                        // bindings have to follow this layout.
                        row["initial_qty"] = item_unit_list.Find(x => x.ID == purchase_header.list[i].unit_id).description;
                        row["remaining_qty"] = purchase_header.list[i].initial_qty;
                        row["price"] = purchase_header.list[i].price;
                        row["total"] = purchase_header.list[i].total;
                        row["code"] = data_row.code;
                        dataTable1.Rows.Add(row);
                    }
                }
                catch (Exception ex)
                {
                }

                XtraReport report = GetReportByName("");
                // Turns off the parameter prompt in the preview, because every parameter value is
                // set in code below.
                report.RequestParameters = false;

                Company comapny = CompanyDB.get_data();

                List<currency> list_currency = currencyDB.get_all_currency();
                // The currency is matched on the company's currency ID; when none matches, the
                // symbol parameter falls back to an empty string.
                currency current_currency = list_currency.Find(x => x.ID == comapny.currency);

                // A missing supplier, a null text field or a parameter name absent from the
                // template throws here. The catch then skips every later assignment, and those
                // parameters keep their template values.
                try
                {
                    Supplier supplier_data = supplier_list.Find(x => x.ID == purchase_header.supplier_id);

                    report.Parameters["P_Name"].Value = supplier_data.company_name.Trim();
                    report.Parameters["P_City"].Value = supplier_data.city.Trim();
                    report.Parameters["P_Company"].Value = supplier_data.company_name.Trim();
                    report.Parameters["P_Contact_Number"].Value = supplier_data.contact_number.Trim();
                    report.Parameters["P_Country"].Value = supplier_data.country.Trim();
                    report.Parameters["P_Email"].Value = supplier_data.email_address.Trim();
                    report.Parameters["P_Fax"].Value = supplier_data.fax.Trim();
                    report.Parameters["P_Region"].Value = supplier_data.region.Trim();
                    report.Parameters["P_Tax_Number"].Value = supplier_data.tax_number.Trim();
                    report.Parameters["P_Terms"].Value = supplier_data.terms;
                    report.Parameters["P_Phone"].Value = supplier_data.multiple_phone_number.Trim();
                    report.Parameters["P_Pobox"].Value = supplier_data.pobox.Trim();

                    report.Parameters["P_Company_Address"].Value = comapny.address.Trim();
                    report.Parameters["P_Company_Currency"].Value = current_currency != null ? current_currency.symbol : "";
                    report.Parameters["P_Company_Email"].Value = comapny.email.Trim();
                    report.Parameters["P_Company_Mobile"].Value = comapny.mobile.Trim();
                    report.Parameters["P_Company_Name"].Value = comapny.name.Trim();
                    report.Parameters["P_Company_phone"].Value = comapny.phone.Trim();
                    report.Parameters["signature"].Value = comapny.signature.Trim();

                    report.Parameters["P_Date"].Value = Utilities.ConvertToDateTime(purchase_header.date);
                    report.Parameters["P_Total"].Value = purchase_header.total;
                    report.Parameters["P_note"].Value = purchase_header.note;
                    report.Parameters["P_expected_delivery"].Value = Utilities.ConvertToDateTime(purchase_header.expected_delivery);

                }
                catch (Exception ex) { }

                // Unlike Export, the preview here opens even when the table has no rows.
                report.DataSource = dataTable1;

                report.CreateDocument(true);

                Docshow did = new Docshow(report);
                did.Show();

            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Loads the details template from Config.Folder_path, the Reports folder,
        /// "PurchaseOrderDetailsReport", the trimmed GlobalData.lan and ".repx". A load failure
        /// returns a blank XtraReport, just as GetReportByName_print_all does.
        /// </summary>
        private XtraReport GetReportByName(string reportFileName)
        {
            try
            {
                return XtraReport.FromFile(Config.Folder_path + @"\Reports\PurchaseOrderDetailsReport" + GlobalData.lan.Trim() + ".repx", true);
            }
            catch (Exception ex)
            {
                return new XtraReport();
            }
        }

        /// <summary>
        /// Open Order button handler, the counterpart of Close Order. It calls
        /// open_item_purchase_order on the first selected order with no confirmation, and reloads
        /// the grid when the result is above 0.
        /// </summary>
        private void barButtonItem_open_order_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                int[] selectedRowHandles = gridView_sundry_Purchase.GetSelectedRows();

                long ID = (long)gridView_sundry_Purchase.GetRowCellValue(selectedRowHandles[0], gridView_sundry_Purchase.Columns["ID"]);

                long resualt = item_purchase_DB.open_item_purchase_order(ID);

                if (resualt > 0)
                {
                    XtraMessageBox.Show(Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "sundry_toner_purchase_confirmation_open_message"),
                                  Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "success_message_header"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);

                    load_purchase_data();
                }
                else
                {
                    XtraMessageBox.Show(Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "massege_error"),
                              Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "message_error_header"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
            }
            catch (Exception ex) { }
        }
    }
}
