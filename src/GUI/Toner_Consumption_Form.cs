/*
 * Lets the user pick a toner and an optional date range, lists its consumption records in a grid,
 * and exports the listed rows to a printed report. The Load handler fills the toner pickers from
 * the global item list, defaults the range to the last 30 days and hides export for users without
 * the report right. Search reads the picker and the dates, and load_toner_consumption binds the
 * database result to the grid. Export walks the grid's rows, resolves each item name through
 * list_toner, fills a typed DataTable and loads a language-specific report layout. Export depends
 * on list_toner, so the Load handler must have run first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows;
using System.Windows.Forms;
using WELTETOR.OBJECT;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraWaitForm;
using Object_Json_File = WELTETOR.OBJECT.Object_Json_File;
namespace WELTETOR.GUI
{
    public class Toner_Consumption_Form : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup_eixt;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_exit;
        private DevExpress.XtraGrid.GridControl gridControl_category;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_category;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_refresh;
        /// <summary>
        /// Non-obsolete items from the global list, filled in the Load handler; it feeds both
        /// pickers and is the name lookup used when exporting.
        /// </summary>
        List<item> list_toner = new List<item>();
        List<Unit_Toner> list_unit = new List<Unit_Toner>();
        /// <summary>
        /// Result of the last search, bound as the grid's data source.
        /// </summary>
        List<Item_consumption> list = new List<Item_consumption>();
        private System.ComponentModel.IContainer components = null;

        public Toner_Consumption_Form()
        {
            InitializeComponent();



        }





        /// <summary>
        /// Wired to the exit button in InitializeComponent.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Each caption is looked up by key in the loaded translation file. The shared catch means
        /// one failing lookup stops all later ones, so those captions keep their designer text.
        /// </summary>
        public void translate_form()
        {
            try
            {
                this.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "toner_consumption");
                barEditItem_frm_date.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "frm_date");
                barButtonItem_print.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "export");
                barEditItem_to_date.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "to_date");
                barButtonItem_search.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "search");
                barEditItem_toner.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "toner");
                barButtonItem_exit.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "exit");

                ribbonPageGroup_operations.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "operations");
                ribbonPageGroup_eixt.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "exit");
                ribbonPageGroup_toner.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "toner");
                ribbonPageGroup_operations.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "operations");


                barEditItem_toner_it.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "toner");
                ribbonPageGroup_date.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "date");
                

            }
            catch (Exception)
            { }
        }
        /// <summary>
        /// Runs once on form load. Translation comes first so the lookup columns added below can
        /// reuse the same translation file.
        /// </summary>
        private void InventoryForm_Load(object sender, EventArgs e)
        {
            translate_form();
            // Both ends keep the current time of day here; load_toner_consumption trims them to
            // midnight with .Date before querying.
            barEditItem_frm_date.EditValue = DateTime.Now.AddDays(-30);
            barEditItem_to_date.EditValue = DateTime.Now;
            // Starts with date filtering switched on.
            barEditItem_withdate.EditValue = true;
            load_icon();
            // FindAll returns a new list, so later changes to the global list do not reach this
            // form.
            list_toner = GlobalData.list_global_item.FindAll(x => x.obsolete == false);
            list_unit = WELTETOR.DB.UnitTonerDB.get_all_unit_toner();
            foreach (item item in list_toner)
            {
                repositoryItemComboBox1.Items.Add(item);
            }

            // Only users whose ID is not 500 are checked. For them, the export button is hidden
            // unless their loaded rights contain the code print_reports.
            if (GlobalData.user.ID != 500)
            {
                access_rights_assignment A = GlobalData.list_access_right.Find(x => x.access_rights_code == "print_reports");
                if (A == null)
                {
                    barButtonItem_print.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

                }
            }

            // An empty string is not an item, so the cast in the search handler throws. The
            // handler catches it and queries with toner id 0 until the user picks a toner.
            barEditItem_toner_it.EditValue = "";
            try
            {
                if (list_toner != null)
                {
                    foreach (item item in list_toner)
                    {
                        repositoryItemSearchLookUpEdit1.DataSource = list_toner;
                    }
                    repositoryItemSearchLookUpEdit1.DisplayMember = "description";
                    // The search handler casts EditValue straight to item, so the editor must hand
                    // back the whole item rather than one of its fields.
                    repositoryItemSearchLookUpEdit1.ValueMember = "";
                    repositoryItemSearchLookUpEdit1.View.Columns.AddField("description").Visible = true;
                    repositoryItemSearchLookUpEdit1.View.Columns.AddField("code").Visible = true;
                    repositoryItemSearchLookUpEdit1.View.Columns["description"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "description");
                    repositoryItemSearchLookUpEdit1.View.Columns["code"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "code");

                }
            }
            catch (Exception)
            {

            }

        }

        /// <summary>
        /// Points each button at a file under the application folder's icon subfolder, replacing
        /// the images set in InitializeComponent.
        /// </summary>
        public void load_icon()
        {
            string icon_path = Config.Folder_path + "\\icon\\";

            barButtonItem_search.ImageOptions.ImageUri.Uri = icon_path + icon._search;
            barButtonItem_exit.ImageOptions.ImageUri.Uri = icon_path + icon._exit;
            barButtonItem_print.ImageOptions.ImageUri.Uri = icon_path + icon._print_all;
            barButtonItem_search.ImageOptions.ImageUri.Uri = icon_path + icon._search;
            

        }
        /// <summary>
        /// toner_id is 0 when nothing is picked. A null or empty date falls back to DateTime.Now,
        /// which keeps its time of day; a picked date is cut to midnight. For example, a picked
        /// from date of 10:30 on some day becomes 00:00 that day before it is converted to a
        /// timestamp.
        /// </summary>
        public void load_toner_consumption(long toner_id)
        {
            // Opens a wait form that the CloseForm call at the end of this method dismisses, so an
            // exception between them leaves it open.
            SplashScreenManager.ShowForm(this, typeof(WaitFormLoading), true, true, false);
            DateTime frm;
            frm = default(DateTime);
            DateTime to;
            to = default(DateTime);
            bool with_date = false;
            if (barEditItem_frm_date.EditValue != null && barEditItem_frm_date.EditValue.ToString() != "")
                frm = Convert.ToDateTime(barEditItem_frm_date.EditValue).Date;
            else
                frm = DateTime.Now;

            if (barEditItem_to_date.EditValue != null && barEditItem_to_date.EditValue.ToString() != "")
                to = Convert.ToDateTime(barEditItem_to_date.EditValue).Date;
            else
                to = DateTime.Now;
            // Convert.ToBoolean returns false for null, so an unset check box disables date
            // filtering.
            with_date = Convert.ToBoolean(barEditItem_withdate.EditValue);
            list = DB.Item_consumption_DB.get_toner_consumption(toner_id, with_date, Utilities.ConvertToTimestamp(frm), Utilities.ConvertToTimestamp(to));
            // Columns are created from the bound list, so the column names used below must match
            // property names of Item_consumption.
            gridControl_category.DataSource = list;
            gridView_category.BestFitColumns();
            if (list != null)
            {
                // The id and unit id columns are hidden; the grid shows only the name columns,
                // amounts and date.
                gridView_category.Columns["item_id"].Visible = false;
                gridView_category.Columns["item_unit"].Visible = false;
                gridView_category.Columns["ItemName"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "toner");
                gridView_category.Columns["UnitName"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "unit");
                gridView_category.Columns["amount"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "amount");
                gridView_category.Columns["amount_base_uom"].Caption =  Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "amount_base_uom");
                gridView_category.Columns["date"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "date");
                gridView_category.OptionsBehavior.Editable = false;
                foreach (GridColumn column in gridView_category.Columns)
                {
                    // Every cell, numbers included, is left-aligned.
                    column.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                }

            }
            SplashScreenManager.CloseForm(false);

        }

        private void barButtonItem_refresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
          
        }

        private void ribbon_Click(object sender, EventArgs e)
        {

        }

        DevExpress.XtraBars.BarEditItem barEditItem_toner;
        DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        DevExpress.XtraBars.BarButtonItem barButtonItem_search;
        DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup_operations;
        DevExpress.XtraBars.BarButtonItem barButtonItem_print;
        DevExpress.XtraBars.BarEditItem barEditItem_frm_date;
        DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup_date;
        DevExpress.XtraBars.BarEditItem barEditItem_to_date;
        DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        DevExpress.XtraBars.BarEditItem barEditItem_withdate;
        DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        /// <summary>
        /// The visible toner picker. ribbonPageGroup_toner links this item and not
        /// barEditItem_toner, so this is the editor the search reads.
        /// </summary>
        DevExpress.XtraBars.BarEditItem barEditItem_toner_it;
        DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit repositoryItemSearchLookUpEdit1;
        DevExpress.XtraGrid.Views.Grid.GridView repositoryItemSearchLookUpEdit1View;
        DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup_toner;

        private void barEditItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void barButtonItem_search_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            item toner = null;
            try
            {
                // The cast fails for the initial empty string and when no item is chosen; either
                // case maps to id 0 below.
                toner = (item)barEditItem_toner_it.EditValue;
            }
            catch (Exception)
            {

                toner = null;
            }
            load_toner_consumption(toner == null ? 0 : toner.ID);
        }

        /// <summary>
        /// Builds a report from the grid's current rows. The grid is not editable, so these rows
        /// are exactly what the last search returned, in the grid's present order.
        /// </summary>
        private void barButtonItem_print_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DataTable data_source = new WELTETOR.Reports.DataSet1.toner_consumptionDataTable();
            try
            {
                List<Item_consumption> data_after_filter = new List<Item_consumption>();

                // RowCount and GetRow follow the view's current sorting and filtering, so the
                // report matches what the user sees.
                for (int r = 0; r < gridView_category.RowCount; r++)
                {
                    Item_consumption item_consumption = gridView_category.GetRow(r) as Item_consumption;

                    data_after_filter.Add(item_consumption);
                }


                for (int i = 0; i < data_after_filter.Count(); i++)
                {

                    DataRow row_data = data_source.NewRow();
                    // The item id is turned into its trimmed name through the list loaded in the
                    // Load handler, and the unit is the name the row shows (a toner's or a
                    // sundry's unit). A failed lookup throws, and the catch below ends the loop,
                    // so only the rows built before it reach the report.
                    row_data[0] = list_toner.Find(x => x.ID == data_after_filter[i].item_id).description.Trim();
                    // Columns are written by position, so indexes 0 to 4 must stay in step with
                    // the toner_consumption table's column order.
                    row_data[1] = data_after_filter[i].UnitName.Trim();
                    row_data[2] = data_after_filter[i].amount;
                    row_data[3] = data_after_filter[i].amount_base_uom;
                    row_data[4] = data_after_filter[i].date;
                    data_source.Rows.Add(row_data);
                }
            }
            catch (Exception)
            {


            }

            // The argument is ignored; the layout file is always chosen by GlobalData.lan.
            DevExpress.XtraReports.UI.XtraReport report = GetReportByName("");
            try
            {
                // Turns off the parameter prompt. A missing parameter or null company field
                // throws, and the catch skips every assignment after it.
                report.RequestParameters = false;
                report.Parameters["P_Company_Address"].Value = GlobalData.company_data.address.Trim();
                report.Parameters["P_Company_Email"].Value = GlobalData.company_data.email.Trim();
                report.Parameters["P_Company_Mobile"].Value = GlobalData.company_data.mobile.Trim();
                report.Parameters["P_Company_Name"].Value = GlobalData.company_data.name.Trim();
                report.Parameters["P_Company_phone"].Value = GlobalData.company_data.phone.Trim();
                report.Parameters["signature"].Value = GlobalData.company_data.signature.Trim();
            }
            catch (Exception ex)
            {
                
            }


            report.DataSource = data_source;
            report.CreateDocument(true);
            // The document is built even when empty, but the viewer opens only when at least one
            // row was added.
            if (data_source.Rows.Count > 0)
            {
                Docshow DocShow1 = new Docshow(report);
                DocShow1.Show();
            }

        }
        /// <summary>
        /// Joins the application folder, the Reports subfolder and the trimmed language code; with
        /// a code of en the file is ItemConsumptionReporten.repx. If the file fails to load, a
        /// blank report is returned so the caller can still set its data source.
        /// </summary>
        private DevExpress.XtraReports.UI.XtraReport GetReportByName(string reportFileName)
        {
            try
            {
                string filename = Config.Folder_path + "\\Reports\\ItemConsumptionReport" + GlobalData.lan.Trim() + ".repx";
                return DevExpress.XtraReports.UI.XtraReport.FromFile(filename, true);
            }
            catch (Exception ex)
            {
                return new DevExpress.XtraReports.UI.XtraReport();
            }
        }

        /// <summary>
        /// Standard designer disposal: components is disposed only on an explicit Dispose, then the
        /// base form releases the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout. It wires the exit, search and print buttons and the form's Load
        /// event to the handlers above. barEditItem_toner and barButtonItem_refresh are added to
        /// the ribbon but to no page group.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Toner_Consumption_Form));
            ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            barButtonItem_exit = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_refresh = new DevExpress.XtraBars.BarButtonItem();
            barEditItem_toner = new DevExpress.XtraBars.BarEditItem();
            repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            barButtonItem_search = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_print = new DevExpress.XtraBars.BarButtonItem();
            barEditItem_frm_date = new DevExpress.XtraBars.BarEditItem();
            repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            barEditItem_to_date = new DevExpress.XtraBars.BarEditItem();
            repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            barEditItem_withdate = new DevExpress.XtraBars.BarEditItem();
            repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            barEditItem_toner_it = new DevExpress.XtraBars.BarEditItem();
            repositoryItemSearchLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            repositoryItemSearchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroup_eixt = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonPageGroup_toner = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonPageGroup_date = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonPageGroup_operations = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            gridControl_category = new DevExpress.XtraGrid.GridControl();
            gridView_category = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)ribbon).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemComboBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit1.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit2.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemSearchLookUpEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemSearchLookUpEdit1View).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridControl_category).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView_category).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            ribbon.AllowMinimizeRibbon = false;
            ribbon.ExpandCollapseItem.Id = 0;
            ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            ribbon.ExpandCollapseItem,
            barButtonItem_exit,
            barButtonItem_refresh,
            barEditItem_toner,
            barButtonItem_search,
            barButtonItem_print,
            barEditItem_frm_date,
            barEditItem_to_date,
            barEditItem_withdate,
            barEditItem_toner_it});
            ribbon.Location = new System.Drawing.Point(0, 0);
            ribbon.Margin = new System.Windows.Forms.Padding(0);
            ribbon.MaxItemId = 16;
            ribbon.Name = "ribbon";
            ribbon.OptionsAnimation.PageCategoryShowAnimation = DevExpress.Utils.DefaultBoolean.False;
            ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            ribbonPage1});
            ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            repositoryItemComboBox1,
            repositoryItemDateEdit1,
            repositoryItemDateEdit2,
            repositoryItemCheckEdit1,
            repositoryItemSearchLookUpEdit1});
            ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            ribbon.ShowCategoryInCaption = false;
            ribbon.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            ribbon.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            ribbon.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.False;
            ribbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            ribbon.ShowQatLocationSelector = false;
            ribbon.ShowToolbarCustomizeItem = false;
            ribbon.Size = new System.Drawing.Size(867, 122);
            ribbon.StatusBar = ribbonStatusBar;
            ribbon.Toolbar.ShowCustomizeItem = false;
            ribbon.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            ribbon.Click += new System.EventHandler(ribbon_Click);
            // 
            // barButtonItem_exit
            // 
            barButtonItem_exit.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            barButtonItem_exit.Caption = "Exit";
            barButtonItem_exit.Id = 1;
            barButtonItem_exit.ImageOptions.Image = WELTETOR.Properties.Resources.cancel_16x16;
            barButtonItem_exit.ImageOptions.LargeImage = WELTETOR.Properties.Resources.cancel_32x32;
            barButtonItem_exit.Name = "barButtonItem_exit";
            barButtonItem_exit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItem1_ItemClick);
            // 
            // barButtonItem_refresh
            // 
            barButtonItem_refresh.Caption = "Refresh";
            barButtonItem_refresh.Id = 7;
            barButtonItem_refresh.ImageOptions.Image = WELTETOR.Properties.Resources.refresh_16x161;
            barButtonItem_refresh.ImageOptions.LargeImage = WELTETOR.Properties.Resources.refresh_32x321;
            barButtonItem_refresh.Name = "barButtonItem_refresh";
            barButtonItem_refresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItem_refresh_ItemClick);
            // 
            // barEditItem_toner
            // 
            barEditItem_toner.Caption = "Toner";
            barEditItem_toner.Edit = repositoryItemComboBox1;
            barEditItem_toner.EditWidth = 250;
            barEditItem_toner.Id = 8;
            barEditItem_toner.Name = "barEditItem_toner";
            barEditItem_toner.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barEditItem1_ItemClick);
            // 
            // repositoryItemComboBox1
            // 
            repositoryItemComboBox1.AutoHeight = false;
            repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // barButtonItem_search
            // 
            barButtonItem_search.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            barButtonItem_search.Caption = "Search";
            barButtonItem_search.Id = 10;
            barButtonItem_search.ImageOptions.Image = WELTETOR.Properties.Resources.find_16x161;
            barButtonItem_search.ImageOptions.LargeImage = WELTETOR.Properties.Resources.find_32x322;
            barButtonItem_search.Name = "barButtonItem_search";
            barButtonItem_search.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItem_search_ItemClick);
            // 
            // barButtonItem_print
            // 
            barButtonItem_print.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            barButtonItem_print.Caption = "Export";
            barButtonItem_print.Id = 11;
            barButtonItem_print.ImageOptions.Image = WELTETOR.Properties.Resources.print_16x166;
            barButtonItem_print.ImageOptions.LargeImage = WELTETOR.Properties.Resources.print_32x327;
            barButtonItem_print.Name = "barButtonItem_print";
            barButtonItem_print.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItem_print_ItemClick);
            // 
            // barEditItem_frm_date
            // 
            barEditItem_frm_date.Caption = "        From Date:";
            barEditItem_frm_date.Edit = repositoryItemDateEdit1;
            barEditItem_frm_date.EditWidth = 100;
            barEditItem_frm_date.Id = 12;
            barEditItem_frm_date.Name = "barEditItem_frm_date";
            // 
            // repositoryItemDateEdit1
            // 
            repositoryItemDateEdit1.AutoHeight = false;
            repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // barEditItem_to_date
            // 
            barEditItem_to_date.Caption = "            To Date:";
            barEditItem_to_date.Edit = repositoryItemDateEdit2;
            barEditItem_to_date.EditWidth = 100;
            barEditItem_to_date.Id = 13;
            barEditItem_to_date.Name = "barEditItem_to_date";
            // 
            // repositoryItemDateEdit2
            // 
            repositoryItemDateEdit2.AutoHeight = false;
            repositoryItemDateEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemDateEdit2.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            // 
            // barEditItem_withdate
            // 
            barEditItem_withdate.Edit = repositoryItemCheckEdit1;
            barEditItem_withdate.EditWidth = 15;
            barEditItem_withdate.Id = 14;
            barEditItem_withdate.Name = "barEditItem_withdate";
            // 
            // repositoryItemCheckEdit1
            // 
            repositoryItemCheckEdit1.AutoHeight = false;
            repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // barEditItem_toner_it
            // 
            barEditItem_toner_it.Caption = "barEditItem1";
            barEditItem_toner_it.Edit = repositoryItemSearchLookUpEdit1;
            barEditItem_toner_it.EditWidth = 250;
            barEditItem_toner_it.Id = 15;
            barEditItem_toner_it.Name = "barEditItem_toner_it";
            // 
            // repositoryItemSearchLookUpEdit1
            // 
            repositoryItemSearchLookUpEdit1.AutoHeight = false;
            repositoryItemSearchLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemSearchLookUpEdit1.Name = "repositoryItemSearchLookUpEdit1";
            repositoryItemSearchLookUpEdit1.NullText = "";
            repositoryItemSearchLookUpEdit1.PopupView = repositoryItemSearchLookUpEdit1View;
            // 
            // repositoryItemSearchLookUpEdit1View
            // 
            repositoryItemSearchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            repositoryItemSearchLookUpEdit1View.Name = "repositoryItemSearchLookUpEdit1View";
            repositoryItemSearchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            repositoryItemSearchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // ribbonPage1
            // 
            ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            ribbonPageGroup_eixt,
            ribbonPageGroup_toner,
            ribbonPageGroup_date,
            ribbonPageGroup_operations});
            ribbonPage1.Name = "ribbonPage1";
            ribbonPage1.Text = "ribbonPage1";
            // 
            // ribbonPageGroup_eixt
            // 
            ribbonPageGroup_eixt.ItemLinks.Add(barButtonItem_exit);
            ribbonPageGroup_eixt.Name = "ribbonPageGroup_eixt";
            // 
            // ribbonPageGroup_toner
            // 
            ribbonPageGroup_toner.ItemLinks.Add(barEditItem_toner_it);
            ribbonPageGroup_toner.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.OneRow;
            ribbonPageGroup_toner.Name = "ribbonPageGroup_toner";
            // 
            // ribbonPageGroup_date
            // 
            ribbonPageGroup_date.ItemLinks.Add(barEditItem_frm_date);
            ribbonPageGroup_date.ItemLinks.Add(barEditItem_withdate);
            ribbonPageGroup_date.ItemLinks.Add(barEditItem_to_date);
            ribbonPageGroup_date.Name = "ribbonPageGroup_date";
            // 
            // ribbonPageGroup_operations
            // 
            ribbonPageGroup_operations.AllowTextClipping = false;
            ribbonPageGroup_operations.ItemLinks.Add(barButtonItem_search);
            ribbonPageGroup_operations.ItemLinks.Add(barButtonItem_print);
            ribbonPageGroup_operations.Name = "ribbonPageGroup_operations";
            ribbonPageGroup_operations.Text = "ribbonPageGroup3";
            // 
            // ribbonStatusBar
            // 
            ribbonStatusBar.Location = new System.Drawing.Point(0, 511);
            ribbonStatusBar.Name = "ribbonStatusBar";
            ribbonStatusBar.Ribbon = ribbon;
            ribbonStatusBar.Size = new System.Drawing.Size(867, 31);
            // 
            // gridControl_category
            // 
            gridControl_category.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControl_category.Location = new System.Drawing.Point(0, 122);
            gridControl_category.MainView = gridView_category;
            gridControl_category.MenuManager = ribbon;
            gridControl_category.Name = "gridControl_category";
            gridControl_category.Size = new System.Drawing.Size(867, 389);
            gridControl_category.TabIndex = 2;
            gridControl_category.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gridView_category});
            // 
            // gridView_category
            // 
            gridView_category.GridControl = gridControl_category;
            gridView_category.Name = "gridView_category";
            gridView_category.OptionsCustomization.AllowColumnMoving = false;
            gridView_category.OptionsFilter.AllowColumnMRUFilterList = false;
            gridView_category.OptionsFilter.AllowFilterEditor = false;
            // 
            // Toner_Consumption_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(867, 542);
            this.Controls.Add(gridControl_category);
            this.Controls.Add(ribbonStatusBar);
            this.Controls.Add(ribbon);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Toner_Consumption_Form";
            this.Ribbon = ribbon;
            this.RibbonVisibility = DevExpress.XtraBars.Ribbon.RibbonVisibility.Visible;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = ribbonStatusBar;
            this.Text = "Toner Consumption";
            this.Load += new System.EventHandler(InventoryForm_Load);
            ((System.ComponentModel.ISupportInitialize)ribbon).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemComboBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit1.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit2.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit2).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemSearchLookUpEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemSearchLookUpEdit1View).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridControl_category).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView_category).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }







    }
}
