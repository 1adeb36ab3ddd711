/*
 * Shows current sundry stock from the database in a read-only grid and offers reload, export to a
 * report, and a stock reset. On load the captions are translated, icons are set, non-obsolete type
 * 2 items are cached in list_sundry, and load_Inventory binds the stock data and shapes the
 * columns. The reset handler reads every row back from the grid's data source and posts two
 * transactions through item_stock_reset.save_stock_out on one database context: positive amounts
 * under type 18, then negative amounts under type 19. The export handler copies the rows the view
 * currently shows into a report table, fills company parameters and opens the report in a Docshow
 * dialog.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using System.Data.Linq;
using System.Drawing.Printing;
using DevExpress.XtraReports;
using DevExpress.XtraBars;
using System.Data;
using WELTETOR.Reports;
using WELTETOR.OBJECT;
using WELTETOR.DB;
using Object_Json_File = WELTETOR.OBJECT.Object_Json_File;

namespace WELTETOR.GUI
{
    public partial class Sundry_Inventory_Form : RibbonForm
    {

        #region Global Variable declaration

        private RibbonControl ribbon;
        private RibbonPage ribbonPage1;
        private RibbonPageGroup ribbonPageGroup_exit;
        private RibbonStatusBar ribbonStatusBar;
        private BarButtonItem barButtonItem_exit;
        private RibbonPageGroup ribbonPageGroup_refresh;
        private GridControl gridControl_category;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_category;
        private BarButtonItem barButtonItem_refresh;
        private BarButtonItem barButtonItem_stock_reset;
        private RibbonPageGroup ribbonPageGroup_;

        /// <summary>
        /// Filled once in InventoryForm_Load and read by the export handler; refresh and reset do
        /// not refill it.
        /// </summary>
        List<item> list_sundry = new List<item>();
        private BarButtonItem barButtonItem_print;
        private RibbonPageGroup ribbonPageGroup_export;

        #endregion


        public Sundry_Inventory_Form()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wired to the Exit button in the designer layout.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Each caption is looked up by key in the loaded translation file. Any exception is
        /// swallowed, so a failure part way leaves earlier captions translated and later ones at
        /// their designer text.
        /// </summary>
        public void translate_form()
        {
            try
            {
                this.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "sundry_current_stock");//label
                barButtonItem_exit.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "exit");
                barButtonItem_refresh.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "refresh");
                barButtonItem_print.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "export");


                ribbonPageGroup_refresh.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "refresh");
                ribbonPageGroup_exit.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "exit");
                ribbonPageGroup_export.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "export");
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Translation and icons come first, then list_sundry is cached; load_Inventory builds its
        /// own filtered item list and does not depend on list_sundry.
        /// </summary>
        private void InventoryForm_Load(object sender, EventArgs e)
        {
            translate_form();
            load_icon();
            list_sundry = GlobalData.list_global_item.FindAll(x => x.type == 2 && x.obsolete == false);
            load_Inventory();

        }

        public void load_icon()
        {
            // Each image path is the icon folder under Config.Folder_path plus a file name taken
            // from the icon class.
            string icon_path = Config.Folder_path + @"\icon\";
            barButtonItem_refresh.ImageUri.Uri = icon_path + WELTETOR.OBJECT.icon._refresh;
            barButtonItem_exit.ImageUri.Uri = icon_path + WELTETOR.OBJECT.icon._exit;
            barButtonItem_stock_reset.ImageUri.Uri = icon_path + WELTETOR.OBJECT.icon._stock_reset;
            barButtonItem_print.ImageUri.Uri = icon_path + WELTETOR.OBJECT.icon._print_all;
        }

        /*
         **LOAD Local Inventory.
         */
        public void load_Inventory()
        {

            // This list feeds the lookup editor below, so the item_id column shows item
            // descriptions; it holds only non-obsolete type 2 items.
            var list_item = GlobalData.list_global_item.FindAll(x => x.type == 2 && x.obsolete == false);
            var list_result = new List<WELTETOR.OBJECT.item_current_stock>();
            var data = DB.sundry_current_stock_DB.get_current_sundry_stock();
            // The source is bound before the null check, so a null result empties the grid and all
            // column setup below is skipped.
            gridControl_category.DataSource = data;
            if (data != null)
            {

                // Every column is hidden first, then only item_id, amount_in_piece and code are
                // switched back on. Each named column must exist in the data, since the Columns
                // indexer yields null for an unknown name and the next member access throws.
                foreach (DevExpress.XtraGrid.Columns.GridColumn col in gridView_category.Columns)
                    col.Visible = false;
                    gridView_category.BestFitColumns();

                    //desc
                    gridView_category.Columns["item_id"].Visible = true;

                    //amount
                    gridView_category.Columns["amount_in_piece"].Visible = true;


                    gridView_category.Columns["code"].Visible = true;

                    gridView_category.Columns["item_id"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "sundry");
                    gridView_category.Columns["code"].Caption = "Code";
                    gridView_category.Columns["amount_in_piece"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "amount");//column
                    gridView_category.Columns["min_order_point"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "min_order_point");//column
                    gridView_category.Columns["max_order_point"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "max_order_point");//column


                    // Visible indexes set the left-to-right order code, item, min, max, amount;
                    // setting a non-negative VisibleIndex in XtraGrid also shows the two
                    // order-point columns.
                    gridView_category.Columns["code"].VisibleIndex = 1;
                    gridView_category.Columns["item_id"].VisibleIndex = 2;
                    gridView_category.Columns["min_order_point"].VisibleIndex = 3;
                    gridView_category.Columns["max_order_point"].VisibleIndex = 4;
                    gridView_category.Columns["amount_in_piece"].VisibleIndex = 5;


                    // The lookup maps the stored item ID (ValueMember "ID") to its description
                    // (DisplayMember) for display only; the cell value stays the numeric ID, which
                    // the reset and export handlers read.
                    var ris = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
                    ris.DataSource = list_item;
                    ris.DisplayMember = "description";
                    ris.ValueMember = "ID";
                    gridView_category.Columns["item_id"].ColumnEdit = ris; //assign it here



                gridView_category.EditingValue = false;
                // Best fit runs again here because the first call happened while every column was
                // hidden.
                gridView_category.BestFitColumns();

                foreach (GridColumn c in gridView_category.Columns)
                {
                    c.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                }


                // The grid is read-only, so the values the reset and export handlers read are the
                // values loaded from the database.
                gridView_category.OptionsBehavior.Editable = false;
            }
        }

        /// <summary>
        /// Reloads only the grid; list_sundry keeps the items cached at form load.
        /// </summary>
        private void barButtonItem_refresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            load_Inventory();
        }

        private void barButtonItem_stock_reset_ItemClick(object sender, ItemClickEventArgs e)
        {

            // With Yes and No as the only buttons, anything other than No means the user
            // confirmed.
            if (DevExpress.XtraEditors.XtraMessageBox.Show("Are you sure you want to reset stock?", "Confirmation", MessageBoxButtons.YesNo) != DialogResult.No)
            {
                try
                {


                    // IDs are a 14-digit timestamp text plus a 4-digit random number from 1000 to
                    // 9998 (the upper bound of Next is exclusive), giving 18 digits. At most that
                    // is 999999999999999999, below Int64.MaxValue of 9223372036854775807, so
                    // Convert.ToInt64 does not overflow.
                    Random generator = new Random();
                    int minimum_number = 1000;
                    int Maximum_number = 9999;

                    long result_return = -1;
                    //load unit_sundry
                    var list_unit = DB.UnitSundryDB.get_all_unit_sundry();

                    // One context is shared by both saves below.
                    WELTETOR.OBJECT.Configuration_DB.DatabaseContext db = new WELTETOR.OBJECT.Configuration_DB.DatabaseContext();
                    // Computed once, so detail IDs in both passes are offsets from the same base
                    // while each header gets its own ID.
                    long detail_id_base = Convert.ToInt64(DateTime.Now.ToString("yyMMddHHmmssff") + generator.Next(minimum_number, Maximum_number).ToString());


                    transaction_item_stock_header header = new transaction_item_stock_header();
                    header.ID = Convert.ToInt64(DateTime.Now.ToString("yyMMddHHmmssff") + generator.Next(minimum_number, Maximum_number).ToString());
                    header.added_by = GlobalData.user.ID;
                    header.date_added = DateTime.Now.ToString("dd/MM/yyyy");
                    header.supplier_id = -1;
                    // The transaction code is generated for the same type number set on the next
                    // line; the second pass does the same with 19.
                    header.transaction_code = item_stock_in_DB.generate_trasnaction_code(18);
                    header.transaction_type = 18;//stock out
                    header.status = 1;
                    header.reason = "Reset Stock";
                    //available only in transfer
                    header.related_transaction = -1;

                    header.is_active = true;
                    header.date = Utilities.ConvertToTimestamp(DateTime.Now);


                    header.list = new List<transaction_stock_details>();

                    // Rows are walked and read by data source index, so every row is taken
                    // whatever the view's sort or filter.
                    for (int i = 0; i < ((DataTable)gridControl_category.DataSource).Rows.Count; i++)
                    {
                        // Rows with an empty item_id are skipped in both passes.
                        if (gridView_category.GetListSourceRowCellValue(i, "item_id").ToString() != "")
                        {
                            transaction_stock_details detail = new transaction_stock_details();

                            detail.transaction_id = header.ID;
                            detail.item_id = Convert.ToInt64(gridView_category.GetListSourceRowCellValue(i, "item_id"));
                            detail.qty = Convert.ToDecimal(gridView_category.GetListSourceRowCellValue(i, "amount_in_piece"));
                            // Find returns null when an item has no base unit; the unit is then 0
                            // and the row is left out by the check below.
                            detail.item_unit = list_unit.Find(x => x.sundry_id == detail.item_id && x.base_uom == true)?.ID ?? 0;
                            detail.date_added = header.date;
                            detail.added_by = GlobalData.user.ID;
                            detail.related_transaction_body = 0;
                            detail.stock_processed = false;
                            // Detail IDs are one base for the whole reset plus the row index (the
                            // second pass adds the row count too), so no two details share an ID.
                            detail.ID = detail_id_base + i;
                            detail.is_deleted = false;

                            // This pass keeps only positive amounts; rows with an amount of
                            // exactly zero are left out of both passes.
                            if (detail.qty > 0 && detail.item_unit > 0 && detail.item_id > 0)
                            {
                                header.list.Add(detail);
                            }

                        }
                    }

                    // Nothing is saved for a pass that collected no details.
                    if (header.list.Count > 0)
                        result_return = item_stock_reset.save_stock_out(header, db, true);


                    // The same header object is reused; every field is set again and a new list is
                    // created below, so details from the first pass are not sent a second time.
                    header.ID = Convert.ToInt64(DateTime.Now.ToString("yyMMddHHmmssff") + generator.Next(minimum_number, Maximum_number).ToString());
                    header.added_by = GlobalData.user.ID;
                    header.date_added = DateTime.Now.ToString("dd/MM/yyyy");
                    header.supplier_id = -1;
                    header.transaction_code = item_stock_in_DB.generate_trasnaction_code(19);
                    header.transaction_type = 19;
                    header.status = 1;
                    header.reason = "Reset Stock";
                    //available only in transfer
                    header.related_transaction = -1;

                    header.is_active = true;
                    header.date = Utilities.ConvertToTimestamp(DateTime.Now);


                    header.list = new List<transaction_stock_details>();

                    for (int i = 0; i < ((DataTable)gridControl_category.DataSource).Rows.Count; i++)
                    {
                        if (gridView_category.GetListSourceRowCellValue(i, "item_id").ToString() != "")
                        {
                            transaction_stock_details detail = new transaction_stock_details();

                            detail.transaction_id = header.ID;
                            detail.item_id = Convert.ToInt64(gridView_category.GetListSourceRowCellValue(i, "item_id"));
                            detail.qty = Convert.ToDecimal(gridView_category.GetListSourceRowCellValue(i, "amount_in_piece"));
                            detail.item_unit = list_unit.Find(x => x.sundry_id == detail.item_id && x.base_uom == true)?.ID ?? 0;
                            detail.date_added = header.date;
                            detail.added_by = GlobalData.user.ID;
                            detail.related_transaction_body = 0;
                            detail.stock_processed = false;
                            // With 3 rows and base B, the first pass uses B to B+2 and this pass
                            // uses B+3 to B+5.
                            detail.ID = detail_id_base + ((DataTable)gridControl_category.DataSource).Rows.Count + i;
                            detail.is_deleted = false;
                            // The sign test is the reverse of the first pass, so each row lands in
                            // at most one of the two transactions.
                            if (detail.qty < 0 && detail.item_unit > 0 && detail.item_id > 0)
                            {
                                header.list.Add(detail);
                            }

                        }
                    }

                    if (header.list.Count > 0)
                        result_return = item_stock_reset.save_stock_out(header, db, true);



                    // The grid is reloaded after both passes, and also after an error is shown.
                    load_Inventory();
                }
                catch (Exception ex)
                {
                    // The message is shown and the grid reloaded so it reflects what the database
                    // now holds.
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    load_Inventory();
                }
            }
        }

        private void barButtonItem_print_ItemClick(object sender, ItemClickEventArgs e)
        {

            // The export runs only for a user holding the print_reports access right or with user
            // ID 500; otherwise the click does nothing and shows no message.
            var des = GlobalData.list_access_right.Find(x => x.access_rights_code == "print_reports");
            if (des != null || GlobalData.user.ID == 500)
            {

                //create new Data to DataSet for report

                System.Data.DataTable myCreditdataTable = new Reports.DataSet1.item_current_stockDataTable();


                // Conversion errors are swallowed, so the table keeps the rows added before the
                // failure and the report is still shown.
                try
                {
                    var data_after_filter = new List<WELTETOR.OBJECT.item_current_stock>();

                    // RowCount and GetRowCellValue work on view row handles, so the export follows
                    // the view's current sort and filter, unlike the reset, which reads the data
                    // source.
                    for (int i = 0; i < gridView_category.RowCount; i++)
                    {
                        item_current_stock list = new item_current_stock();
                        list.item_id = Convert.ToInt64(gridView_category.GetRowCellValue(i, gridView_category.Columns["item_id"]));
                        list.amount_in_piece = Convert.ToDecimal(gridView_category.GetRowCellValue(i, gridView_category.Columns["amount_in_piece"]));
                        list.min_order_point = Convert.ToDecimal(gridView_category.GetRowCellValue(i, gridView_category.Columns["min_order_point"]));
                        list.max_order_point = Convert.ToDecimal(gridView_category.GetRowCellValue(i, gridView_category.Columns["max_order_point"]));

                        data_after_filter.Add(list);

                    }
                    
                    ////LOOP for row

                    for (int i = 0; i < data_after_filter.Count; i++)
                    {
                        // Report rows take description and code from list_sundry, which is filled
                        // only at load with non-obsolete type 2 items, else from the global item
                        // list; an item found in neither leaves description and code empty.
                        var item_obj=list_sundry.Find(x=>x.ID==data_after_filter[i].item_id) ?? GlobalData.list_global_item.Find(x=>x.ID==data_after_filter[i].item_id);
                        DataRow row = myCreditdataTable.NewRow();
                        // The cast to object lets the null-coalescing fall back to DBNull.Value.
                        // Columns 2 and 3 are not set and stay at their defaults.
                        row[0] = (object)item_obj?.description ?? DBNull.Value;
                        row[1] = (object)item_obj?.code ?? DBNull.Value;
                        row[4] = data_after_filter[i].amount_in_piece;
                        row[5] = data_after_filter[i].min_order_point;
                        row[6] = data_after_filter[i].max_order_point;


                        myCreditdataTable.Rows.Add(row);
                    }

                }
                catch (Exception)
                {
                }
                // The argument is not used; GetReportByName always builds the file name from the
                // language setting.
                XtraReport report = GetReportByName("");
                // Parameter setting stops at the first failure, such as a parameter missing from
                // the layout or a null company field, and the remaining parameters stay unset.
                try
                {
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
                report.DataSource = myCreditdataTable;
                report.CreateDocument(true);
                // The report is shown modally, so the handler returns only after the dialog
                // closes.
                Docshow test = new Docshow(report);
                test.ShowDialog();



            }
        }
        /// <summary>
        /// Loads Reports\SundryCurrentReport plus the trimmed language code plus .repx from
        /// Config.Folder_path. If loading throws, an empty report is returned, so the caller always
        /// gets a report object.
        /// </summary>
        private XtraReport GetReportByName(string reportFileName)
        {
            try
            {
                return XtraReport.FromFile(Config.Folder_path + @"\Reports\SundryCurrentReport" + GlobalData.lan.Trim() + ".repx", true);
            }
            catch (Exception)
            {
                return new XtraReport();
            }

        }
    }
}
