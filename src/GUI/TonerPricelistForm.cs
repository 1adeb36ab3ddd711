/*
 * Shows toner price lists in a master grid, each price list being a supplier's set of priced
 * items, and lets the user add, edit, delete, reload, filter by category, write one list to an
 * Excel file and preview it as a report. On Load, captions and icons are set, suppliers, users,
 * categories and active toners are cached in fields, the grid is filled by load_pricelist, and
 * ribbon buttons are hidden for users missing the matching access rights. The field list is the
 * grid's data source. Export and print turn the selected row handle into an index in list and read
 * that price list's details from it. Lookup editors built from the cached lists show names instead
 * of raw supplier, user, toner and unit IDs in the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using WELTETOR.OBJECT;
using WELTETOR.DB;
using WELTETOR.OBJECT.Object_Tables_DB;
using Object_Json_File = WELTETOR.OBJECT.Object_Json_File;


namespace WELTETOR.GUI
{
    /// <summary>
    /// Ribbon form whose fields hold the controls built in InitializeComponent and the lists cached
    /// on Load for grid lookups, export and printing.
    /// </summary>
    public class TonerPricelistForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup_exit;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_exit;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup_operations;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_edit;
        /// <summary>
        /// Master grid; its MainView is gridView_pricelist, and expanding a row raises
        /// gridView_pricelist_MasterRowExpanded, which shapes the detail view.
        /// </summary>
        private GridControl gridControl_pricelist;
        private GridView gridView_pricelist;

        /// <summary>
        /// Price lists for the current category filter, replaced on every load_pricelist call and
        /// bound as the grid's DataSource. Because the grid reads this same list,
        /// GetDataSourceRowIndex results index straight into it.
        /// </summary>
        private List<WELTETOR.OBJECT.pricelist_item> list = new List<WELTETOR.OBJECT.pricelist_item>();
        /// <summary>
        /// Filled once on Load. It feeds the supplier_id lookup in the master grid and the report's
        /// supplier parameters, matched on Supplier.ID.
        /// </summary>
        private List<WELTETOR.OBJECT.Supplier> list_supplier = new List<WELTETOR.OBJECT.Supplier>();
        /// <summary>
        /// Filled once on Load and shared by the added_by lookups in both the master grid and the
        /// detail view, which show different user fields.
        /// </summary>
        private List<WELTETOR.OBJECT.Object_Tables_DB.User> list_user = new List<WELTETOR.OBJECT.Object_Tables_DB.User>();
        /// <summary>
        /// Only items with type 1 that are not obsolete. It backs the item_id lookup in the detail
        /// view, while export and print build their own list with the same filter.
        /// </summary>
        private List<WELTETOR.OBJECT.item> list_toner = new List<WELTETOR.OBJECT.item>();
        private DevExpress.XtraBars.BarButtonItem barButtonItem_new;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_delete;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_refresh;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_export_excel;
        /// <summary>
        /// Folder picker used only by the Excel export to choose where priceList.csv is written.
        /// </summary>
        private DevExpress.XtraEditors.XtraFolderBrowserDialog xtraFolderBrowserDialog1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_print;
        /// <summary>
        /// Category filter, whose EditValue is read by load_pricelist each time the grid is
        /// reloaded, searched or refreshed.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem barEditItem_category;
        /// <summary>
        /// Its items are the Category objects added by load_category, so a picked value can be cast
        /// back to Category.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_search;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup_category;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup_search;
        private System.ComponentModel.IContainer components = null;
        #region[Constractor]

        public TonerPricelistForm()
        {
            // Only builds controls and wires handlers. No data is loaded until the Load event runs
            // CategoryForm_Load.
            InitializeComponent();
        }

        #endregion

        #region[Ribbon Event]

        private void barButtonItem3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        #endregion

        #region[Ribbon Event]

        /// <summary>
        /// Wired to the Exit button in InitializeComponent.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        #endregion

        #region[Translate Form]

        /// <summary>
        /// Sets the form, button and group captions from the translation file by key. An exception
        /// stops at the failing line and is swallowed, so that caption and the ones after it keep
        /// their designer text.
        /// </summary>
        public void translate_form()
        {
            try
            {
                this.Text = OBJECT.Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "toner_pricelist");
                barButtonItem_print.Caption = OBJECT.Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "export");
                barButtonItem_new.Caption = OBJECT.Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "add");
                barButtonItem_delete.Caption = OBJECT.Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "delete");
                barButtonItem_edit.Caption = OBJECT.Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "edit");
                barButtonItem_exit.Caption = OBJECT.Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "exit");
                barButtonItem_refresh.Caption = OBJECT.Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "refresh");
                barButtonItem_search.Caption = OBJECT.Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "search");
                barEditItem_category.Caption = OBJECT.Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "category");
                barButtonItem_export_excel.Caption = OBJECT.Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "export_to_excel");
              
             
                ribbonPageGroup_category.Text = OBJECT.Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "category");
                ribbonPageGroup_search.Text = OBJECT.Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "search");
                
                ribbonPageGroup_operations.Text = OBJECT.Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "operations");
                ribbonPageGroup_exit.Text = OBJECT.Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "exit");

            }
            catch (Exception)
            {
            }
          

        }

        #endregion

        #region [Form Event]

        /// <summary>
        /// Wired to the form's Load event. Supplier, user and toner lists are filled before
        /// load_pricelist because it builds its lookup editors from those fields, so with the
        /// opposite order the supplier and added_by columns would show raw IDs.
        /// </summary>
        private void CategoryForm_Load(object sender, EventArgs e)
        {
            translate_form();
            // The combo is filled before the first load, but nothing is selected yet, so the first
            // load_pricelist call runs with category_id -1.
            load_category();
            list_supplier = SupplierDB.get_all_supplier(1);
            list_user = UserDB.get_all_user();
            // Same filter as list_toner's use in export and print: type 1 and not obsolete.
            list_toner = OBJECT.GlobalData.list_global_item.FindAll(x => x.type == 1 && x.obsolete == false);
            load_pricelist();
            load_icon();
            // Rights checks are skipped for the user whose ID is 500. For every other user a
            // button stays visible only if list_access_right holds an entry with the matching
            // code.
            if (OBJECT.GlobalData.user.ID != 500)
            {
                // The code add_edit_price governs both the New button here and the Edit button
                // below.
                OBJECT.access_rights_assignment add_edit_price = OBJECT.GlobalData.list_access_right.Find(x => x.access_rights_code == "add_edit_price");
                if (add_edit_price == null)
                {
                    barButtonItem_new.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }

                OBJECT.access_rights_assignment barButtonItem_edit_ = OBJECT.GlobalData.list_access_right.Find(x => x.access_rights_code == "add_edit_price");
                if (barButtonItem_edit_ == null)
                {
                    barButtonItem_edit.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }

                // Delete has its own right, delete_price_list.
                OBJECT.access_rights_assignment barButtonItem_delete_ = OBJECT.GlobalData.list_access_right.Find(x => x.access_rights_code == "delete_price_list");
                if (barButtonItem_delete_ == null)
                {
                    barButtonItem_delete.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }

                // The print_price_list right controls both the Excel export button and the report
                // button.
                OBJECT.access_rights_assignment print_price_list = OBJECT.GlobalData.list_access_right.Find(x => x.access_rights_code == "print_price_list");
                if (print_price_list == null)
                {
                    barButtonItem_export_excel.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }

                OBJECT.access_rights_assignment barButtonItem_print_ = OBJECT.GlobalData.list_access_right.Find(x => x.access_rights_code == "print_price_list");
                if (barButtonItem_print_ == null)
                {
                    barButtonItem_print.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }
                
            }
        }

        #endregion

        #region[Functions]

        /// <summary>
        /// Appends every category to the combo without clearing it first, so a second call would
        /// list each category twice. It runs once, from Load.
        /// </summary>
        public void load_category()
        {
            List<OBJECT.Category> list = CategoryDB.get_all_category(1);
            foreach (var item in list)
                repositoryItemComboBox1.Items.Add(item);

        }

        #endregion

        #region[Icon]

        /// <summary>
        /// Points each button's ImageUri at a file under the configured folder's icon subfolder,
        /// joining the folder path, "\\icon\\" and the file name held in OBJECT.icon.
        /// </summary>
        public void load_icon()
        {
            string ImagePostion = OBJECT.Config.Folder_path + "\\icon\\";
            barButtonItem_new.ImageUri.Uri = ImagePostion + OBJECT.icon._new;
            barButtonItem_edit.ImageUri.Uri = ImagePostion + OBJECT.icon._edit;
            barButtonItem_refresh.ImageUri.Uri = ImagePostion + OBJECT.icon._refresh;
            barButtonItem_exit.ImageUri.Uri = ImagePostion + OBJECT.icon._exit;
            barButtonItem_delete.ImageUri.Uri = ImagePostion + OBJECT.icon._delete;
            barButtonItem_export_excel.ImageUri.Uri = ImagePostion + OBJECT.icon._export_csv;
            barButtonItem_print.ImageUri.Uri = ImagePostion + OBJECT.icon._print_all;
            barButtonItem_search.ImageUri.Uri = ImagePostion + OBJECT.icon._search;
        }

        #endregion


        /// <summary>
        /// Reads the category filter, fetches the matching price lists into list, binds them to the
        /// grid, and then hides, orders, captions and attaches lookups to the master columns.
        /// </summary>
        public void load_pricelist()
        {
            // Stays -1 when no category is picked or the editor is empty, and in that case -1 is
            // passed on to the query.
            long category_id = -1;
            try
            {
                if (barEditItem_category.EditValue == null || barEditItem_category.EditValue.ToString() == "")
                {

                }
                else
                {
                    // A picked combo item is a Category. If the user typed free text, EditValue is
                    // a string and the cast throws.
                    category_id = ((WELTETOR.OBJECT.Category)barEditItem_category.EditValue).ID;
                }
            }
            catch (Exception ex)
            {
                // On a bad value, such as typed text, the editor is cleared and the method returns
                // without querying, so the grid keeps its previous rows until the next load.
                barEditItem_category.EditValue = "";
                return;
            }
            
            // The new list replaces the old one. Any row index taken from the grid before this
            // call refers to the old list.
            list = pricelist_item_DB.get_all_price_list(1, category_id);
           

            if (list != null && list.Count >=0)
            {
                // Columns are created from pricelist_item's properties, and the lines below
                // address them by those property names.
                gridControl_pricelist.DataSource = list;
                // Column widths are fitted before columns are hidden and captioned.
                gridView_pricelist.BestFitColumns();
                gridView_pricelist.Columns["ID"].Visible = false;
                gridView_pricelist.Columns["type"].Visible = false;
                gridView_pricelist.Columns["supplier_id"].VisibleIndex = 1;
                gridView_pricelist.Columns["date"].VisibleIndex = 2;
                gridView_pricelist.Columns["is_active"].Visible = false;
                gridView_pricelist.Columns["added_by"].VisibleIndex = 4;
                gridView_pricelist.Columns["date_added"].Visible = false;
                gridView_pricelist.Columns["supplier_id"].Caption = OBJECT.Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "supplier");
                gridView_pricelist.Columns["date"].Caption = OBJECT.Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "last_action_date");
                gridView_pricelist.Columns["added_by"].Caption = OBJECT.Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "last_action_by");
                // The master grid is read-only; changes go through EntryTonerPricelistForm opened
                // by New and Edit.
                gridView_pricelist.OptionsBehavior.Editable = false;

                // A new lookup is made on each load. It shows the supplier's contact_name for the
                // supplier_id that matches Supplier.ID in list_supplier.
                DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit supplier = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
                supplier.DataSource = list_supplier;
                supplier.DisplayMember = "contact_name";
                supplier.ValueMember = "ID";
                gridView_pricelist.Columns["supplier_id"].ColumnEdit = supplier;
                
                // The master grid shows user_code for added_by, while the detail view's lookup
                // uses user_name.
                DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit user = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
                user.DataSource = list_user;
                user.DisplayMember = "user_code";
                user.ValueMember = "ID";
                gridView_pricelist.Columns["added_by"].ColumnEdit = user;
            }
        }

        /// <summary>
        /// Reloads with whatever category is currently in the filter editor.
        /// </summary>
        private void barButtonItem_refresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            load_pricelist();
        }

        /// <summary>
        /// Wired to the Delete button. It takes the first selected row's ID, asks for confirmation
        /// and deletes that price list. With no selected row, indexing selected_row[0] throws and
        /// the outer catch ends the call silently.
        /// </summary>
        private void barButtonItem4_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                int[] selected_row = gridView_pricelist.GetSelectedRows();
                // Unboxing to long requires the ID cell to hold a boxed long; any other type
                // throws into the outer catch.
                long ID = (long)gridView_pricelist.GetRowCellValue(selected_row[0], gridView_pricelist.Columns["ID"]);

                // A row whose ID is 0 is ignored, with no prompt.
                if (ID != 0)
                {

                    // Answering No does nothing; any other result goes on to delete.
                    if (DevExpress.XtraEditors.XtraMessageBox.Show(OBJECT.Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "toner_price_list_delete_message_warnning"), OBJECT.Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "information_message_header"), System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                    { }
                    else
                    {
                        try
                        {
                            // The result counts as success only when it is above 0. A result of 0
                            // or less shows the error message and leaves the grid unchanged.
                            long result = WELTETOR.DB.pricelist_item_DB.delete_price_list(ID);
                            if (result > 0)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(OBJECT.Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "toner_price_list_delete_confirmation_message"), OBJECT.Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "success_message_header"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                                // The grid is reloaded so the deleted price list disappears.
                                load_pricelist();
                                load_pricelist();
                            }
                            else
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(OBJECT.Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "massege_error"), OBJECT.Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "message_error_header"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                            }
                           
                        }
                        catch (Exception ex)
                        {
                        }
                    }
                   
                }

            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Wired to the Edit button. It passes only the selected row's supplier ID to
        /// EntryTonerPricelistForm, so the entry form works from the supplier rather than the price
        /// list ID.
        /// </summary>
        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {

                WELTETOR.OBJECT.Supplier supp = new OBJECT.Supplier();
                int[] selected_row = gridView_pricelist.GetSelectedRows();
                // Like the delete handler, this needs a selected row and a boxed long in
                // supplier_id; otherwise the catch ends the call with no message.
                supp.ID = (long)gridView_pricelist.GetRowCellValue(selected_row[0], gridView_pricelist.Columns["supplier_id"]);
                EntryTonerPricelistForm t_pricelist = new EntryTonerPricelistForm();
                t_pricelist.supplier = supp;
                // ShowDialog is modal, so the reload below runs only after the entry form closes.
                t_pricelist.ShowDialog();
                load_pricelist();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Wired to the New button. It opens the entry form with no supplier set and reloads after
        /// the modal form closes.
        /// </summary>
        private void barButtonItem3_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EntryTonerPricelistForm t_pricelist = new EntryTonerPricelistForm();

            t_pricelist.ShowDialog();
            load_pricelist();
        }

        /// <summary>
        /// Runs every time a master row is expanded. It reshapes that row's first detail view: all
        /// columns are hidden, five are shown in a fixed order with translated captions, and
        /// lookups map IDs to text. Any failure, such as a missing column name, is swallowed and
        /// leaves the rest unchanged.
        /// </summary>
        private void gridView_pricelist_MasterRowExpanded(object sender, CustomMasterRowEventArgs e)
        {
            try
            {

                DevExpress.XtraGrid.Views.Grid.GridView detailView = gridView_pricelist.GetDetailView(e.RowHandle, 0) as DevExpress.XtraGrid.Views.Grid.GridView;

                // Hiding every column first means only the five named below are shown, whatever
                // other properties the detail type has.
                foreach (DevExpress.XtraGrid.Columns.GridColumn column in detailView.Columns)
                    column.Visible = false;
                detailView.Columns["item_id"].Visible = true;
                detailView.Columns["item_code"].Visible = true;
                detailView.Columns["unit_id"].Visible = true;
                detailView.Columns["date_added"].Visible = true;
                detailView.Columns["price"].Visible = true;
                // The order runs item_id 1, item_code 2, unit_id 3, price 4, date_added 5, so
                // price comes before the date even though it is set last.
                detailView.Columns["item_id"].VisibleIndex = 1;
                detailView.Columns["item_code"].VisibleIndex = 2;
                detailView.Columns["unit_id"].VisibleIndex = 3;
                detailView.Columns["date_added"].VisibleIndex = 5;
                detailView.Columns["price"].VisibleIndex = 4;
                detailView.Columns["item_id"].Caption = OBJECT.Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "toner");
                detailView.Columns["item_code"].Caption = OBJECT.Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "code");
                detailView.Columns["unit_id"].Caption = OBJECT.Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "unit");
                detailView.Columns["date_added"].Caption = OBJECT.Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "last_action_date");
                detailView.Columns["price"].Caption = OBJECT.Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "price");

                DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit toner = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
                // Toner names come from list_toner, so only active items with type 1 can be
                // matched by ID.
                toner.DataSource = list_toner;
                toner.DisplayMember = "description";
                toner.ValueMember = "ID";
                detailView.Columns["item_id"].ColumnEdit = toner;

                DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit unit_toner = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
                // Units are fetched from the database on every expand rather than cached like the
                // other lookups.
                unit_toner.DataSource = WELTETOR.DB.UnitTonerDB.get_all_unit_toner();
                unit_toner.DisplayMember = "description";
                unit_toner.ValueMember = "ID";
                detailView.Columns["unit_id"].ColumnEdit = unit_toner;

                DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit user = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
                user.DataSource = list_user;
                user.DisplayMember = "user_name";
                user.ValueMember = "ID";
                detailView.Columns["added_by"].ColumnEdit = user;
                // Widths are fitted after the lookups are attached, so they follow the displayed
                // text.
                detailView.BestFitColumns();
                // Every detail column, price included, is left-aligned.
                foreach (DevExpress.XtraGrid.Columns.GridColumn item in detailView.Columns)
                {
                    item.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                }
            }
            catch (Exception)
            {
            }
                
        }

        private void ribbon_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Wired to the Export To Excel button. It asks for a folder, opens Excel through Office
        /// interop, writes the selected price list's details under four headers and saves the file
        /// as priceList.csv in that folder. A splash screen is shown during the work and closed on
        /// every path, including failures.
        /// </summary>
        private void barButtonItem_export_excel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                int[] selected_row = gridView_pricelist.GetSelectedRows();

                long price_id = Convert.ToInt64(gridView_pricelist.GetRowCellValue(selected_row[0], "ID"));

                string excelPath = "";
                using (this.xtraFolderBrowserDialog1)
                {
                    // If the dialog is cancelled, excelPath stays empty and the export is skipped
                    // further down.
                    if (this.xtraFolderBrowserDialog1.ShowDialog() == DialogResult.OK)
                    {
                        excelPath = this.xtraFolderBrowserDialog1.SelectedPath;
                    }
                }
                // The splash screen is shown before the empty-path check, which is why the else
                // branch and the catch both close it.
                DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(WaitFormLoading), true, true, false);
                
                int last_index = excelPath.LastIndexOf("\\");
                if (excelPath != "")
                {
                    // Avoids a doubled separator. For "C:\\", last_index is 2 and the length is 3,
                    // so the path becomes "C:\\priceList.csv". For "C:\\Data", last_index is 2 and
                    // the length is 7, so it becomes "C:\\Data\\priceList.csv".
                    if ((last_index + 1) == excelPath.Length)
                    {
                        excelPath += "priceList.csv";
                    }
                    else
                    {
                        excelPath += "\\priceList.csv";
                    }
                    Microsoft.Office.Interop.Excel.Application oXL;
                    Microsoft.Office.Interop.Excel._Workbook oWB;
                    Microsoft.Office.Interop.Excel._Worksheet oSheet;
                    object misvalue = System.Reflection.Missing.Value;

                    // Starts a new Excel process through COM, so Excel must be installed on the
                    // machine.
                    oXL = new Microsoft.Office.Interop.Excel.Application();
                    oWB = (Microsoft.Office.Interop.Excel._Workbook)(oXL.Workbooks.Add(misvalue));
                    // Excel collections are 1-based, so index 1 is the first worksheet of the new
                    // workbook.
                    oSheet = (Microsoft.Office.Interop.Excel.Worksheet)oWB.Worksheets[1];
                    oSheet.Rows.RowHeight = 15;
                    oSheet.Columns[1].ColumnWidth = 55;
                    oSheet.StandardWidth = 17.00;
                    // Row 1 holds the four headers, and detail rows start at row 2.
                    int row_count = 2;
                    oSheet.Cells[1, 1] = "Code";
                    oSheet.Cells[1, 2] = "product";
                    oSheet.Cells[1, 3] = "Unit";
                    oSheet.Cells[1, 4] = "Price";

                    Microsoft.Office.Interop.Excel.Range restRangeFomat = oSheet.get_Range("A1", "A14");
                    restRangeFomat.Cells.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                    DataTable PricelistDataTable = new Reports.DataSet1.PricelistDataTable();
                    int[] selected_rows = gridView_pricelist.GetSelectedRows();
                    // The row handle from the grid is converted to its index in list, so sorting
                    // or filtering the grid does not change which list is read.
                    List<pricelist_item_details> list_price_detials = list[gridView_pricelist.GetDataSourceRowIndex(selected_rows[0])].list;
                    // Toners and units are re-read here instead of using list_toner, so the export
                    // reflects the current global item list.
                    List<item> list_toner_temp = WELTETOR.OBJECT.GlobalData.list_global_item.FindAll(x => x.type == 1 && x.obsolete == false);
                    List<Unit_Toner> item_unit = WELTETOR.DB.UnitTonerDB.get_all_unit_toner();

                    try
                    {
                        // Details are walked from last to first, so the sheet is in reverse order.
                        // For details [a, b, c], row 2 gets c, row 3 gets b and row 4 gets a.
                        for (int i = list_price_detials.Count - 1; i >= 0; i--)
                        {


                            // The leading apostrophe makes Excel keep the code as text, so leading
                            // zeros and long numeric codes stay as typed. If a detail's item_id is
                            // not an active toner, or its unit_id is not a known unit, Find
                            // returns null and the matching cells are left empty, while the row
                            // and its price are still written.
                            oSheet.Cells[row_count, 1] = "'" + (list_toner_temp.Find(x => x.ID == list_price_detials[i].item_id)?.code);
                            oSheet.Cells[row_count, 2] = (list_toner_temp.Find(x => x.ID == list_price_detials[i].item_id)?.description ?? "");
                            oSheet.Cells[row_count, 3] = (item_unit.Find(x => x.ID == list_price_detials[i].unit_id)?.description ?? "");
                            // The price is written as a raw value, without formatting.
                            oSheet.Cells[row_count, 4] = (list_price_detials[i].price);

                            // Any error inside the loop stops writing further rows, and the
                            // workbook is still saved with the rows written so far.
                            row_count++;
                        }

                    }
                    catch (Exception ex)
                    {


                    }
                    // Centres all columns and then fits their widths to the written content.
                    oSheet.Columns.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                    oSheet.Columns.AutoFit();
                    // Saves with the xlWorkbookNormal format to the path built above, then closes
                    // the workbook and quits the Excel process.
                    oWB.SaveAs(excelPath, Microsoft.Office.Interop.Excel.XlFileFormat.xlWorkbookNormal, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlNoChange, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing);
                    oWB.Close();
                    oXL.Quit();
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
                    // The success message ends with the full path of the saved file.
                    DevExpress.XtraEditors.XtraMessageBox.Show(OBJECT.Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "toner_price_list_export_confirmation_message") + excelPath.Trim(), OBJECT.Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "success_message_header"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                }
                else
                {
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
                }
            }
            catch (Exception)
            {
                // Any failure closes the splash screen and ends the export with no message.
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);

            }
        }

        /// <summary>
        /// Wired to the report button. It copies the selected price list's details into a
        /// PricelistDataTable, loads the report file, fills supplier and company parameters, and
        /// opens a preview only when at least one detail row was added.
        /// </summary>
        private void barButtonItem_print_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Columns are filled by position: 0 is the detail ID, 1 the toner description, 2
                // the unit description, 3 the price and 4 the toner code.
                DataTable PricelistDataTable = new Reports.DataSet1.PricelistDataTable();
                int[] selected_row = gridView_pricelist.GetSelectedRows();
                // As in the export, the selected row handle is converted to its index in list, so
                // the report matches the highlighted row whatever the grid's order.
                selected_row[0] = gridView_pricelist.GetDataSourceRowIndex(selected_row[0]);
                List<pricelist_item_details> list_price_detials = list[selected_row[0]].list;
                List<item> list_toner_temp = WELTETOR.OBJECT.GlobalData.list_global_item.FindAll(x => x.type == 1 && x.obsolete == false);
                List<Unit_Toner> item_unit = WELTETOR.DB.UnitTonerDB.get_all_unit_toner();
                try
                {
                    // As in the Excel export, details are walked from last to first, so the rows
                    // are added in reverse order.
                    for (int i = list_price_detials.Count - 1; i >= 0; i--)
                    {
                        System.Data.DataRow newRow = PricelistDataTable.NewRow();

                        newRow[0] = list_price_detials[i].ID;
                        // If an item or unit is not found, its cells are left empty, while the
                        // row and its price are still added.
                        newRow[1] = (list_toner_temp.Find(x => x.ID == list_price_detials[i].item_id)?.description ?? "");
                        newRow[2] = (item_unit.Find(x => x.ID == list_price_detials[i].unit_id)?.description ?? "");
                        newRow[3] = (list_price_detials[i].price);
                        newRow[4] = (list_toner_temp.Find(x => x.ID == list_price_detials[i].item_id)?.code ?? "");
                        PricelistDataTable.Rows.Add(newRow);
                    }

                }
                catch (Exception ex)
                {
                }
                // The loaded report depends on the user's language code, as built in
                // GetReportByName.
                DevExpress.XtraReports.UI.XtraReport report = GetReportByName("");

                // Stops the preview from prompting for parameter values, since they are all set in
                // code below.
                report.RequestParameters = false;
                #region[PSupplier]
                try
                {
                    // Each parameter looks up the supplier whose ID matches the selected price
                    // list's supplier_id. If no supplier matches, or a field is null, the
                    // exception stops this block, and the remaining supplier parameters keep the
                    // values stored in the report file.
                    report.Parameters["P_Name"].Value = list_supplier.Find(x=>x.ID == list[selected_row[0]].supplier_id).contact_name.Trim();
                    report.Parameters["P_City"].Value = list_supplier.Find(x=>x.ID == list[selected_row[0]].supplier_id).city.Trim();
                    report.Parameters["P_Company"].Value = list_supplier.Find(x=>x.ID == list[selected_row[0]].supplier_id).company_name.Trim();
                    report.Parameters["P_Contact_Number"].Value = list_supplier.Find(x=>x.ID == list[selected_row[0]].supplier_id).contact_number.Trim();
                    report.Parameters["P_Country"].Value = list_supplier.Find(x=>x.ID == list[selected_row[0]].supplier_id).country.Trim();
                    report.Parameters["P_Customer_Id"].Value = list_supplier.Find(x=>x.ID == list[selected_row[0]].supplier_id).custom_id.Trim();
                    report.Parameters["P_Email"].Value = list_supplier.Find(x=>x.ID == list[selected_row[0]].supplier_id).email_address.Trim();
                    report.Parameters["P_Fax"].Value = list_supplier.Find(x=>x.ID == list[selected_row[0]].supplier_id).fax.Trim();
                    report.Parameters["P_Region"].Value = list_supplier.Find(x=>x.ID == list[selected_row[0]].supplier_id).region.Trim();
                    report.Parameters["P_Tax_Number"].Value = list_supplier.Find(x=>x.ID == list[selected_row[0]].supplier_id).tax_number.Trim();
                    // Terms is assigned as is, without Trim, unlike the other supplier fields.
                    report.Parameters["P_Terms"].Value = list_supplier.Find(x => x.ID == list[selected_row[0]].supplier_id).terms;
                    report.Parameters["P_Phone"].Value = list_supplier.Find(x => x.ID == list[selected_row[0]].supplier_id).multiple_phone_number.Trim();
                    report.Parameters["P_Pobox"].Value = list_supplier.Find(x => x.ID == list[selected_row[0]].supplier_id).pobox.Trim();
                    
                }
                catch (Exception ex)
                {
                }
                #endregion
                #region[CompanyData]
                // Company data has its own try block, so a failure among the supplier parameters
                // does not skip these.
                try
                {
                    report.Parameters["P_Company_Address"].Value = OBJECT.GlobalData.company_data.address.Trim();
                    report.Parameters["P_Company_Email"].Value = OBJECT.GlobalData.company_data.email.Trim();
                    report.Parameters["P_Company_Mobile"].Value = OBJECT.GlobalData.company_data.mobile.Trim();
                    report.Parameters["P_Company_Name"].Value = OBJECT.GlobalData.company_data.name.Trim();
                    report.Parameters["P_Company_phone"].Value = OBJECT.GlobalData.company_data.phone.Trim();
                    report.Parameters["signature"].Value = OBJECT.GlobalData.company_data.signature.Trim();
                }
                catch (Exception ex)
                {
                }
                #endregion
                report.DataSource = PricelistDataTable;
                // With true, the report pages are built in the background, so the preview can open
                // before every page is ready.
                report.CreateDocument(true);
                // An empty price list produces no preview and no message.
                if (PricelistDataTable.Rows.Count > 0)
                {
                    Docshow dc_show = new Docshow(report);
                    dc_show.Show();
                }

            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Loads a report layout from the Reports subfolder. The file name is
        /// "PricelistTonerReport", then the trimmed language code, then ".repx"; for a language
        /// code "en" that gives PricelistTonerReporten.repx. If loading throws, an empty XtraReport
        /// is returned, so the caller always receives a report object.
        /// </summary>
        private DevExpress.XtraReports.UI.XtraReport GetReportByName(string reportFileName)
        {
            try
            {
                return DevExpress.XtraReports.UI.XtraReport.FromFile(OBJECT.Config.Folder_path + "\\Reports\\PricelistTonerReport" + WELTETOR.OBJECT.GlobalData.lan.Trim() + ".repx", true);
            }
            catch (Exception ex)
            {
                return new DevExpress.XtraReports.UI.XtraReport();
            }
        }

        /// <summary>
        /// Wired to the Search button. Filtering happens inside load_pricelist through the category
        /// editor's value.
        /// </summary>
        private void barButtonItem_search_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.load_pricelist();
        }

        /// <summary>
        /// The components container owns xtraFolderBrowserDialog1, which is created with it in
        /// InitializeComponent, so disposing the container releases that dialog too.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the ribbon, grid and status bar and wires the handlers: Exit to
        /// barButtonItem1_ItemClick, Edit to barButtonItem2_ItemClick, New to
        /// barButtonItem3_ItemClick_1, Delete to barButtonItem4_ItemClick, and Load to
        /// CategoryForm_Load. Column moving and the filter editor are switched off on the master
        /// grid.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TonerPricelistForm));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barButtonItem_exit = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_edit = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_new = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_delete = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_refresh = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_export_excel = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_print = new DevExpress.XtraBars.BarButtonItem();
            this.barEditItem_category = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.barButtonItem_search = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup_exit = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup_operations = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup_category = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup_search = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.gridControl_pricelist = new DevExpress.XtraGrid.GridControl();
            this.gridView_pricelist = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraFolderBrowserDialog1 = new DevExpress.XtraEditors.XtraFolderBrowserDialog(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_pricelist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_pricelist)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.AllowMinimizeRibbon = false;
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.barButtonItem_exit,
            this.barButtonItem_edit,
            this.barButtonItem_new,
            this.barButtonItem_delete,
            this.barButtonItem_refresh,
            this.barButtonItem_export_excel,
            this.barButtonItem_print,
            this.barEditItem_category,
            this.barButtonItem_search});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.Margin = new System.Windows.Forms.Padding(0);
            this.ribbon.MaxItemId = 12;
            this.ribbon.Name = "ribbon";
            this.ribbon.OptionsAnimation.PageCategoryShowAnimation = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox1});
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowCategoryInCaption = false;
            this.ribbon.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.ShowOnMultiplePages;
            this.ribbon.ShowQatLocationSelector = false;
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new System.Drawing.Size(856, 122);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            this.ribbon.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            this.ribbon.Click += new System.EventHandler(this.ribbon_Click);
            // 
            // barButtonItem_exit
            // 
            this.barButtonItem_exit.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.barButtonItem_exit.Caption = "Exit";
            this.barButtonItem_exit.Id = 1;
            this.barButtonItem_exit.ImageOptions.Image = global::WELTETOR.Properties.Resources.cancel_16x16;
            this.barButtonItem_exit.ImageOptions.LargeImage = global::WELTETOR.Properties.Resources.cancel_32x32;
            this.barButtonItem_exit.Name = "barButtonItem_exit";
            this.barButtonItem_exit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // barButtonItem_edit
            // 
            this.barButtonItem_edit.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.barButtonItem_edit.Caption = "Edit";
            this.barButtonItem_edit.Id = 2;
            this.barButtonItem_edit.ImageOptions.Image = global::WELTETOR.Properties.Resources.edit_16x16;
            this.barButtonItem_edit.ImageOptions.LargeImage = global::WELTETOR.Properties.Resources.edit_32x32;
            this.barButtonItem_edit.Name = "barButtonItem_edit";
            this.barButtonItem_edit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // barButtonItem_new
            // 
            this.barButtonItem_new.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.barButtonItem_new.Caption = "New";
            this.barButtonItem_new.Id = 5;
            this.barButtonItem_new.ImageOptions.Image = global::WELTETOR.Properties.Resources.additem_16x16;
            this.barButtonItem_new.ImageOptions.LargeImage = global::WELTETOR.Properties.Resources.additem_32x32;
            this.barButtonItem_new.Name = "barButtonItem_new";
            this.barButtonItem_new.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem3_ItemClick_1);
            // 
            // barButtonItem_delete
            // 
            this.barButtonItem_delete.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.barButtonItem_delete.Caption = "Delete";
            this.barButtonItem_delete.Id = 6;
            this.barButtonItem_delete.ImageOptions.Image = global::WELTETOR.Properties.Resources.removepivotfield_16x16;
            this.barButtonItem_delete.ImageOptions.LargeImage = global::WELTETOR.Properties.Resources.removepivotfield_32x32;
            this.barButtonItem_delete.Name = "barButtonItem_delete";
            this.barButtonItem_delete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem4_ItemClick);
            // 
            // barButtonItem_refresh
            // 
            this.barButtonItem_refresh.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.barButtonItem_refresh.Caption = "Refresh";
            this.barButtonItem_refresh.Id = 7;
            this.barButtonItem_refresh.ImageOptions.Image = global::WELTETOR.Properties.Resources.refresh_16x161;
            this.barButtonItem_refresh.ImageOptions.LargeImage = global::WELTETOR.Properties.Resources.refresh_32x321;
            this.barButtonItem_refresh.Name = "barButtonItem_refresh";
            this.barButtonItem_refresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_refresh_ItemClick);
            // 
            // barButtonItem_export_excel
            // 
            this.barButtonItem_export_excel.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.barButtonItem_export_excel.Caption = "Export To Excel";
            this.barButtonItem_export_excel.Id = 8;
            this.barButtonItem_export_excel.ImageOptions.Image = global::WELTETOR.Properties.Resources.exporttocsv_16x16;
            this.barButtonItem_export_excel.ImageOptions.LargeImage = global::WELTETOR.Properties.Resources.exporttocsv_32x32;
            this.barButtonItem_export_excel.Name = "barButtonItem_export_excel";
            this.barButtonItem_export_excel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_export_excel_ItemClick);
            // 
            // barButtonItem_print
            // 
            this.barButtonItem_print.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.barButtonItem_print.Caption = "Export";
            this.barButtonItem_print.Id = 9;
            this.barButtonItem_print.ImageOptions.Image = global::WELTETOR.Properties.Resources.print_16x164;
            this.barButtonItem_print.ImageOptions.LargeImage = global::WELTETOR.Properties.Resources.print_32x325;
            this.barButtonItem_print.Name = "barButtonItem_print";
            this.barButtonItem_print.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_print_ItemClick);
            // 
            // barEditItem_category
            // 
            this.barEditItem_category.Caption = "Category";
            this.barEditItem_category.Edit = this.repositoryItemComboBox1;
            this.barEditItem_category.EditWidth = 150;
            this.barEditItem_category.Id = 10;
            this.barEditItem_category.Name = "barEditItem_category";
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // barButtonItem_search
            // 
            this.barButtonItem_search.Caption = "Search";
            this.barButtonItem_search.Id = 11;
            this.barButtonItem_search.ImageOptions.Image = global::WELTETOR.Properties.Resources.find_16x163;
            this.barButtonItem_search.ImageOptions.LargeImage = global::WELTETOR.Properties.Resources.find_32x324;
            this.barButtonItem_search.Name = "barButtonItem_search";
            this.barButtonItem_search.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_search_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup_exit,
            this.ribbonPageGroup_operations,
            this.ribbonPageGroup_category,
            this.ribbonPageGroup_search});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // ribbonPageGroup_exit
            // 
            this.ribbonPageGroup_exit.ItemLinks.Add(this.barButtonItem_exit);
            this.ribbonPageGroup_exit.Name = "ribbonPageGroup_exit";
            // 
            // ribbonPageGroup_operations
            // 
            this.ribbonPageGroup_operations.ItemLinks.Add(this.barButtonItem_new);
            this.ribbonPageGroup_operations.ItemLinks.Add(this.barButtonItem_edit);
            this.ribbonPageGroup_operations.ItemLinks.Add(this.barButtonItem_delete);
            this.ribbonPageGroup_operations.ItemLinks.Add(this.barButtonItem_refresh);
            this.ribbonPageGroup_operations.ItemLinks.Add(this.barButtonItem_export_excel);
            this.ribbonPageGroup_operations.ItemLinks.Add(this.barButtonItem_print);
            this.ribbonPageGroup_operations.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.OneRow;
            this.ribbonPageGroup_operations.Name = "ribbonPageGroup_operations";
            // 
            // ribbonPageGroup_category
            // 
            this.ribbonPageGroup_category.ItemLinks.Add(this.barEditItem_category);
            this.ribbonPageGroup_category.Name = "ribbonPageGroup_category";
            this.ribbonPageGroup_category.Text = "ribbonPageGroup3";
            // 
            // ribbonPageGroup_search
            // 
            this.ribbonPageGroup_search.ItemLinks.Add(this.barButtonItem_search);
            this.ribbonPageGroup_search.Name = "ribbonPageGroup_search";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 418);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(856, 31);
            // 
            // gridControl_pricelist
            // 
            this.gridControl_pricelist.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_pricelist.Location = new System.Drawing.Point(0, 122);
            this.gridControl_pricelist.MainView = this.gridView_pricelist;
            this.gridControl_pricelist.MenuManager = this.ribbon;
            this.gridControl_pricelist.Name = "gridControl_pricelist";
            this.gridControl_pricelist.Size = new System.Drawing.Size(856, 296);
            this.gridControl_pricelist.TabIndex = 2;
            this.gridControl_pricelist.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_pricelist});
            // 
            // gridView_pricelist
            // 
            this.gridView_pricelist.GridControl = this.gridControl_pricelist;
            this.gridView_pricelist.Name = "gridView_pricelist";
            this.gridView_pricelist.OptionsCustomization.AllowColumnMoving = false;
            this.gridView_pricelist.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridView_pricelist.OptionsFilter.AllowFilterEditor = false;
            this.gridView_pricelist.MasterRowExpanded += new DevExpress.XtraGrid.Views.Grid.CustomMasterRowEventHandler(this.gridView_pricelist_MasterRowExpanded);
            // 
            // TonerPricelistForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(856, 449);
            this.Controls.Add(this.gridControl_pricelist);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "TonerPricelistForm";
            this.Ribbon = this.ribbon;
            this.RibbonVisibility = DevExpress.XtraBars.Ribbon.RibbonVisibility.Visible;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Toner Pricelist";
            this.Load += new System.EventHandler(this.CategoryForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_pricelist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_pricelist)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
