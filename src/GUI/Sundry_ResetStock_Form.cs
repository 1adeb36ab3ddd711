/*
 * Lets a user count sundry stock and post the differences as stock adjustments. On load the form
 * translates its captions, points the ribbon buttons at icon files, and binds the current sundry
 * stock table to the grid. The table gets an extra real_qty column that starts as a copy of
 * amount_in_piece. The user edits real_qty, and the reset button compares it with amount_in_piece
 * for each row. Shortages are gathered under a transaction type 18 header and surpluses under a
 * type 19 header, both are saved through one DatabaseContext, and the grid is then rebuilt from
 * the database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;

using WELTETOR.DB;
using WELTETOR.OBJECT;
using WELTETOR.OBJECT.Configuration_DB;
using Object_Json_File = WELTETOR.OBJECT.Object_Json_File;

namespace WELTETOR.GUI
{
    public partial class Sundry_ResetStock_Form : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Class Variables

        /// <summary>
        /// load_Inventory declares a local list with this same name, so the item lookup editor is
        /// fed by that local list, not by this field.
        /// </summary>
        List<item> list_sundry = new List<item>();

        #endregion

        public Sundry_ResetStock_Form()
        {
            InitializeComponent();
        }

        #region Normal Button Event

        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        public void translate_form()
        {
            // If any translate call throws, the catch swallows it, and every caption after that
            // point keeps its designer text.
            try
            {
                this.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "sundry_reset_stock");


                barButtonItem_exit.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "exit");
                barButtonItem_refresh.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "refresh");
                barButtonItem_stock_reset.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "reset_stock");


                ribbonPageGroup_refresh.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "refresh");
                ribbonPageGroup_reset_stock.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "reset_stock");
                ribbonPageGroup_exit.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "exit");
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Runs on Load in this order: captions, then icons, then data. load_Inventory sets its own
        /// column captions, so it does not depend on translate_form having succeeded.
        /// </summary>
        private void InventoryForm_Load(object sender, EventArgs e)
        {
            translate_form();
            load_icon();
            load_Inventory();
        }


        public void load_icon()
        {
            // Icon files are looked up under the configured folder. Setting ImageUri here is in
            // addition to the resource images assigned by the designer.
            string icon_path = Config.Folder_path + "\\icon\\";

            barButtonItem_refresh.ImageUri.Uri = icon_path + icon._refresh;
            barButtonItem_exit.ImageUri.Uri = icon_path + icon._exit;
            barButtonItem_stock_reset.ImageUri.Uri = icon_path + icon._stock_reset;

        }

        
        
        public void load_Inventory()
        {


            // Holds the non-obsolete items of type 2 from the global item list. It feeds the
            // lookup that shows item_id as a description.
            List<item> list_sundry = GlobalData.list_global_item.FindAll(x => x.type == 2 && !x.obsolete);
            List<item_current_stock> list_stock = new List<item_current_stock>();
            // The returned table must have item_id, amount_in_piece, code and base_unit columns,
            // because the code below indexes them by name. If it is null, nothing is bound and the
            // grid keeps whatever it showed before.
            DataTable dt = sundry_current_stock_DB.get_current_sundry_stock();


            if (dt != null)
            {
                DataColumn dc_real_qty = new DataColumn();
                dc_real_qty.ColumnName = "real_qty";
                dc_real_qty.DataType = System.Type.GetType("System.Decimal");
                // Adds the editable counted-quantity column next to the stored amount; the reset
                // compares the two.
                dt.Columns.Add(dc_real_qty);
                foreach (DataRow row in dt.Rows)
                {
                    DataColumn c_real_qty = dt.Columns["real_qty"];
                    DataColumn c_amount = dt.Columns["amount_in_piece"];

                    // Each row starts with real_qty equal to amount_in_piece, so an untouched row
                    // has a difference of zero and is not posted.
                    row[c_real_qty] = row[c_amount];
                }

                gridControl_category.DataSource = dt;


                // Every column is hidden first, and only the chosen ones are shown again, so any
                // extra column the query returns stays hidden.
                foreach (GridColumn column in gridView_category.Columns) column.Visible = false;
                gridView_category.BestFitColumns();
                gridView_category.Columns["item_id"].Visible = true;
                gridView_category.Columns["real_qty"].Visible = true;
                gridView_category.Columns["amount_in_piece"].Visible = true;
                gridView_category.Columns["code"].Visible = false;
                gridView_category.Columns["base_unit"].Visible = true;


                // These indexes fix the display order: item, unit, stored amount, then counted
                // amount.
                gridView_category.Columns["item_id"].VisibleIndex = 1;
                gridView_category.Columns["base_unit"].VisibleIndex =  2;
                gridView_category.Columns["amount_in_piece"].VisibleIndex = 3;
                gridView_category.Columns["real_qty"].VisibleIndex = 4;

                gridView_category.Columns["base_unit"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "unit");
                gridView_category.Columns["item_id"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "sundry");
                gridView_category.Columns["amount_in_piece"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "amount");
                gridView_category.Columns["real_qty"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "real");
                gridView_category.Columns["code"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "code");


                // The lookup shows each item_id as its description by matching it to the ID of an
                // item in the filtered list.
                RepositoryItemLookUpEdit reposit = new RepositoryItemLookUpEdit();
                reposit.DataSource = list_sundry;
                reposit.DisplayMember = "description";
                reposit.ValueMember = "ID";

                gridView_category.Columns["item_id"].ColumnEdit = reposit;

                gridView_category.EditingValue = false;

                gridView_category.BestFitColumns();
                //Placement of format on specific column

                foreach (GridColumn c in gridView_category.Columns)
                    c.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                // The item and the stored amount are locked, so the user changes the counted value
                // rather than the baseline it is compared with.
                gridView_category.Columns["amount_in_piece"].OptionsColumn.AllowEdit = false;
                gridView_category.Columns["item_id"].OptionsColumn.AllowEdit = false;
                
            }

        }

        private void barButtonItem_refresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Rebinds a fresh table from the database, so any real_qty values that were typed but
            // not posted are replaced by the stored amounts.
            load_Inventory();
        }

        #endregion

        /// <summary>
        /// On Yes, posts one stock-out transaction for shortages and one stock-in transaction for
        /// surpluses from the grid, then reloads it. Any exception is shown in a message and the grid is reloaded.
        /// </summary>
        private void barButtonItem_stock_reset_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Moving focus to the one-pixel text box takes it off the grid, so a cell still being
            // edited is posted to the table before the rows are read.
            textBox_focus.Focus();
            // Answering No does nothing. Answering Yes runs the two passes below.
            if (XtraMessageBox.Show(Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "reset_stock_confirmation_message_warnning"),
                Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "information_message_header"), MessageBoxButtons.YesNo) == DialogResult.No)
            {

            }
            else
            {

                try
                {
                    Random random_generator = new Random();
                    int smallest_random = 1000;
                    int largest_random = 9999;

                    long result = -1;


                    List<Unit_Sundry> sundry_unit_list = UnitSundryDB.get_all_unit_sundry();




                    // One context is passed to both saves, so the stock-out and the stock-in are
                    // written through the same DatabaseContext.
                    DatabaseContext db_con = new DatabaseContext();
                    // The grid's data source is read back as the table built by load_Inventory. If
                    // nothing was ever bound, it is null, the first Rows access throws, and the
                    // catch below reports the error.
                    DataTable dt_stock = (DataTable)gridControl_category.DataSource;
                    // The format gives 14 digits and the random part gives 4 more (1000 to 9998),
                    // so the 18-digit result fits in a long.
                    long detail_id_base = Convert.ToInt64(System.DateTime.Now.ToString("yyMMddHHmmssff") + random_generator.Next(smallest_random, largest_random).ToString());

                    transaction_item_stock_header stock_out_header = new transaction_item_stock_header();

                    //REWORKED STOCK OUT
                    {
                        // Built the same way as the detail base but with its own random draw.
                        stock_out_header.ID = Convert.ToInt64(System.DateTime.Now.ToString("yyMMddHHmmssff") + random_generator.Next(smallest_random, largest_random).ToString());
                        stock_out_header.added_by = GlobalData.user.ID;
                        stock_out_header.date_added = System.DateTime.Now.ToString("dd/MM/yyyy");
                        stock_out_header.supplier_id = -1;
                        stock_out_header.transaction_code = item_stock_in_DB.generate_trasnaction_code(18);
                        stock_out_header.transaction_type = 18;
                        stock_out_header.status = 1;
                        stock_out_header.reason = "Reset Stock";
                        stock_out_header.related_transaction = -1;
                        stock_out_header.is_active = true;
                        stock_out_header.date = Utilities.ConvertToTimestamp(DateTime.Now);
                        stock_out_header.list = new List<transaction_stock_details>();

                        // Rows are read straight from the bound table, so sorting, grouping or
                        // filtering the view does not change which rows are reset.
                        for (int x = 0; x < ((DataTable)gridControl_category.DataSource).Rows.Count; x++)
                        {

                            // Rows with no item are skipped; a DBNull item_id turns into an empty
                            // string here.
                            if (dt_stock.Rows[x]["item_id"].ToString() != "")
                            {

                                transaction_stock_details objItemDetails = new transaction_stock_details();
                                objItemDetails.transaction_id = stock_out_header.ID;
                                objItemDetails.item_id = Convert.ToInt64(dt_stock.Rows[x]["item_id"]); //item's ID
                                objItemDetails.qty = Convert.ToDecimal(dt_stock.Rows[x]["amount_in_piece"]); //qty to be added 

                                decimal original_balance = 0;
                                decimal user_balance = 0;

                                original_balance = Convert.ToDecimal(dt_stock.Rows[x]["amount_in_piece"]);
                                // An empty real_qty counts as zero. For example, a stored amount
                                // of 12 with a cleared count gives a difference of -12, so all 12
                                // go out.
                                user_balance = Convert.ToDecimal(dt_stock.Rows[x]["real_qty"].ToString() == "" ? "0" : dt_stock.Rows[x]["real_qty"].ToString());

                                // This is the counted amount minus the stored amount. With a
                                // stored 10, a count of 7 gives -3 (stock-out of 3), a count of 15
                                // gives +5 (picked up by the stock-in pass), and a count of 10
                                // gives 0, which is posted by neither pass.
                                objItemDetails.qty = (user_balance - original_balance); //qty to be added 





                                // Each item must have a base unit in the sundry unit list; Find
                                // returns null otherwise and reading ID throws, which the outer
                                // catch reports before reloading the grid.
                                objItemDetails.item_unit = sundry_unit_list.Find(item => item.sundry_id == objItemDetails.item_id && item.base_uom == true).ID; //upper level's ID

                                objItemDetails.date_added = stock_out_header.date;
                                objItemDetails.added_by = GlobalData.user.ID;
                                objItemDetails.related_transaction_body = 0;
                                objItemDetails.stock_processed = false;
                                // Detail IDs take one timestamp plus random 4-digit base for the
                                // whole reset, then add the row index x to keep IDs apart. Example:
                                // "24010112000012" + "5678" gives 240101120000125678, and row 3
                                // adds 3.
                                objItemDetails.ID = detail_id_base + x;
                                objItemDetails.is_deleted = false;



                                // Only shortages with a found unit and a positive item ID go into
                                // the stock-out. The amount is made positive, so -3 is saved as 3.
                                if (objItemDetails.qty < 0 && objItemDetails.item_unit > 0 && objItemDetails.item_id > 0)
                                {
                                    objItemDetails.qty = Math.Abs(objItemDetails.qty);
                                    stock_out_header.list.Add(objItemDetails);
                                }
                            }
                        }
                        // Saving is skipped when no row was short. result is overwritten by the
                        // stock-in save if that one runs.
                        if (stock_out_header.list.Count > 0)
                            result = item_stock_reset.save_stock_out(stock_out_header, db_con, true);
                        //DONE REWORKED STOCK OUT

                    }

                    {
                        
                        // A header of its own: the stock-out header is already tracked by db_con.
                        transaction_item_stock_header stock_in_header = new transaction_item_stock_header();
                        // Gets a new random draw, so its ID is built separately from the stock-out
                        // header's ID.
                        stock_in_header.ID = Convert.ToInt64(System.DateTime.Now.ToString("yyMMddHHmmssff") + random_generator.Next(smallest_random, largest_random).ToString());
                        stock_in_header.added_by = GlobalData.user.ID;
                        stock_in_header.date_added = System.DateTime.Now.ToString("dd/MM/yyyy");
                        stock_in_header.supplier_id = -1;
                        stock_in_header.transaction_code = item_stock_in_DB.generate_trasnaction_code(19);
                        stock_in_header.transaction_type = 19;
                        stock_in_header.status = 1;
                        stock_in_header.reason = "Reset Stock";
                        stock_in_header.related_transaction = -1;
                        stock_in_header.is_active = true;
                        stock_in_header.date = Utilities.ConvertToTimestamp(DateTime.Now);
                        stock_in_header.list = new List<transaction_stock_details>();

                        // Second pass over the same rows, this time keeping surpluses.
                        for (int x = 0; x < ((DataTable)gridControl_category.DataSource).Rows.Count; x++)
                        {

                            if (dt_stock.Rows[x]["item_id"].ToString() != "")
                            {

                                transaction_stock_details objItemDetails = new transaction_stock_details();
                                objItemDetails.transaction_id = stock_in_header.ID;
                                objItemDetails.item_id = Convert.ToInt64(dt_stock.Rows[x]["item_id"]); //item's ID

                                decimal original_balance = 0;
                                decimal user_balance = 0;

                                original_balance = Convert.ToDecimal(dt_stock.Rows[x]["amount_in_piece"]);
                                user_balance = Convert.ToDecimal(dt_stock.Rows[x]["real_qty"].ToString() == "" ? "0" : dt_stock.Rows[x]["real_qty"].ToString());

                                objItemDetails.qty = (user_balance - original_balance); //qty to be added 





                                // As in the stock-out pass, an item with no base unit entry makes
                                // Find return null, and reading ID then throws.
                                objItemDetails.item_unit = sundry_unit_list.Find(item => item.sundry_id == objItemDetails.item_id && item.base_uom == true).ID; //upper level's ID

                                objItemDetails.date_added = stock_in_header.date;
                                objItemDetails.added_by = GlobalData.user.ID;
                                objItemDetails.related_transaction_body = 0;
                                objItemDetails.stock_processed = false;
                                // Offsetting by the row count keeps these IDs clear of the
                                // stock-out ones. With 10 rows, stock-out details use base+0 to
                                // base+9 and stock-in details use base+10 to base+19.
                                objItemDetails.ID = detail_id_base + dt_stock.Rows.Count + x;
                                objItemDetails.is_deleted = false;



                                // Only surpluses with a found unit and a positive item ID are
                                // posted. The quantity is already positive, so it is kept
                                // unchanged.
                                if (objItemDetails.qty > 0 && objItemDetails.item_unit > 0 && objItemDetails.item_id > 0)
                                {
                                    objItemDetails.qty = objItemDetails.qty;
                                    stock_in_header.list.Add(objItemDetails);
                                }
                            }
                        }
                        // Saving is skipped when no row had a surplus.
                        if (stock_in_header.list.Count > 0)
                            result = item_stock_reset.save_stock_in_sundry(stock_in_header, db_con, true);
                    }

                    // Reloading resets real_qty to the newly stored amounts, so the grid shows
                    // zero differences after a successful post.
                    load_Inventory();
                }
                catch (Exception ex)
                {
                    // The exception text is shown under the translated information header. The
                    // stock-out may already have been saved if the failure came during the
                    // stock-in pass.
                    XtraMessageBox.Show(ex.Message, Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "information_message_header"));
                    // The reload is wrapped on its own so that a second failure while rebinding
                    // cannot escape the handler.
                    try { load_Inventory(); } catch (Exception) { }
                }

            }
        }
    }
}
