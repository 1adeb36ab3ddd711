/*
 * Lets the user pick a non-obsolete item of type 2, optionally limit it to a date range, and see
 * that item's statement rows in a read-only grid. It can also export those rows to a report. Load
 * translates the captions and sets the default dates, then fills list_types and list_sundry and
 * binds list_sundry to the search lookup. Search casts the lookup's value to an item and calls
 * load_statment_sundry, which stores the query result in the shared list field and binds a sorted
 * copy to the grid. Export reads that same list field and looks up names in list_sundry and
 * list_types, so it only holds rows from the last successful search.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using Object_Json_File = WELTETOR.OBJECT.Object_Json_File;

namespace WELTETOR.GUI
{
    public partial class Sundry_Statment_Form : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Items of type 2 that are not obsolete, filled on Load. It is the lookup's data source
        /// and gives the export its item descriptions.
        /// </summary>
        List<OBJECT.item> list_sundry = new List<OBJECT.item>();
        /// <summary>
        /// Transaction types loaded on Load. The grid's type column and the export both use it to
        /// turn a type ID into its description.
        /// </summary>
        List<OBJECT.Object_Tables_DB.Transaction_Type> list_types = new List<OBJECT.Object_Tables_DB.Transaction_Type>();
        /// <summary>
        /// Raw rows from the last load_statment_sundry call. It is empty until a search succeeds,
        /// and export then has no rows.
        /// </summary>
        List<OBJECT.sundry_statment> list = new List<OBJECT.sundry_statment>();
        public Sundry_Statment_Form()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Exit button handler; it closes the form.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Sets the form, button, edit-item and group captions by translation key. Any exception is
        /// swallowed, so captions set after the failing key keep their designer text.
        /// </summary>
        public void translate_form()
        {
            try
            {
                this.Text = OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "sundry_statment");
                barButtonItem_exit.Caption = OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "exit");
                barButtonItem_search.Caption = OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "search");
                barButtonItem_print.Caption = OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "export");
                barEditItem_frm_date.Caption = OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "frm_date");
                barEditItem_to_date.Caption = OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "to_date");
                barEditItem_sundry.Caption = OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "sundry");
                ribbonPageGroup_exit.Text= OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "exit");
                ribbonPageGroup_date.Text = OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "date");
                ribbonPageGroup_sundry.Text = OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "sundry");
                ribbonPageGroup_search.Text = OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "search");
                barEditItem2.Caption= OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "sundry");



            }
            catch (Exception ex)
            {
            }
        }
        
        /// <summary>
        /// Runs in this order: captions, default filter values, icons, then data. The default range
        /// runs from 30 days before now up to now, with the date check box ticked.
        /// </summary>
        private void InventoryForm_Load(object sender, EventArgs e)
        {
            translate_form();
            barEditItem_frm_date.EditValue = DateTime.Now.AddDays(-30);
            barEditItem_to_date.EditValue = DateTime.Now;
            // This value becomes the with_date argument of the statement query.
            barEditItem_withdate.EditValue = true;
            load_icon();
            list_types = DB.Transaction_Type_DB.get_type_transacctions();
            list_sundry = OBJECT.GlobalData.list_global_item.FindAll(x => x.type == 2 && x.obsolete == false);
            // Starts the picker with a blank string rather than an item, so Search before any pick
            // fails the cast and resets the value.
            barEditItem2.EditValue = "";
            try
            {
                if (list_sundry != null)
                {
                    foreach (var item in list_sundry)
                    {
                        repositoryItemSearchLookUpEdit1.DataSource = list_sundry;
                    }
                    // The picker shows descriptions and code columns; with no value member its
                    // value is the picked item itself, which Search casts to item.
                    repositoryItemSearchLookUpEdit1.DisplayMember = "description";
                    repositoryItemSearchLookUpEdit1.ValueMember = "";
                    // Only these two columns are added to the popup grid. Their captions are
                    // translated just below.
                    repositoryItemSearchLookUpEdit1.View.Columns.AddField("description").Visible = true;
                    repositoryItemSearchLookUpEdit1.View.Columns.AddField("code").Visible = true;


                    repositoryItemSearchLookUpEdit1.View.Columns["description"].Caption = OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "description");
                    repositoryItemSearchLookUpEdit1.View.Columns["code"].Caption = OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "code");
                }
            }

            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Points the search, exit and export buttons at image files under
        /// Config.Folder_path\icon\, with file names taken from OBJECT.icon.
        /// </summary>
        public void load_icon()
        {
            string icon_path = OBJECT.Config.Folder_path + @"\icon\";
            barButtonItem_search.ImageUri.Uri = icon_path + @"" + OBJECT.icon._search;
            barButtonItem_exit.ImageUri.Uri = icon_path + @"" + OBJECT.icon._exit;
            barButtonItem_print.ImageUri.Uri = icon_path + @"" + OBJECT.icon._print_all;
        }
        /// <summary>
        /// Shows a wait form, reads the filter values, queries the statement, binds and formats the
        /// grid, then closes the wait form.
        /// </summary>
        public void load_statment_sundry(long sundry_id)
        {
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(WaitFormLoading), true, true, false);
            DateTime dt_from = default(DateTime);
            DateTime dt_to = default(DateTime);
            bool with_date = false;
            // A picked date keeps only its day part (midnight). An empty or null date becomes the
            // current moment, including its time of day.
            if (barEditItem_frm_date.EditValue != null && barEditItem_frm_date.EditValue.ToString() != "")
                dt_from = Convert.ToDateTime(barEditItem_frm_date.EditValue).Date;
            else
                dt_from = DateTime.Now;
            if (barEditItem_to_date.EditValue != null && barEditItem_to_date.EditValue.ToString() != "")
                dt_to = Convert.ToDateTime(barEditItem_to_date.EditValue).Date;
            else
                dt_to = DateTime.Now;
            // Convert.ToBoolean turns a null value into false, so an untouched check box would
            // query without the date range.
            with_date = Convert.ToBoolean(barEditItem_withdate.EditValue);
            // Both dates are converted with Utilities.ConvertToTimestamp before they go to the
            // query.
            list = DB.sundry_statment_Db.get_sundry_statment(sundry_id, with_date, OBJECT.Utilities.ConvertToTimestamp(dt_from), OBJECT.Utilities.ConvertToTimestamp(dt_to));
            // Sorts by ID, highest first. The grid gets this copy, while list keeps the order the
            // query returned.
            List<OBJECT.sundry_statment> list_filter = list.OrderByDescending(x => x.ID).ThenBy(x => x.ID).ToList();
            // Binding makes columns from sundry_statment's properties. The Columns[...] lookups
            // below rely on those exact names; a missing name yields null and throws.
            gridControl_category.DataSource = list_filter;
            gridView_category.BestFitColumns();
            gridView_category.Columns["ID"].Visible = false;
            gridView_category.Columns["sundry"].Caption = OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "sundry");
            gridView_category.Columns["date"].Caption = OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "last_action_date");
            gridView_category.Columns["current_amount"].Caption = OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "current_amount");
            gridView_category.Columns["previous_amount"].Caption = OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "previous_amount");
            gridView_category.Columns["transaction_code"].Visible = false;
            gridView_category.Columns["transaction_type"].Caption = OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "type");

            gridView_category.OptionsBehavior.Editable = false;

            // A new lookup editor is made on each search. It shows the item description for the
            // item ID in the sundry column, using the same type-2, non-obsolete filter as Load.
            DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit sundry_edit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            sundry_edit.DataSource = OBJECT.GlobalData.list_global_item.FindAll(X=> X.type==2 && X.obsolete== false);
            sundry_edit.DisplayMember = "description";
            sundry_edit.ValueMember = "ID";
            gridView_category.Columns["sundry"].ColumnEdit = sundry_edit;

            // Shows each transaction type ID as its description from list_types.
            DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit type_edit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            type_edit.DataSource = list_types;
            type_edit.DisplayMember = "description";
            type_edit.ValueMember = "ID";
            gridView_category.Columns["transaction_type"].ColumnEdit = type_edit;
            gridView_category.BestFitColumns();


            // Left-aligns every column, including the numeric amounts.
            foreach (DevExpress.XtraGrid.Columns.GridColumn c in gridView_category.Columns)
            {
                c.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            }

            gridView_category.Columns["sundry"].OptionsColumn.AllowEdit = false;

            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
        }

        private void barButtonItem_refresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void ribbon_Click(object sender, EventArgs e)
        {

        }

        private void barEditItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// Because ValueMember is empty, EditValue is the picked item object itself. A blank string
        /// fails the cast and null fails at item.ID. Both land in the catch, which clears the
        /// picker and loads nothing.
        /// </summary>
        private void barButtonItem_search_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                OBJECT.item item = (OBJECT.item)barEditItem2.EditValue;
                load_statment_sundry(item.ID);
            }
            catch (Exception ex)
            {
                barEditItem2.EditValue = "";
            }
            
        }

        private void barEditItem1_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// Export runs only when the user has the print_reports access right or the user ID is 500.
        /// Otherwise the click does nothing.
        /// </summary>
        private void barButtonItem_print_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            OBJECT.access_rights_assignment access = OBJECT.GlobalData.list_access_right.Find(x => x.access_rights_code == "print_reports");
            if (access != null || OBJECT.GlobalData.user.ID==500)
            {
                System.Data.DataTable db = new WELTETOR.Reports.DataSet1.SundryStatmentDataTable();
                try
                {
                    // Walks list from its last row to its first, in query order, not the grid's
                    // sorted order.
                    for (int i = list.Count - 1; i >= 0; i--)
                    {
                        System.Data.DataRow dr = db.NewRow();
                        // The cells follow the SundryStatmentDataTable column order: item, current
                        // amount, previous amount, date, code, type. If an item or type ID is not
                        // found, Find returns null and the catch ends the loop, keeping only the
                        // rows added before it.
                        dr[0] = list_sundry.Find(x => x.ID == list[i].sundry).description.Trim();
                        dr[1] = list[i].current_amount;
                        dr[2] = list[i].previous_amount;
                        // The statement's date is text in dd/MM/yyyy, read as such whatever the culture.
                        dr[3] = DateTime.ParseExact(list[i].date, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                        dr[4] = list[i].transaction_code.ToString();
                        dr[5] = list_types.Find(x => x.ID == list[i].transaction_type).description.Trim();
                        db.Rows.Add(dr);

                    }
                }
                catch (Exception ex)
                { }
                // The name argument is not used; the report always comes from the fixed file.
                DevExpress.XtraReports.UI.XtraReport report = GetReportByName("");
                try
                {
                    report.RequestParameters = false;
                    // A missing parameter or null company field throws, and the catch skips every
                    // assignment after it.
                    report.Parameters["P_Company_Address"].Value = OBJECT.GlobalData.company_data.address.Trim();
                    report.Parameters["P_Company_Email"].Value = OBJECT.GlobalData.company_data.email.Trim();
                    report.Parameters["P_Company_Mobile"].Value = OBJECT.GlobalData.company_data.mobile.Trim();
                    report.Parameters["P_Company_Name"].Value = OBJECT.GlobalData.company_data.name.Trim();
                    report.Parameters["P_Company_phone"].Value = OBJECT.GlobalData.company_data.phone.Trim();
                    report.Parameters["signature"].Value = OBJECT.GlobalData.company_data.signature.Trim();
                }
                catch (Exception ex)
                { }
                report.DataSource = db;

                // The document is always built, but the preview dialog opens only when at least
                // one row was added.
                report.CreateDocument(true);

                if (db.Rows.Count > 0)
                {
                    Docshow showResult = new Docshow(report);
                    showResult.ShowDialog();
                }
            }
            
        }
        
        /// <summary>
        /// Loads Reports\SundryStatment.repx under Config.Folder_path. On any failure it returns an
        /// empty report, whose parameter assignments then fall into the caller's catch.
        /// </summary>
        private DevExpress.XtraReports.UI.XtraReport GetReportByName(string reportFileName)
        {
            try
            {
                return DevExpress.XtraReports.UI.XtraReport.FromFile(OBJECT.Config.Folder_path+@"\Reports\SundryStatment.repx", true);
            }
            catch (Exception ex)
            {
                return new DevExpress.XtraReports.UI.XtraReport();
            }
        }
    }
}
