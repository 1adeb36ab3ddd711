/*
 * Shows toner consumption per toner code over a date range, with an optional filter to one toner.
 * On load the form sets the captions, a default range of the last 30 days and the icons. Search
 * reads the ribbon editors, loads jobs, adds up their detail lines into one TonerConsumptionCost
 * row per code, and binds that list to the grid. Export copies the grid's current rows into a
 * typed DataTable, fills a report loaded from a language-specific .repx file, and opens it. Search
 * must therefore run before Export; otherwise the table is empty and no report window opens.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraPrinting;
using WELTETOR.DB;
using WELTETOR.OBJECT;
using WELTETOR.Reports;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraSplashScreen;
using Object_Json_File = WELTETOR.OBJECT.Object_Json_File;

namespace WELTETOR.GUI
{
    public partial class Toner_Consumption_Report_Form : RibbonForm
    {
        List<item> toner_it = new List<item>();
        List<Unit_Toner> unit_toWELTETOR = new List<Unit_Toner>();
        List<Item_consumption> item_cons = new List<Item_consumption>();

        public Toner_Consumption_Report_Form()
        {
            InitializeComponent();
        }
        #region Menus
        private void menu_item_exit(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }
        #endregion
        #region load_form
        /// <summary>
        /// Each caption is looked up by key through Utilities.translate. Any exception is
        /// swallowed, so captions that were not reached keep their designer text. The window title
        /// is set to fixed English text before the lookups.
        /// </summary>
        public void translate_form()
        {
            try
            {
                this.Text = "Toner Consumption Report";
                this.barEditItem_frm_date.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "frm_date");
                this.barButtonItem_print.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "export");
                this.barEditItem_to_date.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "to_date");
                this.barButtonItem_search.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "search");
                this.barEditItem_toner.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "toner");
                this.barButtonItem_exit.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "exit");
                ribbonPageGroup_operations.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "operations");
                ribbonPageGroup_eixt.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "exit");
                ribbonPageGroup_operations.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "operations");
                barEditItem_toner_it.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "toner"); ribbonPageGroup_date.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "date");
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Runs on Load. It translates the captions first, then sets the editor defaults that the
        /// first Search will read.
        /// </summary>
        private void load_form(object sender, EventArgs e)
        {


            translate_form();


            // These values include the time of day; load_toner_consumption keeps only the date
            // part of both ends.
            barEditItem_frm_date.EditValue = DateTime.Now.AddDays(-30);
            barEditItem_to_date.EditValue = DateTime.Now;
            barEditItem_withdate.EditValue = true;
            load_icon();



        }

        #endregion
        #region Functions
        /// <summary>
        /// Points the search, exit and export buttons at image files in the icon folder under
        /// Config.Folder_path.
        /// </summary>
        public void load_icon()
        {

            string icon_path = Config.Folder_path + @"\icon\";
            barButtonItem_search.ImageUri.Uri = icon_path + icon._search;
            barButtonItem_exit.ImageUri.Uri = icon_path + icon._exit;

            barButtonItem_print.ImageUri.Uri = icon_path + icon._print_all;
            barButtonItem_search.ImageUri.Uri = icon_path + icon._search;



        }
        #region 
        /// <summary>
        /// A toner_id of 0 or less means every toner code is included. The wait form is shown at
        /// the start and closed only after the grid has been bound and formatted.
        /// </summary>
        public void load_toner_consumption(long toner_id)
        {
            SplashScreenManager.ShowForm(this, typeof(WaitFormLoading), true, true, false);
            DateTime from_date = new DateTime(), to_date = new DateTime();
            // An empty or null editor falls back to DateTime.Now, including its time of day,
            // instead of a date-only value.
            if (barEditItem_frm_date.EditValue != null && barEditItem_frm_date.EditValue.ToString() != "")
            {
                from_date = Convert.ToDateTime(barEditItem_frm_date.EditValue).Date;
            }
            else { from_date = DateTime.Now; }
            if (barEditItem_to_date.EditValue != null && barEditItem_to_date.EditValue.ToString() != "")
            {
                to_date = Convert.ToDateTime(barEditItem_to_date.EditValue).Date;
            }
            else { to_date = DateTime.Now; }
            bool with_date = Convert.ToBoolean(barEditItem_withdate.EditValue);

            List<job> jobs = new List<job>();
            // The dates are converted to timestamps, and the with-date flag is passed through
            // unchanged to the job query.
            jobs = JobDB.get_all_job(with_date, Utilities.ConvertToTimestamp(from_date), Utilities.ConvertToTimestamp(to_date));

            // This one item list is used three ways: to filter by toner ID, and to look up the
            // name and the item ID for each code.
            List<item> toner_items = item_DB.get_all_items(-1);
            List<TonerConsumptionCost> toner_consumption_list = new List<TonerConsumptionCost>();
            Company company = CompanyDB.get_data();
            var currency = currencyDB.get_all_currency().Where(x => x.ID == company.currency).FirstOrDefault();
            foreach (var m in jobs)
            {
                foreach (var item in m.details)
                {
                    // With a filter set, a detail line is kept only when some item has both the
                    // chosen ID and the detail's code.
                    if (toner_id > 0 && !toner_items.Any(x => x.ID == toner_id && x.code.Equals(item.code))) continue;
                    TonerConsumptionCost tonerconsumptionCost = null;
                    // Rows are keyed by code. The first detail with a code creates the row, and
                    // later details add to it. Example: two details of one code, 1.234 L and 2.0 L
                    // at density 1.5. Weight is 1.851 + 3.0 = 4.851. Volume is 1.23 + 2.00 = 3.23,
                    // because each amount is rounded before it is added. At 10 per liter the total
                    // is 32.30.
                    if (toner_consumption_list.Where(x => x.code.Equals(item.code)).Count() > 0)
                    {
                        tonerconsumptionCost = toner_consumption_list.Where(x => x.code.Equals(item.code)).First();
                        
                         tonerconsumptionCost.weight_consumed = tonerconsumptionCost.weight_consumed + (item.density.HasValue ? Math.Round(item.amount_in_liter * item.density.Value, 3) : 0);

                        tonerconsumptionCost.volume_consumed += Math.Round(item.amount_in_liter, 2);
                        // The total is recomputed from the running volume rather than summed, so
                        // each row carries a single rounded product.
                        tonerconsumptionCost.total_price = Math.Round((tonerconsumptionCost.price_per_liter ?? 0) * tonerconsumptionCost.volume_consumed, 2);

                    }
                    else
                    {
                        tonerconsumptionCost = new TonerConsumptionCost();
                        tonerconsumptionCost.code = item.code;
                        tonerconsumptionCost.name = toner_items.Where(x => x.code.Equals(item.code)).Select(x => x.description).FirstOrDefault();
                        // Weight holds the density of the first detail seen for the code; later
                        // details do not change it.
                        tonerconsumptionCost.weight = item.density;
                        tonerconsumptionCost.volume_unit = "Liter";
                        decimal price_per_liter = 0;
                        // This is the ID of the first item with this code, or 0 when there is
                        // none. In that case no price list is read and the price per liter stays
                        // 0.
                        var item_for_it = toner_items.Where(x => x.code.Equals(item.code)).Select(x => x.ID).FirstOrDefault();
                        List<pricelist_item_details> itempricelist = new List<pricelist_item_details>();
                        if (item_for_it > 0)
                        {
                            itempricelist = pricelist_item_DB.get_price_list_item_details_by_id(item_for_it);
                        }
                        List<Unit_Toner> unit_toner = UnitTonerDB.get_all_unit_toner();
                        if (itempricelist.Count > 0)
                        {
                            List<decimal> price_liter = new List<decimal>();
                            foreach (var pricelistdetail in itempricelist)
                            {
                                var unit_it = unit_toner.Where(x => x.ID == pricelistdetail.unit_id).FirstOrDefault();
                                // Each price list entry is turned into a price per liter by
                                // dividing its price by the liter amount of its unit. The average
                                // of these is rounded to 2 places. Example: 50 for a 5 L unit
                                // gives 10, and 18 for a 1 L unit gives 18, so the average is
                                // 14.00.
                                price_liter.Add(pricelistdetail.price / unit_it.amount_in_liter);
                            }
                            price_per_liter = Math.Round(price_liter.Average(), 2);
                            
                        }
                        tonerconsumptionCost.price_per_liter = price_per_liter;
                        tonerconsumptionCost.weight_consumed = item.density.HasValue ? Math.Round(item.amount_in_liter * item.density.Value, 3) : 0;
                        tonerconsumptionCost.volume_consumed = Math.Round(item.amount_in_liter, 2);
                        tonerconsumptionCost.total_price = Math.Round((tonerconsumptionCost.price_per_liter ?? 0) * tonerconsumptionCost.volume_consumed, 2);
                        
                        toner_consumption_list.Add(tonerconsumptionCost);
                    }
                    // The text is rebuilt after every detail, so it always matches the latest
                    // total. It is followed by the symbol of the company's currency.
                    tonerconsumptionCost.total_price_text = tonerconsumptionCost.total_price.ToString() + " " + currency.symbol;
                }
            }
            // The grid columns come from the TonerConsumptionCost properties, and the code below
            // looks them up by those property names.
            gridControl_category.DataSource = toner_consumption_list;

            if (jobs != null)
            {
                
                gridView_category.BestFitColumns();
                // The numeric total is hidden because total_price_text shows the same value with
                // the currency symbol.
                gridView_category.Columns["total_price"].Visible = false;
                gridView_category.Columns["code"].Caption = "Code";
                gridView_category.Columns["name"].Caption = "Name";
                gridView_category.Columns["weight"].Caption = "Weight";
                gridView_category.Columns["volume_unit"].Caption = "Vol";
                gridView_category.Columns["price_per_liter"].Caption = "P_Litre";
                gridView_category.Columns["weight_consumed"].Caption = "Weight Consumed";
                gridView_category.Columns["volume_consumed"].Caption = "Volume Consumed";
                gridView_category.Columns["total_price_text"].Caption = "Total Price";
                gridView_category.OptionsBehavior.Editable = false;
                // Column widths are fitted again after the captions change, so they fit the new
                // captions.
                gridView_category.BestFitColumns();
                foreach (GridColumn column in gridView_category.Columns)
                {
                    column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
                }

            }
            SplashScreenManager.CloseForm(false);
        }
        #endregion
        #endregion
        #region Ribbon_Main
        private void barButtonItem_refresh_ItemClick(object sender, ItemClickEventArgs e)
        {

        }
        #endregion
        private void ribbon_Click(object sender, EventArgs e)
        {

        }
        private void barEditItem_toner_ItemPress(object sender, ItemClickEventArgs e)
        {

        }
        /// <summary>
        /// An EditValue that cannot be cast to item is caught and treated as no selection. A null
        /// EditValue also gives null. Either way 0 is passed, and the report covers all toners.
        /// </summary>
        private void barButtonItem_search_ItemClick(object sender, ItemClickEventArgs e)
        {
            item item_obj = null;
            try
            {
                item_obj = (item)barEditItem_toner_it.EditValue;

            }
            catch (Exception)
            {
                item_obj = null;
            }

            load_toner_consumption(item_obj == null ? 0 : item_obj.ID);

        }
        /// <summary>
        /// Builds the report from what the grid shows, not from the search list, so it follows the
        /// view's current rows.
        /// </summary>
        private void barButtonItem_print_ItemClick(object sender, ItemClickEventArgs e)
        {

            DataTable itemTable = new Reports.DataSet1.toner_consumption_costDataTable();
            try
            {
                List<TonerConsumptionCost> consumptin_list = new List<TonerConsumptionCost>();
                for (int j = 0; j < gridView_category.RowCount; j++)
                {
                    // RowCount and GetRow follow the view's row handles, so the rows are read in
                    // the order the grid displays them.
                    TonerConsumptionCost crm = gridView_category.GetRow(j) as TonerConsumptionCost; consumptin_list.Add(crm);
                }



                for (int m = 0; m < consumptin_list.Count; m++)
                {
                    DataRow row = itemTable.NewRow();
                    // Columns are filled by position, 0 to 7, so this order must match the column
                    // order of the typed toner_consumption_cost table. Null text fields and null
                    // numbers become empty strings.
                    row[0] = consumptin_list[m].code == null ? "" : consumptin_list[m].code.Trim();
                    row[1] = consumptin_list[m].name == null ? "" : consumptin_list[m].name.Trim();
                    row[2] = consumptin_list[m].weight == null ? "" : consumptin_list[m].weight.ToString().Trim();
                    row[3] = consumptin_list[m].volume_unit == null ? "" : consumptin_list[m].volume_unit.Trim();
                    row[4] = consumptin_list[m].price_per_liter == null ? "" : consumptin_list[m].price_per_liter.ToString().Trim();
                    row[5] = consumptin_list[m].weight_consumed.ToString().Trim();
                    row[6] = consumptin_list[m].volume_consumed.ToString().Trim();
                    row[7] = consumptin_list[m].total_price_text.Trim();
                    itemTable.Rows.Add(row);
                }

            }
            catch (Exception ex)
            {

            }
            XtraReport report = getReport("");
            if (report == null)
            {
                return;
            }
            report.Parameters["P_tonerconsumption_title"].Value = "Toner Consumption";
            report.Parameters["P_period"].Value = "Period:";
            // Both dates are formatted as dd/MM/yyyy from the ribbon editors, and the footer joins
            // the report title with this period.
            report.Parameters["P_date"].Value = Convert.ToDateTime(barEditItem_frm_date.EditValue).Date.ToString("dd/MM/yyyy") + " - " + Convert.ToDateTime(barEditItem_to_date.EditValue).Date.ToString("dd/MM/yyyy");
            report.Parameters["P_tonerconsumption_report_title"].Value = "Toner Report";
            report.Parameters["P_footer_title"].Value = report.Parameters["P_tonerconsumption_report_title"].Value?.ToString() + " - " + report.Parameters["P_date"].Value?.ToString();
            try
            {
                // Turns off the parameter prompt so the values set in code are used. If one
                // company field fails, for example a null value, the parameters after it are left
                // unset.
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


            report.DataSource = itemTable;
            report.CreateDocument(true);
            // The viewer window opens only when at least one row was copied; with an empty grid
            // nothing is shown.
            if (itemTable.Rows.Count > 0)
            {

                Docshow show = new Docshow(report);
                show.Show();
            }


        }

        /// <summary>
        /// The report_name argument does not affect the path. The file is chosen by the trimmed
        /// GlobalData.lan. For example, "en" loads Reports\TonerConsumptionReporten.repx under
        /// Config.Folder_path.
        /// </summary>
        private XtraReport getReport(string report_name)
        {
            try
            {
                return XtraReport.FromFile(Config.Folder_path + @"\Reports\TonerConsumptionReport" + GlobalData.lan.Trim() + ".repx", true);
            }
            catch (Exception ex)
            {

                // If the file cannot be loaded, the reason is shown and null is returned so the
                // caller can stop before filling parameters.
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                return null;
            }

        }
    }
}
