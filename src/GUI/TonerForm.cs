/*
 * Shows toner items (items whose type is 1) in a DevExpress ribbon grid and lets the user add,
 * edit, delete, import them from Excel, and export them as a report. Load translates the captions,
 * fills list_category with type-1 categories, then calls load_toner_data. That method refreshes
 * the shared GlobalData.list_global_item, filters it into list and binds list to the grid. New,
 * Edit, Refresh and Import reload the grid afterwards; Delete reloads only after a successful
 * delete. list_category drives the category lookup column, category matching during import and
 * category names in the export, and each grid row expands into the toner's suppliers, fetched by
 * its ID.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using WELTETOR.DB;
using WELTETOR.OBJECT;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Microsoft.Office.Interop.Excel;
using DevExpress.XtraReports.UI;
using DevExpress.XtraSplashScreen;
using Object_Json_File = WELTETOR.OBJECT.Object_Json_File;

namespace WELTETOR.GUI
{
    public partial class TonerForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Type-1 categories, filled on Load and reloaded during import whenever a new category is
        /// saved; every category_id-to-description lookup on this form reads this list.
        /// </summary>
        List<Category> list_category = new List<Category>();
        /// <summary>
        /// Toner rows last bound to the grid; the export walks this list directly, so it ignores
        /// any sort or filter the user applied in the grid.
        /// </summary>
        List<item> list = new List<item>();


        public TonerForm()
        {
            InitializeComponent();
        }

        private void barButtonItem3_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// ShowDialog blocks until the entry form closes, so load_toner_data runs only afterwards
        /// and picks up whatever that form saved.
        /// </summary>
        private void barButtonItem3_ItemClick_1(object sender, ItemClickEventArgs e)
        {
            EntryTonerForm f = new EntryTonerForm();
            f.ShowDialog();
            load_toner_data();
        }

        /// <summary>
        /// If any translation call throws, the catch leaves the captions set before it translated
        /// and the rest at their designer text ("Exit", "Edit", and so on).
        /// </summary>
        public void translate_form()
        {
            try
            {
                this.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "toners_name");
                barButtonItem_exit.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "exit");
                barButtonItem_refresh.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "refresh");
                barButtonItem_new.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "add");
                barButtonItem_import.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "import");
                barButtonItem_print.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "export");
                barButtonItem_edit.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "edit");
                barButtonItem_delete.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "delete");
                ribbonPageGroup_exit.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "exit");
                ribbonPageGroup_operations.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "operations");


            }
            catch (Exception) { }

        }

        /// <summary>
        /// Order matters: list_category must be filled before load_toner_data, because the category
        /// column's lookup editor is bound to that list when the grid is loaded.
        /// </summary>
        private void TonerForm_Load(object sender, EventArgs e)
        {
            translate_form();
            list_category = CategoryDB.get_all_category(1);
            load_toner_data();
            load_icon();
            // Any user whose ID is not 500 loses New, Import and Delete; Edit and Refresh stay
            // visible for everyone.
            if (GlobalData.user.ID != 500)
            {
                this.barButtonItem_new.Visibility = BarItemVisibility.Never;
                this.barButtonItem_import.Visibility = BarItemVisibility.Never;
                this.barButtonItem_delete.Visibility = BarItemVisibility.Never;
                // Find returns null when no granted right has the code "print_reports", and in
                // that case Export is hidden too.
                access_rights_assignment access = GlobalData.list_access_right.Find(x => x.access_rights_code == "print_reports");
                if (access == null)
                {
                    this.barButtonItem_print.Visibility = BarItemVisibility.Never;
                }
            }
        }
        /// <summary>
        /// Builds each icon path as Config.Folder_path + "\icon\" + a file name from the icon
        /// class; for a folder path "C:\App" the New icon becomes "C:\App\icon\" followed by
        /// icon._new.
        /// </summary>
        public void load_icon()
        {
            string folderPath = Config.Folder_path + "\\icon\\";

            this.barButtonItem_new.ImageUri.Uri = folderPath + icon._new;
            this.barButtonItem_edit.ImageUri.Uri = folderPath + icon._edit;
            this.barButtonItem_refresh.ImageUri.Uri = folderPath + icon._refresh;
            this.barButtonItem_exit.ImageUri.Uri = folderPath + icon._exit;
            this.barButtonItem_delete.ImageUri.Uri = folderPath + icon._delete;
            this.barButtonItem_import.ImageUri.Uri = folderPath + icon._import_excel;
            this.barButtonItem_print.ImageUri.Uri = folderPath + icon._print_all;

        }
        private void barButtonItem_refresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            load_toner_data();
        }
        /// <summary>
        /// Reloads every item (argument -1) into the shared GlobalData.list_global_item, so other
        /// readers of that global also see fresh data, then keeps only type-1 rows. Columns are
        /// looked up by property name, so the item type must expose each name used below or the
        /// indexer yields null and the next line throws.
        /// </summary>
        public void load_toner_data()
        {
            GlobalData.list_global_item = item_DB.get_all_items(-1);
            list = GlobalData.list_global_item.FindAll(x => x.type == 1);
            gridControlToner.DataSource = list;
            gridViewToner.BestFitColumns();
            gridViewToner.Columns["ID"].Visible = false;
            gridViewToner.Columns["type"].Visible = false;
            gridViewToner.Columns["is_active"].Visible = false;
            // Each VisibleIndex assignment can shift columns already placed, so the final column
            // order comes from this sequence of assignments and not from the numbers alone.
            gridViewToner.Columns["description"].VisibleIndex = 1;
            gridViewToner.Columns["code"].VisibleIndex = 2;
            gridViewToner.Columns["obsolete"].VisibleIndex = 5;
            gridViewToner.Columns["min_order_point"].VisibleIndex = 3;
            gridViewToner.Columns["max_order_point"].VisibleIndex = 4;
            gridViewToner.Columns["category_id"].VisibleIndex = 6;
            gridViewToner.Columns["date_added"].VisibleIndex = 7;
            gridViewToner.Columns["added_by"].VisibleIndex = 8;
            gridViewToner.Columns["description"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "description");
            gridViewToner.Columns["code"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "code");
            gridViewToner.Columns["min_order_point"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "min_order_point");
            gridViewToner.Columns["max_order_point"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "max_order_point"); 
            gridViewToner.Columns["category_id"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "category");
            gridViewToner.Columns["date_added"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "last_action_date");
            gridViewToner.Columns["added_by"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "last_action_by");
            gridViewToner.Columns["obsolete"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "deactivate");


            // Lookup editors make the grid display the category description and the user code
            // while the cell value stays the stored ID; an ID with no match in the data source
            // shows no text.
            RepositoryItemLookUpEdit repositoryItemLookUpEdit2 = new RepositoryItemLookUpEdit();
            repositoryItemLookUpEdit2.DataSource = list_category;
            repositoryItemLookUpEdit2.DisplayMember = "description";
            repositoryItemLookUpEdit2.ValueMember = "ID";
            gridViewToner.Columns["category_id"].ColumnEdit = repositoryItemLookUpEdit2;

            RepositoryItemLookUpEdit repositoryItemLookUpEdit3 = new RepositoryItemLookUpEdit();
            // Users are read from the database again on every reload.
            repositoryItemLookUpEdit3.DataSource = UserDB.get_all_user();
            repositoryItemLookUpEdit3.DisplayMember = "user_code";
            repositoryItemLookUpEdit3.ValueMember = "ID";
            gridViewToner.Columns["added_by"].ColumnEdit = repositoryItemLookUpEdit3;
            // The grid is read-only; changes go through EntryTonerForm via New and Edit.
            gridViewToner.OptionsBehavior.Editable = false;
            gridViewToner.OptionsPrint.AutoWidth = false;
            // Fitting again after the captions change, because translated captions can be wider or
            // narrower than the field names fitted earlier.
            gridViewToner.BestFitColumns();
            // Near alignment is applied to every column, so numeric columns are left-aligned like
            // text.
            foreach (GridColumn item in gridViewToner.Columns)
            {
                item.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            }
            
            
        }

        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Deletes the first selected row. With no selection, rows is empty, rows[0] throws and the
        /// outer catch ends the handler without any message.
        /// </summary>
        private void barButtonItem4_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                int[] rows = this.gridViewToner.GetSelectedRows();
                // The cast needs the ID cell boxed as a long; any other type throws and is
                // swallowed by the outer catch.
                long id = (long)this.gridViewToner.GetRowCellValue(rows[0], this.gridViewToner.Columns["ID"]);
                
                if (id != 0)
                {

                    // Any answer other than No continues to the delete.
                    if (XtraMessageBox.Show(Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "toners_delete_message_warnning"), Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "information_message_header"), MessageBoxButtons.YesNo) != DialogResult.No)
                    {

                        try
                        {
                            // Result codes: above 0 means deleted and triggers a reload; -2 shows
                            // the in-use message; any other value shows the generic error, and the
                            // grid is not reloaded.
                            long res = item_DB.delete_item(Convert.ToInt64(id));

                            if (res > 0)
                            {
                                XtraMessageBox.Show(Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "toners_confirmation_delete_message"), Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "success_message_header"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                                load_toner_data();
                            }
                            else
                            {
                                if (res == -2)
                                {
                                    XtraMessageBox.Show(Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "toners_delete_message_used"), Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "message_error_header"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                                else
                                {
                                    XtraMessageBox.Show(Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "massege_error"), Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "message_error_header"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            }
                        }
                        catch (Exception)
                        {

                        }
                    }

                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Copies the first selected row into a new item and passes it to EntryTonerForm as
        /// edit_item. The casts need exact boxed types: ID and category_id long, min and max
        /// decimal, is_active bool. A null description or code throws on ToString. Any failure ends
        /// silently before the dialog opens. Fields not copied here (type, date_added, added_by)
        /// keep the item type's defaults.
        /// </summary>
        private void barButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                item edit_item = new item();
                int[] rows = this.gridViewToner.GetSelectedRows();


                edit_item.ID = (long)this.gridViewToner.GetRowCellValue(rows[0], this.gridViewToner.Columns["ID"]);

                edit_item.description = this.gridViewToner.GetRowCellValue(rows[0], this.gridViewToner.Columns["description"]).ToString();



                edit_item.min_order_point =  (decimal)this.gridViewToner.GetRowCellValue(rows[0], this.gridViewToner.Columns["min_order_point"]);
                edit_item.max_order_point = (decimal)this.gridViewToner.GetRowCellValue(rows[0], this.gridViewToner.Columns["max_order_point"]);
                edit_item.is_active = (bool)this.gridViewToner.GetRowCellValue(rows[0], this.gridViewToner.Columns["is_active"]);
                edit_item.category_id = (long)this.gridViewToner.GetRowCellValue(rows[0], this.gridViewToner.Columns["category_id"]);
                edit_item.code = this.gridViewToner.GetRowCellValue(rows[0], this.gridViewToner.Columns["code"]).ToString();
                // Convert.ToBoolean also accepts other convertible values here, unlike the direct
                // bool cast used for is_active.
                edit_item.obsolete = Convert.ToBoolean(this.gridViewToner.GetRowCellValue(rows[0], this.gridViewToner.Columns["obsolete"]));

                EntryTonerForm f = new EntryTonerForm();
                f.edit_item = edit_item;
                f.ShowDialog();
                load_toner_data();

            }
            catch (Exception)
            {

            }
        }

        private void gridViewToner_MasterRowExpanding(object sender, MasterRowCanExpandEventArgs e)
        {

        }

        /// <summary>
        /// Supplies the detail rows when a master row is expanded: the toner's suppliers, fetched
        /// by the row's ID. The long cast throws if the ID cell is null or holds another type.
        /// </summary>
        private void gridViewToner_MasterRowGetChildList(object sender, MasterRowGetChildListEventArgs e)
        {

            var id = this.gridViewToner.GetRowCellValue(e.RowHandle, "ID");

            e.ChildList = item_DB.get_supplier_toner((long)id);


        }

        /// <summary>
        /// One relation per row, which is why the detail view is later fetched with relation index
        /// 0.
        /// </summary>
        private void gridViewToner_MasterRowGetRelationCount(object sender, MasterRowGetRelationCountEventArgs e)
        {
            e.RelationCount = 1;
        }

        private void gridViewToner_MasterRowGetLevelDefaultView(object sender, MasterRowGetLevelDefaultViewEventArgs e)
        {
            e.DefaultView = null;

        }


        /// <summary>
        /// Every row reports that it has details before anything is fetched, so each row shows an
        /// expand button; a toner without suppliers expands to an empty detail view.
        /// </summary>
        private void gridViewToner_MasterRowEmpty(object sender, MasterRowEmptyEventArgs e)
        {
            e.IsEmpty = false;
        }




        /// <summary>
        /// Runs after a row expands and the detail view exists. It hides every detail column, then
        /// shows only contact_name and multiple_phone_number. If the detail list lacks either
        /// column, the indexer yields null, the catch swallows the exception, and the columns
        /// hidden so far stay hidden.
        /// </summary>
        private void gridViewToner_MasterRowExpanded(object sender, CustomMasterRowEventArgs e)
        {
            try
            {

                DevExpress.XtraGrid.Views.Grid.GridView gridView = gridViewToner.GetDetailView(e.RowHandle, 0) as DevExpress.XtraGrid.Views.Grid.GridView;
                foreach (GridColumn item in gridView.Columns)
                {
                    item.Visible = false;
                }


                gridView.Columns["contact_name"].Visible = true;
                gridView.Columns["contact_name"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "contact_name");
                gridView.Columns["contact_name"].VisibleIndex = 1;
                gridView.Columns["multiple_phone_number"].VisibleIndex = 2;
                gridView.Columns["multiple_phone_number"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "multiple_phone_number");
                gridView.Columns["multiple_phone_number"].Visible = true;

                gridView.OptionsBehavior.Editable = false;
                gridView.OptionsPrint.AutoWidth = false;
                gridView.OptionsView.ColumnAutoWidth = false;
                gridView.BestFitColumns();

                foreach (GridColumn item in gridView.Columns)
                {
                    // The detail view resets alignment to Default, unlike the master grid, which
                    // forces Near.
                    item.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Default;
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
        /// Imports toners from the first sheet. Each data row is saved on its own as it is read, so
        /// a failure partway through keeps the rows already saved. The grid is reloaded at the end
        /// in every case, including when the dialog is cancelled.
        /// </summary>
        private void barButtonItem1_ItemClick_1(object sender, ItemClickEventArgs e)
        {
            try
            {
                bool suplier_already_exist = false;
                bool error = false;

                string error_rows = "";

                using (openFileDialog1)
                {
                    openFileDialog1.Filter = "Excel Files|*.xls;*.xlsx;*.xlsm;*.csv";
                    openFileDialog1.FilterIndex = 2;
                    openFileDialog1.RestoreDirectory = true;


                    if (openFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        Workbook workbook = null;
                        Microsoft.Office.Interop.Excel.Application excel = null;

                        // The splash is closed after processing, or in the outer catch if an
                        // exception escapes before that point.
                        DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(WaitFormLoading), true, true, false);

                        try
                        {
                            excel = new Microsoft.Office.Interop.Excel.Application();

                            // The third argument opens the workbook read-only, so the import never
                            // writes to the source file.
                            workbook = excel.Workbooks.Open(openFileDialog1.FileName, 0, true, 5, "password", "", true, XlPlatform.xlWindows, "\t", false, false, 0, true, 1, 0);
                            // Excel collections are 1-based, so index 1 is the first sheet.
                            _Worksheet usedSheet = workbook.Sheets[1];
                            Range range = usedSheet.UsedRange;

                            // Cells[j, c] below is relative to the used range's top-left cell, so
                            // if the sheet's data does not start at A1, j and c count from that
                            // corner rather than from sheet row and column 1.
                            int rowCount = range.Rows.Count;
                            int colCount = range.Columns.Count;

                            // j starts at 2, so the range's first row is skipped as a header.
                            for (int j = 2; j <= rowCount; j++)
                            {
                                // Each row gets the current user, type 1, today's date as a
                                // dd/MM/yyyy string, the configured default order points and
                                // active status.
                                item it = new item();
                                it.added_by = GlobalData.user.ID;
                                it.type = 1;
                                it.date_added = DateTime.Now.ToString("dd/MM/yyyy");
                                it.max_order_point = (decimal)Config.default_max_order_point;
                                it.min_order_point = (decimal)Config.default_min_order_point;
                                it.is_active = true;

                                string description = "";
                                try
                                {
                                    // Column 3 is the description, column 2 the code and column 1
                                    // the category name. Value2 returns the raw cell value, so a
                                    // numeric code cell comes back as a double and is converted
                                    // with ToString, for example 1234.0 becomes "1234".
                                    it.description = ((dynamic)range.Cells[j, 3]).Value2 != null ? ((dynamic)range.Cells[j, 3]).Value2.ToString() : "";
                                    it.code = ((dynamic)range.Cells[j, 2]).Value2 != null ? ((dynamic)range.Cells[j, 2]).Value2.ToString() : "";
                                    description = ((dynamic)range.Cells[j, 1]).Value2 != null ? ((dynamic)range.Cells[j, 1]).Value2.ToString() : ""; // Category
                                }
                                catch (Exception)
                                {
                                    // A read failure blanks the row, so it is skipped by the check
                                    // below, and sets error, so the final message is the error one
                                    // rather than success.
                                    it.description = "";
                                    it.code = "";
                                    error = true;
                                }


                                // Category names are matched by exact, case-sensitive string
                                // equality against list_category.
                                Category cat = list_category.Find(x => x.description == description);
                                if (cat != null)
                                {
                                    it.category_id = cat.ID;
                                }
                                else if (description != "")
                                {
                                    Category c = new Category();
                                    c.added_by = GlobalData.user.ID;
                                    c.date_added = DateTime.Now.ToString("dd/MM/yyyy");
                                    c.description = description;
                                    c.is_active = true;
                                    c.ID = 0;
                                    c.type = 1;
                                    // save_category returns the new ID, which becomes the item's
                                    // category. Reloading list_category lets later rows with the
                                    // same name match it instead of creating another category.
                                    c.ID = CategoryDB.save_category(c);
                                    it.category_id = c.ID;
                                    list_category = CategoryDB.get_all_category(1);
                                }

                                // Both code and description must be non-blank after trimming, or
                                // the row is not saved.
                                if (it.code.Trim() != "" && it.description.Trim() != "")
                                {
                                    // Only the result -2, which marks an already existing toner,
                                    // is checked; other results are not inspected.
                                    long save = item_DB.save_item(it);
                                    if (save == -2)
                                    {
                                        suplier_already_exist = true;
                                    }

                                }
                                else
                                {
                                    // Rows are recorded counting from the first data row: range
                                    // row 5 is appended as "4,".
                                    error_rows += (j - 1) + ",";
                                }

                            }
                            // Forces collection of the COM wrappers created inside the loop so
                            // their references are released before the workbook is closed and
                            // Excel is told to quit.
                            GC.Collect();
                            GC.WaitForPendingFinalizers();
                            workbook.Close(Type.Missing, Type.Missing, Type.Missing);
                            excel.Quit();
                        }
                        catch (Exception ex)
                        {
                            // On failure, Excel is shut down only for the objects that were
                            // actually created, and the error flag is set.
                            if (workbook != null)
                            {
                                workbook.Close(Type.Missing, Type.Missing, Type.Missing);
                            }
                            if (excel != null)
                            {
                                excel.Quit();
                            }
                            error = true;
                        }
                        SplashScreenManager.CloseForm(false);

                        // An error takes precedence over the already-exists warning, which in turn
                        // replaces the success message.
                        if (error)
                        {
                            XtraMessageBox.Show(Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "massege_error"), Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "message_error_header"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            if (!suplier_already_exist)
                            {
                                XtraMessageBox.Show(Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "toners_confirmation_save_message"), Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "success_message_header"), MessageBoxButtons.OK, MessageBoxIcon.Information);

                            }
                            else
                            {
                                XtraMessageBox.Show(Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "toners_warning_toner_already_exist"), Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "information_message_header"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }

                    }



                }
            }
            catch (Exception)
            {
                SplashScreenManager.CloseForm(false);
            }
            load_toner_data();
        }

        /// <summary>
        /// Fills the report's typed table by column position: ID, description, code, category name,
        /// min and max order point. The category cell is a single space when no category matches.
        /// An exception inside the loop stops the filling and keeps the rows added so far.
        /// </summary>
        private void barButtonItem_print_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                System.Data.DataTable dTable_result = new WELTETOR.Reports.DataSet1.ItemDataTable();
                try
                {
                    for (int i = 0; i < list.Count; i++)
                    {
                        DataRow dr = dTable_result.NewRow();


                        dr[0] = list[i].ID;
                        dr[1] = list[i].description;
                        dr[2] = list[i].code;
                        dr[3] = list_category.Find(x => x.ID == list[i].category_id) != null ? list_category.Find(x => x.ID == list[i].category_id).description : " ";
                        dr[4] = list[i].min_order_point;
                        dr[5] = list[i].max_order_point;



                        dTable_result.Rows.Add(dr);
                    }
                }
                catch (Exception) { }

                // Company details go into named report parameters. A missing parameter or a null
                // company field throws and skips the assignments after it, and the report still
                // renders.
                XtraReport report = GetReportByName("");
                Company co = CompanyDB.get_data();
                try
                {
                    report.Parameters["P_Company_Address"].Value = co.address.Trim();
                    report.Parameters["P_Company_Email"].Value = co.email.Trim();
                    report.Parameters["P_Company_Mobile"].Value = co.mobile.Trim();
                    report.Parameters["P_Company_Name"].Value = co.name.Trim();
                    report.Parameters["P_Company_phone"].Value = co.phone.Trim();
                    report.Parameters["signature"].Value = co.signature.Trim();
                }
                catch (Exception)
                { }


                report.DataSource = dTable_result;
                report.CreateDocument(true);
                // The document is always built, but the preview window opens only when at least
                // one row was exported.
                if (dTable_result.Rows.Count > 0)
                {
                    Docshow doc = new Docshow(report);
                    doc.Show();
                }

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Picks the report file by the current language code: with lan "en" the path is
        /// Config.Folder_path + "\Reports\TonerReporten.repx". If loading fails it returns an empty
        /// XtraReport rather than null. That report has no parameters, so the export's parameter
        /// assignments throw and are swallowed by their catch.
        /// </summary>
        private XtraReport GetReportByName(string reportFileName)
        {
            try
            {
                XtraReport report = XtraReport.FromFile(Config.Folder_path + "\\Reports\\TonerReport" + GlobalData.lan.Trim() + ".repx", true);
                return report;
            }
            catch (Exception)
            {
                return new XtraReport();
            }
        }


    }
}
