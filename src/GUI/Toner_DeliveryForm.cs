/*
 * Shows toner delivery transactions in a read-only master-detail grid, filtered by the date range,
 * the date check box and the supplier chosen on the ribbon. Load fills the toner and unit lookup
 * lists and the supplier combo, sets the filter defaults and then calls
 * load_toner_order_delivery_data. Refresh, search, a successful delete and a finished edit call
 * that method again to rebind the grid. Expanding a row formats its detail view from the lists
 * filled at load. Delete and edit act on the first selected row.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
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
    /// <summary>
    /// Ribbon form whose buttons, filters and grid events are wired to the handlers below by
    /// InitializeComponent.
    /// </summary>
    public class Toner_DeliveryForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_exit;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraGrid.GridControl gridControl_toner_purchase;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_toner_Purchase;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_delete;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_refresh;
        private DevExpress.XtraBars.BarEditItem barEditItem_to_date;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarEditItem barEditItem_frm_date;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_search;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private BarEditItem barEditItem_supplier;
        private RepositoryItemComboBox repositoryItemComboBox1;
        private RibbonPageGroup ribbonPageGroup5;
        private BarEditItem barEditItem_withdate;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private BarButtonItem barButtonItem_edit;
        private List<Status> list_status = new List<Status>();
        /// <summary>
        /// Lookup source for the detail view's item_id column, filled once in TonerForm_Load.
        /// </summary>
        private List<item> list_toner = new List<item>();
        /// <summary>
        /// Lookup source for the detail view's item_unit column, filled once in TonerForm_Load.
        /// </summary>
        private List<Unit_Toner> list_unit = new List<Unit_Toner>();
        private System.ComponentModel.IContainer components = null;

        public Toner_DeliveryForm()
        {
            InitializeComponent();
        }

        private void barButtonItem3_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Wired to the form's Load event; runs once before the form is shown.
        /// </summary>
        private void TonerForm_Load(object sender, EventArgs e)
        {
            // Keeps only items with type 1 that are not obsolete, so the detail view's Toner
            // lookup resolves only those IDs.
            list_toner = GlobalData.list_global_item.FindAll(x => x.type == 1 && x.obsolete == false);
            list_unit = UnitTonerDB.get_all_unit_toner();
            load_supplier();
            list_status = StatusDB.get_all_status();
            // The filter defaults must be set before the grid loads, because
            // load_toner_order_delivery_data reads them.
            barEditItem_frm_date.EditValue = DateTime.Now.AddDays(-30);
            barEditItem_to_date.EditValue = DateTime.Now;
            barEditItem_withdate.EditValue = true;
            load_toner_order_delivery_data();
            load_icon();
        }

        /// <summary>
        /// Builds each button's image path as Config.Folder_path plus "\icon\" plus a file name
        /// taken from the icon class.
        /// </summary>
        public void load_icon()
        {
            string path = Config.Folder_path + "\\icon\\";
            barButtonItem_edit.ImageUri.Uri = path + icon._edit;
            barButtonItem_refresh.ImageUri.Uri = path + icon._refresh;
            barButtonItem_search.ImageUri.Uri = path + icon._search;
            barButtonItem_exit.ImageUri.Uri = path + icon._exit;
            barButtonItem_delete.ImageUri.Uri = path + icon._delete;
        }

        /// <summary>
        /// Each Supplier is added to the combo as an object, so the supplier filter's EditValue can
        /// be cast back to Supplier when a delivery list is loaded.
        /// </summary>
        public void load_supplier()
        {
            List<Supplier> list_s = new List<Supplier>();
            list_s = SupplierDB.get_all_supplier(1);
            foreach (Supplier item in list_s)
                repositoryItemComboBox1.Items.Add(item);
        }

        /// <summary>
        /// Reads the ribbon filters, fetches the matching deliveries and rebinds the master grid,
        /// then sets captions, hides columns and attaches lookups for user and supplier names.
        /// </summary>
        public void load_toner_order_delivery_data()
        {
            List<transaction_item_stock_header> list_transaction = new List<transaction_item_stock_header>();
            Supplier supplier = new Supplier();

            DateTime from = new DateTime();
            DateTime to = new DateTime();

            bool with_date = false;
            // Picked dates are cut to midnight with .Date, so a default of 30 days ago at 14:30
            // becomes 30 days ago at 00:00. An empty editor falls back to DateTime.Now, which
            // keeps its time of day.
            if (barEditItem_frm_date.EditValue != null && barEditItem_frm_date.EditValue.ToString() != "")
                from = Convert.ToDateTime(barEditItem_frm_date.EditValue).Date;
            else
                from = DateTime.Now;

            if (barEditItem_to_date.EditValue != null && barEditItem_to_date.EditValue.ToString() != "")
                to = Convert.ToDateTime(barEditItem_to_date.EditValue).Date;
            else
                to = DateTime.Now;

            // With no supplier chosen, the ID of a freshly constructed Supplier is passed on.
            if (barEditItem_supplier.EditValue != null && barEditItem_supplier.EditValue.ToString() != "")
                supplier = (Supplier)barEditItem_supplier.EditValue;
            with_date = Convert.ToBoolean(barEditItem_withdate.EditValue);

            // Both dates go through Utilities.ConvertToTimestamp before the query, and with_date
            // is passed unchanged along with the supplier ID and the constant 2.
            list_transaction = item_delivery_DB.get_all_delivery(
                Utilities.ConvertToTimestamp(from),
                Utilities.ConvertToTimestamp(to),
                with_date,
                supplier.ID,
                2);

            // A null result leaves the grid bound to whatever it showed before.
            if (list_transaction != null && list_transaction.Count >= 0)
            {
                gridControl_toner_purchase.DataSource = list_transaction;
                gridView_toner_Purchase.BestFitColumns();

                // Every column name used here must match a property of
                // transaction_item_stock_header.
                gridView_toner_Purchase.Columns["ID"].Visible = false;
                gridView_toner_Purchase.Columns["date"].Visible = false;
                gridView_toner_Purchase.Columns["is_active"].Visible = false;
                gridView_toner_Purchase.Columns["type"].Visible = false;

                gridView_toner_Purchase.Columns["transaction_code"].Caption = "Transaction Code";
                gridView_toner_Purchase.Columns["transaction_type"].Visible = false;
                gridView_toner_Purchase.Columns["supplier_id"].Caption = "Supplier";
                gridView_toner_Purchase.Columns["date_added"].Visible = false;
                gridView_toner_Purchase.Columns["added_by"].Caption = "Last Action By";
                gridView_toner_Purchase.Columns["date_show"].Caption = "Last Action Date";
                gridView_toner_Purchase.Columns["related_transaction"].Caption = "Purchase Order";
                gridView_toner_Purchase.Columns["status"].Visible = false;
                gridView_toner_Purchase.Columns["reason"].Visible = false;

                // The lookup stores the user ID and displays user_code, so added_by shows a code
                // instead of a number.
                RepositoryItemLookUpEdit riEmpEdit = new RepositoryItemLookUpEdit();
                riEmpEdit.DataSource = UserDB.get_all_user();
                riEmpEdit.DisplayMember = "user_code";
                riEmpEdit.ValueMember = "ID";
                gridView_toner_Purchase.Columns["added_by"].ColumnEdit = riEmpEdit;
                gridView_toner_Purchase.OptionsBehavior.Editable = false;

                // Maps supplier_id to company_name through a fresh list of suppliers fetched on
                // each reload.
                RepositoryItemLookUpEdit riEmpEdit1 = new RepositoryItemLookUpEdit();
                riEmpEdit1.DataSource = SupplierDB.get_all_supplier(1);
                riEmpEdit1.DisplayMember = "company_name";
                riEmpEdit1.ValueMember = "ID";
                gridView_toner_Purchase.Columns["supplier_id"].ColumnEdit = riEmpEdit1;

                gridView_toner_Purchase.BestFitColumns();
                gridView_toner_Purchase.BestFitColumns();

                // Left-aligns every column, numeric ones included.
                foreach (GridColumn col in gridView_toner_Purchase.Columns)
                {
                    col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
                }
            }
        }

        /// <summary>
        /// Wired to the Delete button. It asks for confirmation, deletes the first selected
        /// delivery by its ID, and reloads the grid only when the delete reports success.
        /// </summary>
        private void barButtonItem4_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show("Are you sure you want to delete this delivery?",
                     "Confirmation",
                     MessageBoxButtons.YesNo) == DialogResult.No)
                return;

            try
            {
                // With no row selected, row_index is empty, so indexing [0] throws and the catch
                // below ends the handler with no message.
                int[] row_index = gridView_toner_Purchase.GetSelectedRows();
                // The unboxing cast to long needs the cell to hold a boxed long; any other type
                // throws.
                long transaction_id = (long)(gridView_toner_Purchase.GetRowCellValue(row_index[0], gridView_toner_Purchase.Columns["ID"]));
                long purchase_id = (long)(gridView_toner_Purchase.GetRowCellValue(row_index[0], gridView_toner_Purchase.Columns["related_transaction"]));

                DatabaseContext context = new DatabaseContext();
                long response = item_delivery_DB.delete_delivery_toner(transaction_id, context, true);
                // A response greater than zero counts as success; zero or a negative value shows
                // the retry message.
                if (response > 0)
                {
                    XtraMessageBox.Show("Delivery Order deleted successfully ...", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    load_toner_order_delivery_data();
                }
                else
                {
                    XtraMessageBox.Show("Error please retry again ...", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Wired to the Exit button.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }

        private void barButtonItem_refresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            load_toner_order_delivery_data();
        }

        private void barButtonItem_search_ItemClick(object sender, ItemClickEventArgs e)
        {
            load_toner_order_delivery_data();
        }

        /// <summary>
        /// Wired to MasterRowExpanded. It formats the detail grid of the expanded row, which exists
        /// only once the row is open, so this cannot run at load time.
        /// </summary>
        private void gridView_sundry_MasterRowExpanded(object sender, CustomMasterRowEventArgs e)
        {
            try
            {
                // Takes relation index 0 of the expanded row. If the result is not a GridView, the
                // null access below is caught and the detail stays unformatted.
                GridView detailView = gridView_toner_Purchase.GetDetailView(e.RowHandle, 0) as GridView;

                detailView.Columns["ID"].Visible = false;
                detailView.Columns["transaction_id"].Visible = false;
                detailView.Columns["date_added"].Visible = false;
                detailView.Columns["stock_processed"].Visible = false;
                detailView.Columns["added_by"].Visible = false;
                detailView.Columns["is_deleted"].Visible = false;
                detailView.Columns["type"].Visible = false;

                // Puts the toner, unit, quantity and purchase order detail columns at visible
                // positions 1 to 4, leaving position 0 to any other visible column.
                detailView.Columns["item_id"].VisibleIndex = 1;
                detailView.Columns["item_unit"].VisibleIndex = 2;
                detailView.Columns["qty"].VisibleIndex = 3;
                detailView.Columns["related_transaction_body"].VisibleIndex = 4;

                detailView.Columns["item_id"].Caption = "Toner";
                detailView.Columns["item_unit"].Caption = "Unit";
                detailView.Columns["qty"].Caption = "Qty";
                detailView.Columns["related_transaction_body"].Caption = "Purchase Order Details";

                // Shows each toner's description instead of its ID. An item_id missing from
                // list_toner has no matching entry in this lookup.
                RepositoryItemLookUpEdit riEmpEdit = new RepositoryItemLookUpEdit();
                riEmpEdit.DataSource = list_toner;
                riEmpEdit.DisplayMember = "description";
                riEmpEdit.ValueMember = "ID";
                detailView.Columns["item_id"].ColumnEdit = riEmpEdit;

                detailView.OptionsBehavior.Editable = false;

                RepositoryItemLookUpEdit riEmpEdit1 = new RepositoryItemLookUpEdit();
                riEmpEdit1.DataSource = list_unit;
                riEmpEdit1.DisplayMember = "description";
                riEmpEdit1.ValueMember = "ID";
                detailView.Columns["item_unit"].ColumnEdit = riEmpEdit1;

                detailView.BestFitColumns();

                foreach (GridColumn col in detailView.Columns)
                {
                    col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Wired to the Edit button, which InitializeComponent sets to Visibility.Never, so the
        /// ribbon shows no button that raises this handler.
        /// </summary>
        private void barButtonItem_edit_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                int[] row_index = gridView_toner_Purchase.GetSelectedRows();
                long transaction_id = (long)(gridView_toner_Purchase.GetRowCellValue(row_index[0], "ID"));
                long purchase_id = (long)(gridView_toner_Purchase.GetRowCellValue(row_index[0], "related_transaction"));
                // Loads the purchase order that the selected delivery points to, and passes its
                // first entry to the entry form.
                List<item_purchase> list_pur_head = item_purchase_DB.get_item_purchase(purchase_id);
                if (transaction_id != 0 && list_pur_head != null && list_pur_head[0].ID != 0)
                {
                    EntryTonerDeliveryForm delivery_body = new EntryTonerDeliveryForm();
                    delivery_body.transaction_id = transaction_id;
                    delivery_body.purchase_order = list_pur_head[0];
                    // ShowDialog blocks until the entry form closes, so the reload below picks up
                    // any change saved there.
                    delivery_body.ShowDialog();
                    load_toner_order_delivery_data();
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Disposes the designer components container before the base form releases its own
        /// resources.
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
        /// Wires the Exit button to barButtonItem1_ItemClick, Delete to barButtonItem4_ItemClick,
        /// MasterRowExpanded to gridView_sundry_MasterRowExpanded and the form's Load event to
        /// TonerForm_Load. The BeginInit and EndInit pairs hold back each control's setup until all
        /// of its properties are assigned.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Toner_DeliveryForm));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barButtonItem_exit = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_delete = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_refresh = new DevExpress.XtraBars.BarButtonItem();
            this.barEditItem_to_date = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.barEditItem_frm_date = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.barButtonItem_search = new DevExpress.XtraBars.BarButtonItem();
            this.barEditItem_supplier = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.barEditItem_withdate = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.barButtonItem_edit = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.gridControl_toner_purchase = new DevExpress.XtraGrid.GridControl();
            this.gridView_toner_Purchase = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_toner_purchase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_toner_Purchase)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.barButtonItem_exit,
            this.barButtonItem_delete,
            this.barButtonItem_refresh,
            this.barEditItem_to_date,
            this.barEditItem_frm_date,
            this.barButtonItem_search,
            this.barEditItem_supplier,
            this.barEditItem_withdate,
            this.barButtonItem_edit});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.Margin = new System.Windows.Forms.Padding(0);
            this.ribbon.MaxItemId = 17;
            this.ribbon.Name = "ribbon";
            this.ribbon.OptionsAnimation.PageCategoryShowAnimation = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1,
            this.repositoryItemDateEdit2,
            this.repositoryItemComboBox1,
            this.repositoryItemCheckEdit1});
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowCategoryInCaption = false;
            this.ribbon.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.ribbon.ShowQatLocationSelector = false;
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new System.Drawing.Size(919, 122);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            this.ribbon.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // barButtonItem_exit
            // 
            this.barButtonItem_exit.Caption = "Exit";
            this.barButtonItem_exit.Id = 1;
            this.barButtonItem_exit.ImageOptions.Image = global::WELTETOR.Properties.Resources.cancel_16x16;
            this.barButtonItem_exit.ImageOptions.LargeImage = global::WELTETOR.Properties.Resources.cancel_32x32;
            this.barButtonItem_exit.Name = "barButtonItem_exit";
            this.barButtonItem_exit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // barButtonItem_delete
            // 
            this.barButtonItem_delete.Caption = "Delete";
            this.barButtonItem_delete.Id = 6;
            this.barButtonItem_delete.ImageOptions.Image = global::WELTETOR.Properties.Resources.removepivotfield_16x16;
            this.barButtonItem_delete.ImageOptions.LargeImage = global::WELTETOR.Properties.Resources.removepivotfield_32x32;
            this.barButtonItem_delete.Name = "barButtonItem_delete";
            this.barButtonItem_delete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem4_ItemClick);
            // 
            // barButtonItem_refresh
            // 
            this.barButtonItem_refresh.Caption = "Refresh";
            this.barButtonItem_refresh.Id = 7;
            this.barButtonItem_refresh.ImageOptions.Image = global::WELTETOR.Properties.Resources.refresh_16x163;
            this.barButtonItem_refresh.ImageOptions.LargeImage = global::WELTETOR.Properties.Resources.refresh_32x323;
            this.barButtonItem_refresh.Name = "barButtonItem_refresh";
            this.barButtonItem_refresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_refresh_ItemClick);
            // 
            // barEditItem_to_date
            // 
            this.barEditItem_to_date.Caption = "             To Date:";
            this.barEditItem_to_date.Edit = this.repositoryItemDateEdit1;
            this.barEditItem_to_date.EditWidth = 100;
            this.barEditItem_to_date.Id = 8;
            this.barEditItem_to_date.Name = "barEditItem_to_date";
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // barEditItem_frm_date
            // 
            this.barEditItem_frm_date.Caption = "        From Date:";
            this.barEditItem_frm_date.Edit = this.repositoryItemDateEdit2;
            this.barEditItem_frm_date.EditWidth = 100;
            this.barEditItem_frm_date.Id = 9;
            this.barEditItem_frm_date.Name = "barEditItem_frm_date";
            // 
            // repositoryItemDateEdit2
            // 
            this.repositoryItemDateEdit2.AutoHeight = false;
            this.repositoryItemDateEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit2.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            // 
            // barButtonItem_search
            // 
            this.barButtonItem_search.Caption = "Search";
            this.barButtonItem_search.Id = 10;
            this.barButtonItem_search.ImageOptions.Image = global::WELTETOR.Properties.Resources.find_16x16;
            this.barButtonItem_search.ImageOptions.LargeImage = global::WELTETOR.Properties.Resources.find_32x321;
            this.barButtonItem_search.Name = "barButtonItem_search";
            this.barButtonItem_search.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_search_ItemClick);
            // 
            // barEditItem_supplier
            // 
            this.barEditItem_supplier.Caption = "Supplier";
            this.barEditItem_supplier.Edit = this.repositoryItemComboBox1;
            this.barEditItem_supplier.EditWidth = 150;
            this.barEditItem_supplier.Id = 12;
            this.barEditItem_supplier.Name = "barEditItem_supplier";
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // barEditItem_withdate
            // 
            this.barEditItem_withdate.Edit = this.repositoryItemCheckEdit1;
            this.barEditItem_withdate.EditWidth = 15;
            this.barEditItem_withdate.Id = 15;
            this.barEditItem_withdate.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 2F);
            this.barEditItem_withdate.ItemAppearance.Normal.Options.UseFont = true;
            this.barEditItem_withdate.Name = "barEditItem_withdate";
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // barButtonItem_edit
            // 
            this.barButtonItem_edit.Caption = "Edit";
            this.barButtonItem_edit.Id = 16;
            this.barButtonItem_edit.ImageOptions.Image = global::WELTETOR.Properties.Resources.edit_16x161;
            this.barButtonItem_edit.ImageOptions.LargeImage = global::WELTETOR.Properties.Resources.edit_32x321;
            this.barButtonItem_edit.Name = "barButtonItem_edit";
            this.barButtonItem_edit.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItem_edit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_edit_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2,
            this.ribbonPageGroup3,
            this.ribbonPageGroup4,
            this.ribbonPageGroup5});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItem_exit);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.barButtonItem_delete);
            this.ribbonPageGroup2.ItemLinks.Add(this.barButtonItem_refresh);
            this.ribbonPageGroup2.ItemLinks.Add(this.barButtonItem_edit);
            this.ribbonPageGroup2.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.OneRow;
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.barEditItem_frm_date);
            this.ribbonPageGroup3.ItemLinks.Add(this.barEditItem_withdate);
            this.ribbonPageGroup3.ItemLinks.Add(this.barEditItem_to_date);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.barEditItem_supplier);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.ItemLinks.Add(this.barButtonItem_search);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 418);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(919, 31);
            // 
            // gridControl_toner_purchase
            // 
            this.gridControl_toner_purchase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_toner_purchase.Location = new System.Drawing.Point(0, 122);
            this.gridControl_toner_purchase.MainView = this.gridView_toner_Purchase;
            this.gridControl_toner_purchase.MenuManager = this.ribbon;
            this.gridControl_toner_purchase.Name = "gridControl_toner_purchase";
            this.gridControl_toner_purchase.Size = new System.Drawing.Size(919, 296);
            this.gridControl_toner_purchase.TabIndex = 2;
            this.gridControl_toner_purchase.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_toner_Purchase});
            // 
            // gridView_toner_Purchase
            // 
            this.gridView_toner_Purchase.GridControl = this.gridControl_toner_purchase;
            this.gridView_toner_Purchase.Name = "gridView_toner_Purchase";
            this.gridView_toner_Purchase.OptionsCustomization.AllowColumnMoving = false;
            this.gridView_toner_Purchase.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridView_toner_Purchase.MasterRowExpanded += new DevExpress.XtraGrid.Views.Grid.CustomMasterRowEventHandler(this.gridView_sundry_MasterRowExpanded);
            // 
            // Toner_DeliveryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(919, 449);
            this.Controls.Add(this.gridControl_toner_purchase);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Toner_DeliveryForm";
            this.Ribbon = this.ribbon;
            this.RibbonVisibility = DevExpress.XtraBars.Ribbon.RibbonVisibility.Visible;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = " Delivery Toner";
            this.Load += new System.EventHandler(this.TonerForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_toner_purchase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_toner_Purchase)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
