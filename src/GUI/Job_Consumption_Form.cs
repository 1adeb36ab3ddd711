/*
 * Lists jobs for a chosen date range in a master grid, configures each job's detail grids when a
 * row is expanded, and exports the listed jobs to a printable report. Load sets the default range
 * and fills the sundry type, kit and toner lookup lists, so it must run before any row is
 * expanded, because the expansion handler binds those lists as lookup sources. Search reads the
 * ribbon filters and calls load_toner_consumption, which queries JobDB, binds the result and
 * hides, orders and captions the columns. Export reads the rows back from gridView1 into a typed
 * DataTable, loads a language-specific report file, fills its parameters and opens a preview.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraSplashScreen;
using WELTETOR.DB;
using WELTETOR.OBJECT;
using WELTETOR.OBJECT.Object_Tables_DB;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Object_Json_File = WELTETOR.OBJECT.Object_Json_File;

namespace WELTETOR.GUI
{
    public partial class Job_Consumption_Form : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// InitializeComponent only builds the ribbon, grid and event wiring; no data is loaded
        /// until the Load event and a Search click.
        /// </summary>
        public Job_Consumption_Form()
        {
            InitializeComponent();
        }

        private void barButtonItem_exit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Each caption comes from Utilities.translate with a fixed key; if any lookup throws, the
        /// captions after it keep their designer text because the whole block shares one try.
        /// </summary>
        public void translate_form()
        {
            try
            { 
                this.Text = "Job Consumption"; 
                this.barEditItem_frm_date.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "frm_date");
                this.barButtonItem_print.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "export");
                this.barEditItem_to_date.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "to_date");
                this.barButtonItem_search.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "search");
                this.barEditItem_toner.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "toner");
                this.barButtonItem_exit.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "exit");
                ribbonPageGroup_operations.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "operations");
                ribbonPageGroup_eixt.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "exit");
                ribbonPageGroup_operations.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "operations");
                this.barEditItem_toner_it.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "toner");
                ribbonPageGroup_date.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "date");
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Toner items filtered in Load; the consumption detail view's "code" column uses them as
        /// its lookup source.
        /// </summary>
        private List<item> list_toner_it = new List<item>();

        private List<Unit_Toner> list_unit_toner = new List<Unit_Toner>();

        private List<Item_consumption> list_item_consumption = new List<Item_consumption>();

        /// <summary>
        /// Kit records loaded once in Load; the kit detail view maps its sundry_kit_ID values
        /// against their sundry_kit_id to show a description.
        /// </summary>
        private List<Sundry_Kit_Job> list_kit = new List<Sundry_Kit_Job>();

        /// <summary>
        /// Sundry types loaded once in Load; the kit detail view's Type_Add_Sundry column maps its
        /// IDs against these to show a description.
        /// </summary>
        private List<Type_Add_Sundry> list_sundry = new List<Type_Add_Sundry>();

        /// <summary>
        /// Sets the default filter, translates captions, sets icons and loads the lookup lists; the
        /// grid stays empty until Search is clicked, and kits or sundry types added later are not
        /// seen until the form is reopened.
        /// </summary>
        private void Job_Consumption_Form_Load(object sender, EventArgs e)
        {
            translate_form();
            // The default start is 30 days before now with the current time of day;
            // load_toner_consumption later drops the time with .Date, so the range starts at
            // midnight of that day.
            this.barEditItem_frm_date.EditValue = System.DateTime.Now.AddDays(-30);
            this.barEditItem_to_date.EditValue = System.DateTime.Now;
            this.barEditItem_withdate.EditValue = true;
            load_icon();
            list_sundry = Type_SundryDB.get_type_add_sundry();
            list_kit = Sundry_Kit_JobDB.get_all_sundry_kit_job(true);
            // Only items whose type is item_type.Toner feed the toner lookup in the detail rows.
            list_toner_it = GlobalData.list_global_item.FindAll(x=>x.type==(long)item_type.Toner);
        }

        /// <summary>
        /// Icon files are looked up under Config.Folder_path\icon\ using the names held by icon; no
        /// file check is made here.
        /// </summary>
        public void load_icon()
        {
            var path = Config.Folder_path + "\\icon\\";
            this.barButtonItem_search.ImageUri.Uri= path + icon._search;
            this.barButtonItem_exit.ImageUri.Uri = path + icon._exit;
            this.barButtonItem_print.ImageUri.Uri = path + icon._print_all;
            this.barButtonItem_search.ImageUri.Uri = path + icon._search;
        }

        /// <summary>
        /// Reads the date range and date switch from the ribbon, asks JobDB for the jobs, binds
        /// them to the master grid and then shapes its columns, all behind a wait form.
        /// </summary>
        public void load_toner_consumption(long toner_id)
        {
            // The wait form covers the query and the column setup and is closed at the end of the
            // method.
            SplashScreenManager.ShowForm(this, typeof(WaitFormLoading), true, true, false);
            DateTime frm_date = new DateTime();
            DateTime to_date = new DateTime();
            // An empty or null editor falls back to DateTime.Now with its time kept, while a set
            // value is cut to midnight; for example a value of 14:30 on some day becomes 00:00 on
            // that same day.
            if (barEditItem_frm_date.EditValue != null && barEditItem_frm_date.EditValue.ToString() != "")
            {
                frm_date = Convert.ToDateTime(barEditItem_frm_date.EditValue).Date;
            }
            else
            {
                frm_date = DateTime.Now;
            }
            if (barEditItem_to_date.EditValue != null && barEditItem_to_date.EditValue.ToString() != "")
            {
                to_date = Convert.ToDateTime(barEditItem_to_date.EditValue).Date;
            }
            else
            {
                to_date = DateTime.Now;
            }

            // Convert.ToBoolean returns false for null, so an unset check box means the query runs
            // without date filtering.
            bool with_date = Convert.ToBoolean(barEditItem_withdate.EditValue);
            List<job> dataSource = new List<job>();
            // Both bounds go to JobDB as timestamps from Utilities.ConvertToTimestamp; with a set
            // end date that bound is midnight at the start of the end day.
            dataSource = JobDB.get_all_job(with_date,Utilities.ConvertToTimestamp(frm_date), Utilities.ConvertToTimestamp(to_date));
            gridControl_category.DataSource = dataSource;
            // Binding creates one column per job property, so the name lookups below rely on those
            // property names existing; the setup is skipped when the query returns null.
            if (dataSource != null)
            {
                gridView1.BestFitColumns();
                gridView1.Columns["date"].Visible = false;
                gridView1.Columns["ID"].Visible = false;
                gridView1.Columns["job_id"].Visible = false;
                gridView1.Columns["transaction_id"].Visible = false;
                gridView1.Columns["source_path"].Visible = false;
                gridView1.Columns["dist_path"].Visible = false;
                gridView1.Columns["is_active"].Visible = false;
                gridView1.Columns["date_show"].Visible = false;
                gridView1.Columns["cost"].Visible = false;
                gridView1.Columns["customer_id"].Visible = false;
                gridView1.Columns["date_show"].Visible = false;
                gridView1.Columns["time"].Visible = false;
                gridView1.Columns["auto"].Visible = false;
                gridView1.Columns["date_added"].Visible = false;
                gridView1.Columns["added_by"].Visible = false;


                // Fixes the left-to-right order of the shown columns: job number, plate, code,
                // make, paint line, amount, then cost text.
                gridView1.Columns["job_number"].VisibleIndex = 1;
                gridView1.Columns["license_plate"].VisibleIndex = 2;
                gridView1.Columns["code"].VisibleIndex = 3;
                gridView1.Columns["make"].VisibleIndex = 4;
                gridView1.Columns["paintline"].VisibleIndex = 5;
                gridView1.Columns["amount"].VisibleIndex = 6;
                gridView1.Columns["cost_text"].VisibleIndex = 7;

                // Some of these captions go on columns hidden above; they only show if those
                // columns are made visible again.
                gridView1.Columns["job_id"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "job_id");
                gridView1.Columns["job_number"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "job_number");
                gridView1.Columns["date_show"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "creation_date");
                gridView1.Columns["time"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "time"); ;
                gridView1.Columns["date_added"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "date_added"); ;
                gridView1.Columns["auto"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "automatic");
                gridView1.OptionsBehavior.Editable = false;
                gridView1.Columns["added_by"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "last_action_by"); ;
                gridView1.Columns["customer_id"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "customer"); ;


                // These captions are fixed English text and do not pass through
                // Utilities.translate.
                gridView1.Columns["paintline"].Caption = "Paint Line";
                gridView1.Columns["cost_text"].Caption = "Cost";
                gridView1.Columns["code"].Caption = "Code";
                gridView1.Columns["make"].Caption = "Make";
                gridView1.Columns["license_plate"].Caption = "License Plate";
                gridView1.OptionsBehavior.Editable = false;
                // Fitting again after the captions change lets the widths take the final header
                // texts into account.
                gridView1.BestFitColumns();
                // Every column, numeric ones such as amount included, is left-aligned.
                foreach (GridColumn col in gridView1.Columns)
                {
                    col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                }
            }
            SplashScreenManager.CloseForm(false);
        }

        private void barButtonItem_refresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void Job_Consumption_Form_Click(object sender, EventArgs e)
        {
        }

        private void barEditItem_toner_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Takes the selected toner from barEditItem_toner_it and passes its ID, or 0 when none is
        /// selected.
        /// </summary>
        private void barButtonItem_search_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            item toner = null;
            try
            {
                // A null EditValue casts to a null item without error; only a value of another
                // type throws, and the catch then also gives null.
                toner = (item)barEditItem_toner_it.EditValue;
            }
            catch (Exception ex)
            {
                toner = null;
            }


            this.load_toner_consumption(toner == null ? 0 : toner.ID);
        }

        /// <summary>
        /// Runs on each expansion of a job row and shapes two detail levels: level 0 with toner
        /// consumption lines and level 1 with kit lines, creating new lookup editors every time.
        /// </summary>
        private void gridView1_MasterRowExpanded(object sender, CustomMasterRowEventArgs e)
        {
            try
            {
                // If level 0 is not a GridView, detailView is null and the outer catch ends the
                // handler, leaving the detail with its default columns.
                GridView detailView = gridView1.GetDetailView(e.RowHandle, 0) as GridView;
                detailView.Columns["ID"].Visible = false;
                detailView.Columns["job_id"].Visible = false;
                detailView.Columns["mixername"].Visible = false;
                // Resulting order: toner lookup at 1, toner code at 2, liters at 3, make at 4,
                // date added at 6.
                detailView.Columns["code"].VisibleIndex = 1;
                detailView.Columns["amount_in_liter"].VisibleIndex = 3;
                detailView.Columns["is_active"].Visible = false;
                detailView.Columns["cost"].Visible = false;
                detailView.Columns["density"].Visible = false;
                detailView.Columns["transaction_details_id"].Visible = false;
                detailView.Columns["make"].VisibleIndex = 4;
                detailView.Columns["date_added"].VisibleIndex = 6;
                // The "code" column is headed as toner and shows the item description through the
                // lookup below, while code_toner shows the raw code.
                detailView.Columns["code"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "toner");
                detailView.Columns["code_toner"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "code");
                detailView.Columns["code_toner"].Visible = true;
                detailView.Columns["code_toner"].VisibleIndex = 2;
                detailView.Columns["amount_in_liter"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "amount_in_liter");
                detailView.Columns["amount_in_quarts"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "amount_in_quarts");
                detailView.Columns["make"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "make");
                detailView.Columns["mixername"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "mixer_name");
                detailView.Columns["date_added"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "date_added");
                detailView.Columns["cost_text"].Caption = "Cost";
                // The lookup matches each row's code against the code of items in list_toner_it
                // and displays that item's description.
                DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUp_toner = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
                repositoryItemLookUp_toner.DataSource = list_toner_it;
                repositoryItemLookUp_toner.DisplayMember = "description";
                repositoryItemLookUp_toner.ValueMember = "code";
                detailView.Columns["code"].ColumnEdit = repositoryItemLookUp_toner;
                try
                {

                    // Parameter ID 1 picks the unit: values 1 or 3 show liters, 2 shows quarts,
                    // and any other value leaves both columns visible. If no parameter has ID 1,
                    // Find returns null, the inner catch swallows the error and both columns stay
                    // visible.
                    if (GlobalData.list_params.Count > 0)
                    {
                        var item = GlobalData.list_params.Find(x => x.ID == 1);
                        if (item.value == 1 || item.value == 3)
                        {
                            detailView.Columns["amount_in_quarts"].Visible = false;
                            detailView.Columns["amount_in_liter"].Visible = true;
                            detailView.Columns["amount_in_liter"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "amount_in_liter");
                        }
                        else if (item.value == 2)
                        {
                            detailView.Columns["amount_in_liter"].Visible = false;
                            detailView.Columns["amount_in_quarts"].Visible = true;
                            detailView.Columns["amount_in_quarts"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "amount_in_quarts");
                        }

                    }
                }
                catch (Exception ex) { }
                // When there is no second detail level, the cast gives null and the kit setup is
                // skipped.
                GridView detail_kit = gridView1.GetDetailView(e.RowHandle, 1) as GridView;

                if (detail_kit != null)
                {
                    // Everything is hidden first, so any kit property not named below stays out of
                    // view.
                    foreach (GridColumn item in detail_kit.Columns)
                    {
                        item.Visible = false;
                    }
                    detail_kit.Columns["sundry_kit_ID"].Visible = true;
                    detail_kit.Columns["unit_id"].Visible = true;
                    detail_kit.Columns["Type_Add_Sundry"].Visible = true;
                    detail_kit.Columns["qty"].Visible = true;
                    detail_kit.Columns["date_added"].Visible = true;
                    detail_kit.Columns["job_number"].Visible = true;
                    detail_kit.Columns["job_id"].Visible = false;
                    detail_kit.Columns["is_active"].Visible = false;

                    // Resulting order: sundry type at 1, kit at 2, unit at 3, quantity at 4, job
                    // number at 5, date added at 6.
                    detail_kit.Columns["sundry_kit_ID"].VisibleIndex = 2;
                    detail_kit.Columns["unit_id"].VisibleIndex = 3;
                    detail_kit.Columns["Type_Add_Sundry"].VisibleIndex = 1;
                    detail_kit.Columns["qty"].VisibleIndex = 4;
                    detail_kit.Columns["date_added"].VisibleIndex = 6;
                    detail_kit.Columns["job_number"].VisibleIndex = 5;
                    detail_kit.Columns["sundry_kit_ID"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "sundry_kit");
                    detail_kit.Columns["unit_id"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "unit"); ;
                    // A single space leaves the header blank; the description shown through the
                    // sundry lookup labels the column's content.
                    detail_kit.Columns["Type_Add_Sundry"].Caption = " ";
                    detail_kit.Columns["qty"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "qty");
                    detail_kit.Columns["date_added"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "date_added");
                    detail_kit.Columns["job_number"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "job_number");

                    // Kit IDs are shown as the description of the matching entry in list_kit.
                    DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit repositoryItemsearchLookUp_kit = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();

                    repositoryItemsearchLookUp_kit.DataSource = list_kit;
                    repositoryItemsearchLookUp_kit.ValueMember = "sundry_kit_id";
                    repositoryItemsearchLookUp_kit.DisplayMember = "description";
                    detail_kit.Columns["sundry_kit_ID"].ColumnEdit = repositoryItemsearchLookUp_kit;
                    DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit repositoryItemsearchLookUp_sundry = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();

                    repositoryItemsearchLookUp_sundry.DataSource = list_sundry;
                    repositoryItemsearchLookUp_sundry.ValueMember = "ID";
                    repositoryItemsearchLookUp_sundry.DisplayMember = "description";
                    detail_kit.Columns["Type_Add_Sundry"].ColumnEdit = repositoryItemsearchLookUp_sundry;
                    DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit repositoryItemsearchLookUp_Unit = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();

                    // Units are queried from UnitSundryDB on every expansion, unlike the other
                    // lookup lists loaded once in Load; PopulateViewColumns fills the popup grid's
                    // columns from that data.
                    repositoryItemsearchLookUp_Unit.DataSource = UnitSundryDB.get_all_unit_sundry();
                    repositoryItemsearchLookUp_Unit.ValueMember = "ID";
                    repositoryItemsearchLookUp_Unit.DisplayMember = "description";
                    repositoryItemsearchLookUp_Unit.PopulateViewColumns();
                    detail_kit.Columns["unit_id"].ColumnEdit = repositoryItemsearchLookUp_Unit;

                    detail_kit.BestFitColumns();
                    foreach (GridColumn col in detail_kit.Columns)
                    {
                        col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                    }
                }
                // The consumption view is fitted only after its visibility and captions are final.
                detailView.BestFitColumns();
                foreach (GridColumn col in detailView.Columns)
                {
                    col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                }
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Copies the listed jobs into a typed DataTable and shows them in a report preview with
        /// the date range and company details as parameters.
        /// </summary>
        private void barButtonItem_print_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DataTable dt_cost = new WELTETOR.Reports.DataSet1.job_consumption_costDataTable();
            XtraReport report;
            try
            {
                List<job> list_job = new List<job>();
                // Rows are read by handle 0 to RowCount-1, so the export follows the grid's
                // current sort and filter.
                for (int i = 0; i < gridView1.RowCount; i++)
                {
                    // A row that is not a job gives null, and the next loop then throws on it; the
                    // catch keeps the rows added before that point.
                    var job = gridView1.GetRow(i) as job;
                    list_job.Add(job);
                }
                for (int i = 0; i < list_job.Count; i++)
                {
                    // Columns are filled by position in the order job number, plate, code, make,
                    // paint line, amount, cost text; null text becomes "" and other text is
                    // trimmed.
                    DataRow dr = dt_cost.NewRow();
                    dr[0] = list_job[i].job_number == null ? "" : list_job[i].job_number.Trim();
                    dr[1] = list_job[i].license_plate == null ? "" : list_job[i].license_plate.Trim();
                    dr[2] = list_job[i].code == null ? "" : list_job[i].code.Trim();
                    dr[3] = list_job[i].make == null ? "" : list_job[i].make.Trim();
                    dr[4] = list_job[i].paintline == null ? "" : list_job[i].paintline.Trim();
                    // Amount always has three decimals; for example 2.5 becomes "2.500".
                    dr[5] = list_job[i].amount.ToString("F3").Trim();
                    dr[6] = list_job[i].cost_text == null ? "" : list_job[i].cost_text;
                    dt_cost.Rows.Add(dr);
                }
            }
            catch (Exception ex)
            {
            }

            // A null report means the file could not be loaded and its error was already shown, so
            // nothing more is done.
            report = get_report("");
            if (report == null)
            {
                return;
            }
            report.Parameters["P_jobconsumption_title"].Value = "Job Consumption";
            report.Parameters["P_period"].Value = "Period:";
            // Gives text such as "01/03/2024 - 31/03/2024"; an empty editor converts to
            // DateTime.MinValue and shows as "01/01/0001".
            report.Parameters["P_date"].Value = Convert.ToDateTime(barEditItem_frm_date.EditValue).Date.ToString("dd/MM/yyyy") + " - " + Convert.ToDateTime(barEditItem_to_date.EditValue).Date.ToString("dd/MM/yyyy");
            report.Parameters["P_jobconsumption_report_title"].Value = "Consumption Report";
            // The footer joins the report title and the period, for example "Consumption Report -
            // " followed by the P_date text.
            report.Parameters["P_footer_title"].Value = report.Parameters["P_jobconsumption_report_title"].Value + " - " + report.Parameters["P_date"].Value;
            try
            {
                // RequestParameters is turned off so the preview does not ask for parameter
                // values; if any company field is null, the Trim throws and the fields after it
                // keep the report's own defaults.
                report.RequestParameters = false;
                report.Parameters["P_Company_Address"].Value = GlobalData.company_data.address.Trim();
                report.Parameters["P_Company_Email"].Value = GlobalData.company_data.email.Trim();
                report.Parameters["P_Company_Mobile"].Value = GlobalData.company_data.mobile.Trim();
                report.Parameters["P_Company_Name"].Value = GlobalData.company_data.name.Trim();
                report.Parameters["P_Company_phone"].Value = GlobalData.company_data.phone.Trim();
                report.Parameters["signature"].Value = GlobalData.company_data.signature.Trim();
            }
            catch (Exception ex) { }
            // The document is built even with no rows, but the preview opens only when at least
            // one job was copied; otherwise the click shows nothing.
            report.DataSource = dt_cost;
            report.CreateDocument(true);
            if (dt_cost.Rows.Count > 0)
            {
                Docshow viewbill = new Docshow(report);
                viewbill.Show();
            }
        }

        /// <summary>
        /// Loads the report layout from Config.Folder_path\Reports\ named JobConsumptionReport plus
        /// the trimmed GlobalData.lan, for example JobConsumptionReportEN.repx when lan is "EN".
        /// </summary>
        private XtraReport get_report(string report_name)
        {
            try
            {
                return XtraReport.FromFile(Config.Folder_path + "\\Reports\\" + "JobConsumptionReport" + GlobalData.lan.Trim() + ".repx", true);
            }
            catch (Exception ex)
            {
                // If the file cannot be loaded, the reason is shown and null is returned so the
                // caller can stop before filling parameters.
                MessageBox.Show(ex.Message);
                return null;
            }
        }
    }
}
