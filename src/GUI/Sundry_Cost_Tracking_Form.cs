/*
 * Lets the user pick a sundry item (global items of type 2 that are not obsolete) and a date
 * range, loads that item's cost-tracking rows from the database into the grid, and exports the
 * grid's current rows to a report. The Load handler must run first: it fills list_sundry and
 * list_unit, which feed the lookup editors and are later used by the export to turn item and unit
 * IDs into descriptions. The search button reads the selected item and calls load_cost_tracking,
 * which stores its result in list and binds it to the grid. The export reads rows back from the
 * grid view, not from list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraSplashScreen;
using WELTETOR.OBJECT;
using WELTETOR.DB;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraReports.UI;
using Object_Json_File = WELTETOR.OBJECT.Object_Json_File;
namespace WELTETOR.GUI
{
    public partial class Sundry_Cost_Tracking_Form : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Sundry items offered in the lookup, and used by the export to resolve item_id to a
        /// description.
        /// </summary>
        private List<item> list_sundry = new List<item>();
        /// <summary>
        /// All sundry units, used both as the grid's unit lookup source and by the export to
        /// resolve item_unit to a description.
        /// </summary>
        private List<Unit_Sundry> list_unit = new List<Unit_Sundry>();
        /// <summary>
        /// Rows from the last cost-tracking query, bound to the grid.
        /// </summary>
        private List<item_cost_tracking> list = new List<item_cost_tracking>();

        public Sundry_Cost_Tracking_Form()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wired in the designer to the Exit ribbon button.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }




        /// <summary>
        /// Replaces the captions with translated text for the current language file. A failure in
        /// any lookup is swallowed, so that caption and all later ones keep their previous text.
        /// </summary>
        public void translate_form()
        {
            try
            {
                this.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "sundry_cost_tracking");
                this.barButtonItem_exit.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "exit");
                this.barButtonItem_search.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "search");
                this.barButtonItem_print.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "export");
                this.barEditItem_frm_date.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "frm_date");
                this.barEditItem_to_date.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "to_date");
                this.barEditItem_sundry.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "sundry");
                this.ribbonPageGroup_operations.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "operations");
                this.ribbonPageGroup_date.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "date");
                this.ribbonPageGroup_exit.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "exit");
                this.ribbonPageGroup_sundry.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "sundry");
            }
            catch (Exception) { }
        }


        /// <summary>
        /// Order matters: captions are translated first, then the date filter defaults to the last
        /// 30 days with the date checkbox on, so a search opened on day D covers D-30 through now.
        /// </summary>
        private void InventoryForm_Load(object sender, EventArgs e)
        {
            translate_form();
            barEditItem_frm_date.EditValue = DateTime.Now.AddDays(-30);
            barEditItem_to_date.EditValue = DateTime.Now;
            barEditItem_withdate.EditValue = true;
            load_icon();
            list_sundry = GlobalData.list_global_item.FindAll(x => x.type == 2 &&x.obsolete==false);
            list_unit = UnitSundryDB.get_all_unit_sundry();
            // Starts with no selection, so pressing search before choosing an item fails the cast
            // in the search handler and is reset there.
            barEditItem_sundry.EditValue = "";
            try
            {
                if (list_sundry != null)
                {
                    foreach (item sundary in list_sundry)
                    {
                        repositoryItemSearchLookUpEdit1.DataSource = list_sundry;
                        
                    }

                    // With an empty ValueMember the editor's value is the selected item object
                    // itself, which is what the search handler casts to item.
                    repositoryItemSearchLookUpEdit1.DisplayMember = "description";
                    repositoryItemSearchLookUpEdit1.ValueMember = "";
                    repositoryItemSearchLookUpEdit1.View.Columns.AddField("description").Visible = true;
                    repositoryItemSearchLookUpEdit1.View.Columns.AddField("code").Visible = true;
                    repositoryItemSearchLookUpEdit1.View.Columns["description"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "description");
                    repositoryItemSearchLookUpEdit1.View.Columns["code"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "code");

                }
            }
            catch (Exception) { }
            // For any user whose ID is not 500, the export button is hidden unless the user's
            // access rights include "print_reports".
            if (GlobalData.user.ID != 500)
            {
                access_rights_assignment access_rights_assignment = GlobalData.list_access_right.Find(x => x.access_rights_code == "print_reports");
                if (access_rights_assignment == null)
                {
                    barButtonItem_print.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }
            }

        }

        /// <summary>
        /// Points the ribbon buttons at icon files under the configured folder's icon subfolder.
        /// </summary>
        public void load_icon()
        {
            String icon_path = Config.Folder_path + "\\icon\\";
            barButtonItem_search.ImageUri.Uri = icon_path + icon._search;
            barButtonItem_exit.ImageUri.Uri = icon_path + icon._exit;
            barButtonItem_print.ImageUri.Uri = icon_path + icon._print_all;
        }

        /// <summary>
        /// Queries cost-tracking rows for one item while a wait form is shown. An empty date editor
        /// falls back to today, and .Date drops the time part, so a from-date picked at 14:30
        /// becomes midnight of that day. Both dates are converted to timestamps before the query.
        /// </summary>
        public void load_cost_tracking(long sundry_id)
        {
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(WaitFormLoading), true, true, false); DateTime frm_date;
            DateTime to_date;
            frm_date = default(DateTime); to_date = default(DateTime);
            bool with_date = false;
            if (this.barEditItem_frm_date.EditValue != null && this.barEditItem_frm_date.EditValue.ToString() != "")
                frm_date = Convert.ToDateTime(this.barEditItem_frm_date.EditValue).Date;
            else
                frm_date = DateTime.Now;
            if (this.barEditItem_to_date.EditValue != null && this.barEditItem_to_date.EditValue.ToString() != "")
                to_date = Convert.ToDateTime(this.barEditItem_to_date.EditValue).Date;
            else
                to_date = DateTime.Now;
            // A null checkbox value converts to false.
            with_date = Convert.ToBoolean(this.barEditItem_withdate.EditValue);

            list = item_cost_tracking_DB.get_item_costtracking(sundry_id, with_date, Utilities.ConvertToTimestamp(frm_date), Utilities.ConvertToTimestamp(to_date));

             
            this.gridControl_category.DataSource = list;

            this.gridView_category.BestFitColumns();
            if (list != null)
            {
                try
                {
                    // Captions and lookups are keyed on the property names of item_cost_tracking;
                    // any missing column throws and skips the rest of this block silently.
                    this.gridView_category.Columns["item_id"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "sundry");
                    this.gridView_category.Columns["item_code"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "code");
                    this.gridView_category.Columns["item_unit"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "unit");
                    this.gridView_category.Columns["price"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "price");
                    this.gridView_category.Columns["date"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "date");

                    gridView_category.OptionsBehavior.Editable = false;
                    // Shows the item description in place of the raw item_id by matching on ID
                    // against the same type 2, non-obsolete filter used for list_sundry.
                    RepositoryItemLookUpEdit item_id = new RepositoryItemLookUpEdit();
                    item_id.DataSource = GlobalData.list_global_item.FindAll(x => x.type == 2 && x.obsolete == false);
                    item_id.DisplayMember = "description";
                    item_id.ValueMember = "ID";
                    this.gridView_category.Columns["item_id"].ColumnEdit = item_id;

                    // Shows the unit description in place of item_unit by matching on ID in
                    // list_unit.
                    RepositoryItemLookUpEdit item_unit_id = new RepositoryItemLookUpEdit();
                    item_unit_id.DataSource = list_unit;
                    item_unit_id.DisplayMember = "description";
                    item_unit_id.ValueMember = "ID";
                    this.gridView_category.Columns["item_unit"].ColumnEdit = item_unit_id;

                    gridView_category.BestFitColumns();
                    foreach (DevExpress.XtraGrid.Columns.GridColumn column in this.gridView_category.Columns)
                        column.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                }
                catch (Exception)
                {
                }
            }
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
        /// A string EditValue, such as the empty default, fails the cast, and a null value fails on
        /// .ID; either exception clears the selection instead of loading.
        /// </summary>
        private void barButtonItem_search_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                item sundry_selected = (item)barEditItem_sundry.EditValue;
                load_cost_tracking(sundry_selected.ID);
            }
            catch (Exception)
            {
                barEditItem_sundry.EditValue = "";
            }

        }

        /// <summary>
        /// Builds the report table from the rows the grid view currently shows, so grid filtering
        /// affects the export.
        /// </summary>
        private void barButtonItem_print_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            System.Data.DataTable dt = new Reports.DataSet1.ItemCostTrackingDataTable();
            XtraReport xtraReport;
            try
            {
                List<item_cost_tracking> data_after_filter = new List<item_cost_tracking>();
                // GetRow by visible index follows the view's current sort and filter, not the
                // order of list.
                for (int i = 0; i < this.gridView_category.RowCount; i++)
                {
                    item_cost_tracking currentRow = (this.gridView_category.GetRow(i)) as item_cost_tracking;
                    data_after_filter.Add(currentRow);
                }
                DataRow row;
                // Rows are copied in reverse, so grid rows A, B, C become table rows C, B, A. The
                // try surrounds the whole loop, so the first row whose item or unit is not found
                // in the lists stops the copy, keeping the rows added so far.
                for (int i = data_after_filter.Count - 1; i >= 0; i--)
                {
                    row = dt.NewRow();
                    row[0] = list_sundry.Find(x => x.ID == data_after_filter[i].item_id).description.Trim();
                    row[1] = data_after_filter[i].item_code;
                    row[2] = list_unit.Find(x=>x.ID == data_after_filter[i].item_unit).description.Trim();
                    row[3] = data_after_filter[i].price;
                    row[4] = Convert.ToDateTime(data_after_filter[i].date);
                    dt.Rows.Add(row);

                }

            }
            catch (Exception) { }
            // The argument is not used; the report file is chosen by language inside
            // GetReportByName.
            xtraReport = GetReportByName("");
            try
            {
                // Turns off the parameter prompt and fills the company fields. A missing parameter
                // or null company value skips the remaining assignments.
                xtraReport.RequestParameters = false;
                xtraReport.Parameters["P_Company_Address"].Value = GlobalData.company_data.address.Trim();
                xtraReport.Parameters["P_Company_Email"].Value = GlobalData.company_data.email.Trim();
                xtraReport.Parameters["P_Company_Mobile"].Value = GlobalData.company_data.mobile.Trim();
                xtraReport.Parameters["P_Company_Name"].Value = GlobalData.company_data.name.Trim();
                xtraReport.Parameters["P_Company_phone"].Value = GlobalData.company_data.phone.Trim();
                xtraReport.Parameters["signature"].Value = GlobalData.company_data.signature.Trim();
            }
            catch (Exception) { }
            xtraReport.DataSource = dt;
            xtraReport.CreateDocument(true);
            // The preview window opens only when at least one row was copied.
            if (dt.Rows.Count > 0)
            {
                Docshow form = new Docshow(xtraReport);
                form.Show();
            }
        }
        /// <summary>
        /// Loads the report layout for the current language, e.g. language "EN" gives
        /// Item_CostTrackingEN.repx under the Reports folder. Any load failure returns an empty
        /// report, so callers always get a non-null instance.
        /// </summary>
        private XtraReport GetReportByName(string reportFileName)
        {
            try
            {
                return XtraReport.FromFile(Config.Folder_path + "\\Reports\\" + "Item_CostTracking" + GlobalData.lan.Trim() + ".repx", true);
            }
            catch (Exception)
            {
                return new XtraReport();
            }
        }




    }
}
