/*
 * Shows the current toner stock in a grid and can export it as a printable report. On load it
 * translates the captions, sets icon paths, caches the non-obsolete type-1 items in list_toner,
 * and fills the grid from toner_current_stock_DB. For any user whose ID is not 500, it hides
 * Export when no "print_reports" access right is found. Export reads the grid's rows back, looks
 * up each item_id in list_toner for its description and code, fills a report DataTable and opens a
 * report loaded from a language-specific .repx file. list_toner is set only in Load, so the export
 * relies on Load having run first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using WELTETOR.DB;
using WELTETOR.OBJECT;
using Object_Json_File = WELTETOR.OBJECT.Object_Json_File;

namespace WELTETOR.GUI
{
    public partial class Toner_Inventory_Form : DevExpress.XtraBars.Ribbon.RibbonForm
    {

        /// <summary>
        /// Items that Export uses to look up each row's description and code; it stays empty until
        /// InventoryForm_Load fills it.
        /// </summary>
        List<item> list_toner = new List<item>();
        Global_params liter_quarts = new Global_params();
        public Toner_Inventory_Form()
        {
            InitializeComponent();
        }

        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Each caption comes from the global translation file by key. An exception on any lookup
        /// skips the captions after it, which then keep their designer text.
        /// </summary>
        public void translate_form()
        {
            try
            {
                this.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "toner_current_stock");
                barButtonItem_exit.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "exit");
                barButtonItem_refresh.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "refresh");
                barButtonItem_print.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "export");
                ribbonPageGroup_exit.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "exit");
                ribbonPageGroup_refresh.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "refresh");
                ribbonPageGroup_export.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "export");
            }
            catch (Exception )
            {

             
            }
        }
        private void InventoryForm_Load(object sender, EventArgs e)
        {
            translate_form();
            load_icon();
            // Uses the same filter as the item_id lookup editor in load_Inventory, so the grid and
            // the export resolve IDs against the same set of items.
            list_toner = GlobalData.list_global_item.FindAll(x => x.type == 1 && x.obsolete == false);
            load_Inventory();
            // The access check is skipped for ID 500. For any other user, finding no entry with
            // code "print_reports" in the global access-right list hides the Export button.
            if (GlobalData.user.ID != 500)
            {
                access_rights_assignment temp = GlobalData.list_access_right.Find(x => x.access_rights_code == "print_reports");
                if (temp == null)
                {
                  
                    barButtonItem_print.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }

            }

        }
        public void load_icon()
        {
            // Builds each icon URI as Config.Folder_path + "\icon\" + a file name from icon. These
            // URIs are assigned after the designer has already set embedded images.
            string path_icon = Config.Folder_path + "\\icon\\";
            barButtonItem_refresh.ImageUri.Uri = path_icon +
            icon._refresh;
            barButtonItem_exit.ImageUri.Uri = path_icon +
           icon._exit;
            barButtonItem_reset_stock.ImageUri.Uri = path_icon +
         icon._stock_reset;
            barButtonItem_print.ImageUri.Uri = path_icon +
         icon._print_all;
        }
        /// <summary>
        /// Queries the database on every call, so Refresh shows the current stock. The query result
        /// must contain the columns named below.
        /// </summary>
        public void load_Inventory()
        {
            List<item_current_stock> data_print = new List<item_current_stock>();
            DataTable dt = toner_current_stock_DB.get_current_toner_stock();
            // The DataSource is assigned even when dt is null, which clears the grid. Only the
            // column setup is skipped in that case.
            gridControl_category.DataSource = dt;
            if (dt != null)
            {
                // All columns are hidden first so that only the chosen ones remain. The two amount
                // columns are not re-shown here; their VisibleIndex values below make them
                // visible. The final order is code, toner, min, max, liters, quarts.
                gridView_category.BestFitColumns();
                foreach (DevExpress.XtraGrid.Columns.GridColumn col in gridView_category.Columns)
                {
                    col.Visible = false;
                }
                gridView_category.Columns["item_id"].Visible = true;
                gridView_category.Columns["code"].Visible = true;
                gridView_category.Columns["min_order_point"].Visible = true;
                gridView_category.Columns["max_order_point"].Visible = true;
                gridView_category.Columns["item_id"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "toner");
                gridView_category.Columns["code"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "code");
                gridView_category.Columns["min_order_point"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "min_order_point");
                gridView_category.Columns["max_order_point"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "max_order_point");
                gridView_category.Columns["amount_in_liter"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "amount_in_liter");
                gridView_category.Columns["amount_in_quarts"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "amount_in_quarts");
                gridView_category.OptionsBehavior.Editable = false;
                gridView_category.Columns["code"].VisibleIndex = 1;
                gridView_category.Columns["item_id"].VisibleIndex = 2;
                gridView_category.Columns["min_order_point"].VisibleIndex = 3;
                gridView_category.Columns["max_order_point"].VisibleIndex = 4;
                gridView_category.Columns["amount_in_liter"].VisibleIndex = 5;
                gridView_category.Columns["amount_in_quarts"].VisibleIndex = 6;
                // Shows each item_id as the description of the item whose ID matches it, instead
                // of the raw number.
                DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositiry1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
                repositiry1.DataSource = GlobalData.list_global_item.FindAll(x => x.type == 1 && x.obsolete == false);
                repositiry1.DisplayMember = "description";
                repositiry1.ValueMember = "ID";
                gridView_category.Columns["item_id"].ColumnEdit = repositiry1;
                gridView_category.BestFitColumns();
                foreach (DevExpress.XtraGrid.Columns.GridColumn col in gridView_category.Columns)
                {
               
                    col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                }
                gridView_category.OptionsBehavior.Editable = false;
            }

        }
        private void barButtonItem_refresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            load_Inventory();
        }
        private void ribbon_Click(object sender, EventArgs e)
        {


        }
        private void barButtonItem_reset_stock_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
          

        }
        private void barButtonItem_print_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            // Uses the report dataset's typed table, whose columns are filled by position below.
            DataTable dt = new WELTETOR.Reports.DataSet1.item_current_stockDataTable();

            try
            {List<item_current_stock> data_after_filter = new List<item_current_stock>();
            // Walks the view's RowCount, so the export takes rows as they are currently shown,
            // after any sorting or filtering. An empty cell arrives as DBNull, which Convert
            // cannot turn into a number. That throws and lands in the catch below.
            for (int i=0;i< gridView_category.RowCount;i++)
                {
                    item_current_stock temp = new item_current_stock();
                    temp.item_id= Convert.ToInt64(gridView_category.GetRowCellValue(i, gridView_category.Columns["item_id"]));               
                    temp.amount_in_liter = Convert.ToDecimal(gridView_category.GetRowCellValue(i, gridView_category.Columns["amount_in_liter"]));
                    temp.amount_in_quarts = Convert.ToDecimal(gridView_category.GetRowCellValue(i, gridView_category.Columns["amount_in_quarts"]));
                    temp.min_order_point = Convert.ToDecimal(gridView_category.GetRowCellValue(i, gridView_category.Columns["min_order_point"]));
                    temp.max_order_point = Convert.ToDecimal(gridView_category.GetRowCellValue(i, gridView_category.Columns["max_order_point"]));
                    data_after_filter.Add(temp);
                }
                for (int i = 0;i< data_after_filter.Count;i++)
                {
                    // If an item_id from the grid is missing from list_toner, temp is null and the
                    // next line throws; the outer catch then stops filling the table, shows the
                    // error and builds no report.
                    item temp = list_toner.Find(x => x.ID == data_after_filter[i].item_id);
                    // Fills positions 0 to 3, 5 and 6 of the row. Position 4 is never assigned, so
                    // it keeps the table's default value.
                    DataRow row = dt.NewRow();
                    row[0] = temp.description;
                    row[1] = temp.code;
                    row[2] = data_after_filter[i].amount_in_liter;
                    row[3] = data_after_filter[i].amount_in_quarts;
                    row[5] = data_after_filter[i].min_order_point;
                    row[6] = data_after_filter[i].max_order_point;
                    dt.Rows.Add(row);
                }
            }
            catch (Exception ex)
            {
                // On any failure while reading or filling rows, the error message is shown and no
                // report is built.
                XtraMessageBox.Show(ex.Message);
                return;
            }
            // The argument is not used. GetReportByName builds the file name from GlobalData.lan
            // instead.
            XtraReport report = GetReportByName("");
            try
            {
                // With RequestParameters off, the preview does not prompt the user for parameter
                // values. If a parameter is missing or a company field is null, the exception is
                // swallowed. Parameters not yet set then keep their values from the report file.
                report.RequestParameters = false;
               
                report.Parameters["P_Company_Address"].Value = GlobalData.company_data.address.Trim();
                report.Parameters["P_Company_Email"].Value = GlobalData.company_data.email.Trim();
                report.Parameters["P_Company_Mobile"].Value = GlobalData.company_data.mobile.Trim();
                report.Parameters["P_Company_Name"].Value = GlobalData.company_data.name.Trim();
                report.Parameters["P_Company_phone"].Value = GlobalData.company_data.phone.Trim();
                report.Parameters["signature"].Value = GlobalData.company_data.signature.Trim();
        
             

            }
            catch (Exception)
            {

            }

            report.DataSource = dt;
            // Builds the report pages from dt before the preview is shown.
            report.CreateDocument(true);

            // An empty grid produces no preview and no message.
            if (dt.Rows.Count > 0)
            {
                Docshow doc_show = new Docshow(report);
                doc_show.Show();
            }
        }
        /// <summary>
        /// Loads Reports\TonerCurrentReport followed by the trimmed language code. For example, lan
        /// "en" gives "...\Reports\TonerCurrentReporten.repx". If loading fails, it returns a blank
        /// XtraReport so the export can still continue. A blank report lacks the named parameters,
        /// so the parameter block's catch absorbs that failure.
        /// </summary>
        XtraReport GetReportByName(string reportFileName)
        {
            try
            {

                XtraReport report = XtraReport.FromFile(Config.Folder_path+ "\\Reports\\TonerCurrentReport" + GlobalData.lan.Trim()+".repx", true);
                return report;
            }
            catch (Exception)
            {
                return new XtraReport();
            }
        }
    }
}
