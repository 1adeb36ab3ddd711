/*
 * A ribbon form where the user picks a toner and an optional date range, loads that toner's
 * cost-tracking records into a read-only grid, and exports the visible rows to a report. On load
 * it translates captions, sets a default 30-day range, fills the toner pickers from the global
 * item list and loads the unit list. Search casts the picked toner and calls load_cost_tracking,
 * which fills the grid and attaches lookup editors so ids show as descriptions. Export reads rows
 * back from the grid view, resolves ids through the same toner and unit lists, and passes them to
 * a report loaded from a language-specific file.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraSplashScreen;
using WELTETOR.Reports;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using WELTETOR.DB;
using WELTETOR.OBJECT;
using Object_Json_File = WELTETOR.OBJECT.Object_Json_File;

namespace WELTETOR.GUI
{
    public partial class Toner_Cost_Tracking_Form : RibbonForm
    {
        /// <summary>
        /// Toners of type 1 that are not obsolete. They feed both pickers and turn item_id into a
        /// name at export.
        /// </summary>
        List<item> list_toner = new List<item>();
        /// <summary>
        /// Units from UnitTonerDB. The grid's item_unit editor and the export both resolve unit ids
        /// against this list.
        /// </summary>
        List<Unit_Toner> list_unit = new List<Unit_Toner>();
        /// <summary>
        /// Holds the last query result, which is also bound as the grid's DataSource.
        /// </summary>
        List<item_cost_tracking> list = new List<item_cost_tracking>();

        public Toner_Cost_Tracking_Form()
        {
            InitializeComponent();

        }

        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Sets each caption from its translation key in order. If any lookup throws, the empty
        /// catch stops there, so later items keep their designer text.
        /// </summary>
        public void translate_form()
        {
            try
            {
                this.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "toner_cost_tracking");
                barButtonItem_exit.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "exit");
                barButtonItem_search.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "search");
                barButtonItem_print.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "export");
                barEditItem_frm_date.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "frm_date");
                barEditItem_to_date.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "to_date");
                barEditItem_toner_it.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "toner");
                ribbonPageGroup_search.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "search");
                ribbonPageGroup_toner.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "toner");
                ribbonPageGroup_date.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "date");
                ribbonPageGroup_exit.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "exit");
            }
            catch (Exception) { }
        }
        private void InventoryForm_Load(object sender, EventArgs e)
        {
            translate_form();
            // From Date defaults to 30 days before now and the date checkbox starts ticked, so a
            // first search covers the last month.
            this.barEditItem_frm_date.EditValue = DateTime.Now.AddDays(-30);
            this.barEditItem_to_date.EditValue = DateTime.Now;
            this.barEditItem_withdate.EditValue = true;

            load_icon();

            // load_cost_tracking applies the same filter again for the grid's item_id editor.
            list_toner = GlobalData.list_global_item.FindAll(x => x.type == 1 && x.obsolete == false);
            list_unit = UnitTonerDB.get_all_unit_toner();

            foreach (var it in list_toner)
            {
                repositoryItemComboBox1.Items.Add(it);
            }

            // Users other than ID 500 see Export only if they hold the print_reports access right.
            // Without it the button is hidden.
            if (GlobalData.user.ID != 500)
            {
                var _check = GlobalData.list_access_right.Find(x => x.access_rights_code == "print_reports");
                if (_check == null)
                {
                    barButtonItem_print.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }
            }
            // An empty string means no toner is picked. Search's cast to item fails on it, and the
            // catch there keeps it empty.
            barEditItem_toner_it.EditValue = "";

            try
            {
                if (list_toner != null)
                {
                    foreach (var m in list_toner)
                    {
                        repositoryItemSearchLookUpEdit1.DataSource = list_toner;
                    }
                    // DisplayMember names a property of item; with no ValueMember the value is the
                    // picked item itself, which Search casts to item.
                    this.repositoryItemSearchLookUpEdit1.DisplayMember = "description";
                    this.repositoryItemSearchLookUpEdit1.ValueMember = "";

                    // Only the description and code columns appear in the popup. Their captions
                    // are translated next.
                    this.repositoryItemSearchLookUpEdit1View.Columns.AddField("description").Visible = true;
                    this.repositoryItemSearchLookUpEdit1View.Columns.AddField("code").Visible = true;

                    this.repositoryItemSearchLookUpEdit1View.Columns["description"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "description");
                    this.repositoryItemSearchLookUpEdit1View.Columns["code"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "code");
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Each icon path is built as Config.Folder_path plus "\icon\" plus the file name held in
        /// icon. For example, a folder of C:\App gives C:\App\icon\ followed by that name.
        /// </summary>
        public void load_icon()
        {
            var icon_path = Config.Folder_path + @"\icon\";

            barButtonItem_search.ImageUri.Uri = icon_path + icon._search;
            barButtonItem_exit.ImageUri.Uri = icon_path + icon._exit;
            barButtonItem_print.ImageUri.Uri = icon_path + icon._print_all;
        }

        /// <summary>
        /// Shows a wait form, reads the filter, runs the query and binds the grid. The finally
        /// closes the wait form even when the query or the binding throws.
        /// </summary>
        public void load_cost_tracking(long toner_id)
        {
            SplashScreenManager.ShowForm(this, typeof(WaitFormLoading), true, true, false);
            try
            {

            DateTime frm_date = new DateTime();
            DateTime to_date = new DateTime();
            bool with_date = false;

            // A null or empty date falls back to the current moment, time of day included. A set
            // date is cut to midnight by .Date, so a picked value of 10:30 on some day becomes
            // 00:00 of that day.
            if (barEditItem_frm_date.EditValue != null && barEditItem_frm_date.EditValue.ToString() != "")
                frm_date = Convert.ToDateTime(barEditItem_frm_date.EditValue).Date;
            else
                frm_date = DateTime.Now;
            if (barEditItem_to_date.EditValue != null && barEditItem_to_date.EditValue.ToString() != "")
                to_date = Convert.ToDateTime(barEditItem_to_date.EditValue).Date;
            else
                to_date = DateTime.Now;
            // Convert.ToBoolean turns a null EditValue into false.
            with_date = Convert.ToBoolean(barEditItem_withdate.EditValue);

            // Both bounds go to the query as timestamps from Utilities.ConvertToTimestamp,
            // together with the with_date flag.
            list = item_cost_tracking_DB.get_item_costtracking(toner_id, with_date, Utilities.ConvertToTimestamp(frm_date), Utilities.ConvertToTimestamp(to_date));

            // When the query returns nothing, the grid is emptied, and no columns are set up.
            if (list != null && list.Count > 0)
            {
                gridControl_category.DataSource = list;
                // Widths are fitted here and again after the lookup editors are attached, because
                // those editors replace ids with description text of a different length.
                gridView_category.BestFitColumns();

                this.gridView_category.Columns["item_id"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "toner");
                this.gridView_category.Columns["item_code"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "code");
                this.gridView_category.Columns["item_unit"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "unit");
                this.gridView_category.Columns["price"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "price");
                this.gridView_category.Columns["date"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "date");
                this.gridView_category.OptionsBehavior.Editable = false;

                // This editor maps item_id values to item descriptions through ID, so the toner
                // column shows names instead of numbers.
                RepositoryItemLookUpEdit repositoryItemLookUpEdit_stages = new RepositoryItemLookUpEdit();
                repositoryItemLookUpEdit_stages.DataSource = GlobalData.list_global_item.FindAll(x => x.type == 1 && x.obsolete == false);
                repositoryItemLookUpEdit_stages.DisplayMember = "description";
                repositoryItemLookUpEdit_stages.ValueMember = "ID";
                this.gridView_category.Columns["item_id"].ColumnEdit = repositoryItemLookUpEdit_stages;

                // Does the same mapping for item_unit against list_unit.
                RepositoryItemLookUpEdit repositoryItemLookUpEdit_currency = new RepositoryItemLookUpEdit();
                repositoryItemLookUpEdit_currency.DataSource = list_unit;
                repositoryItemLookUpEdit_currency.DisplayMember = "description";
                repositoryItemLookUpEdit_currency.ValueMember = "ID";
                this.gridView_category.Columns["item_unit"].ColumnEdit = repositoryItemLookUpEdit_currency;
                gridView_category.BestFitColumns();

                // Every column, including numeric ones such as price, is set to Near alignment so
                // that all cells line up the same way.
                foreach (GridColumn col in gridView_category.Columns)
                    col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            }
            else
                gridControl_category.DataSource = list;
            }
            finally
            {
                SplashScreenManager.CloseForm(false);
            }
        }

        private void barButtonItem_refresh_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        private void ribbon_Click(object sender, EventArgs e)
        {

        }

        private void barEditItem1_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// The cast to item works only after a toner is picked in the lookup. With the empty string
        /// set at load it throws, and the catch resets the editor, so nothing loads. Exceptions
        /// from load_cost_tracking are also caught here.
        /// </summary>
        private void barButtonItem_search_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                item _item = (item)barEditItem_toner_it.EditValue;

                load_cost_tracking(_item.ID);
            }
            catch (Exception)
            {
                barEditItem_toner_it.EditValue = "";
            }
        }

        /// <summary>
        /// Builds a typed DataTable from the grid rows and fills the company parameters. The report
        /// is shown only when at least one row was built.
        /// </summary>
        private void barButtonItem_print_ItemClick(object sender, ItemClickEventArgs e)
        {
            DataTable list_data = new DataSet1.ItemCostTrackingDataTable();
            try
            {
                List<item_cost_tracking> data_after_filter = new List<item_cost_tracking>();
                // GetRow over RowCount walks rows in the view's current sort and filter, so the
                // export matches what the user sees, not the whole list.
                for (int i = 0; i < gridView_category.RowCount; i++)
                {
                    var row = gridView_category.GetRow(i) as item_cost_tracking;
                    data_after_filter.Add(row);
                }
                // Rows are added from last to first, so the report lists them in reverse grid
                // order: grid rows A, B, C become C, B, A.
                for (int i = data_after_filter.Count - 1; i >= 0; i--)
                {
                    DataRow r = list_data.NewRow();

                    // Columns 0 to 4 hold toner name, code, unit name, price and date. The names
                    // come from list_toner and list_unit by id. An exception anywhere in the loop
                    // ends it, and rows already added stay.
                    r[0] = list_toner.Find(x => x.ID == data_after_filter[i].item_id).description.Trim();
                    r[1] = data_after_filter[i].item_code;
                    r[2] = list_unit.Find(x => x.ID == data_after_filter[i].item_unit).description.Trim();
                    r[3] = data_after_filter[i].price;
                    r[4] = Convert.ToDateTime(data_after_filter[i].date);

                    list_data.Rows.Add(r);
                }
            }
            catch (Exception) { }

            DevExpress.XtraReports.UI.XtraReport _report = GetReportByName("");

            try
            {
                // Setting RequestParameters to false stops the report from prompting. A missing
                // parameter or a null company field makes its assignment throw, and the catch then
                // skips the remaining ones.
                _report.RequestParameters = false;

                _report.Parameters["P_Company_Address"].Value = GlobalData.company_data.address.Trim();
                _report.Parameters["P_Company_Email"].Value = GlobalData.company_data.email.Trim();
                _report.Parameters["P_Company_Mobile"].Value = GlobalData.company_data.mobile.Trim();
                _report.Parameters["P_Company_Name"].Value = GlobalData.company_data.name.Trim();
                _report.Parameters["P_Company_phone"].Value = GlobalData.company_data.phone.Trim();
                _report.Parameters["signature"].Value = GlobalData.company_data.signature.Trim();
            }
            catch (Exception) { }

            _report.DataSource = list_data;
            _report.CreateDocument(true);

            if (list_data.Rows.Count > 0)
            {
                Docshow doc = new Docshow(_report);
                doc.Show();
            }
        }

        /// <summary>
        /// Loads the file named Item_CostTracking plus the trimmed language code plus ".repx" from
        /// the Reports folder. A language of "en" gives ...\Reports\Item_CostTrackingen.repx. If
        /// loading fails, an empty report is returned.
        /// </summary>
        private DevExpress.XtraReports.UI.XtraReport GetReportByName(string reportFileName)
        {
            try
            {
                return DevExpress.XtraReports.UI.XtraReport.FromFile(Config.Folder_path + @"\Reports\Item_CostTracking" + GlobalData.lan.Trim() + ".repx", true);
            }
            catch (Exception)
            {
                return new DevExpress.XtraReports.UI.XtraReport();
            }
        }
    }
}
