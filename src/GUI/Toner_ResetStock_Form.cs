/*
 * Shows current toner stock in a grid and, on request, writes stock transactions that bring
 * recorded stock in line with a counted quantity. On load, load_icon runs, then load_Inventory
 * fetches the stock table, adds an editable real_qty column and sets up the grid. Global parameter
 * 1 decides whether liters or quarts are used. The reset handler reads that same DataTable back
 * from the grid's DataSource. It saves an outgoing transaction (type 20) for shortages and an
 * incoming one (type 21) for surpluses, then reloads. liter_quarts is assigned in load_Inventory,
 * so a load must run before any reset.
 */
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using WELTETOR.DB;
using WELTETOR.OBJECT;
using WELTETOR.OBJECT.Configuration_DB;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Object_Json_File = WELTETOR.OBJECT.Object_Json_File;

namespace WELTETOR.GUI
{
    public partial class Toner_ResetStock_Form : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private List<OBJECT.item> list_toner = new List<OBJECT.item>();
        /// <summary>
        /// Replaced on every load by the GlobalData.list_params entry with ID 1; a value of 2
        /// selects quarts and any other value selects liters, both for display and for the reset
        /// arithmetic.
        /// </summary>
        private Global_params liter_quarts = new Global_params();

        public Toner_ResetStock_Form()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wired to the Exit ribbon button.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Form Load handler: icons are set first, then the grid is filled, which also translates
        /// the captions.
        /// </summary>
        private void InventoryForm_Load(object sender, EventArgs e)
        {
            load_icon();
            load_Inventory();
        }

        /// <summary>
        /// Overwrites the designer's English captions with translated text. Exceptions are
        /// swallowed, so captions set before a failure stay translated and the rest keep their
        /// designer text.
        /// </summary>
        public void translate_form()
        {
            try
            {
                this.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "toner_reset_stock");
                barButtonItem_exit.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "exit");
                barButtonItem_refresh.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "refresh");
                barButtonItem_reset_stock.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "reset_stock");
                
                ribbonPageGroup_exit.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "exit");
                ribbonPageGroup_reset_stock.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "reset_stock");
                ribbonPageGroup_refresh.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "refresh");
            }
            catch (Exception ecx)
            {
            }
        }

        public void load_icon()
        {
            // Each ribbon button's image points at a file in the icon subfolder of
            // Config.Folder_path.
            string icon = Config.Folder_path + "\\icon\\";
            barButtonItem_refresh.ImageUri.Uri = icon + OBJECT.icon._refresh;
            barButtonItem_exit.ImageUri.Uri = icon + OBJECT.icon._exit;
            barButtonItem_reset_stock.ImageUri.Uri = icon + OBJECT.icon._stock_reset;
        }

        /// <summary>
        /// Runs on load, on Refresh and after a reset. Each run translates again and binds a
        /// freshly fetched table, so any unsaved real_qty edits are discarded.
        /// </summary>
        public void load_Inventory()
        {
            translate_form();

            List<item_current_stock> list_stock = new List<item_current_stock>();
            // When the query returns null, everything below is skipped and the grid keeps its
            // previous data source.
            DataTable list = toner_current_stock_DB.get_current_toner_stock();

            // Find returns null when there is no parameter with ID 1, and reading value below then
            // throws, so that entry must exist.
            liter_quarts = GlobalData.list_params.Find(x => x.ID == 1);

            if (list != null)
            {
                // The column exists only in the in-memory table, not in the database. It is the
                // single value the user edits before a reset.
                DataColumn new_real_qty = new DataColumn();
                new_real_qty.ColumnName = "real_qty";

                new_real_qty.DataType = Type.GetType("System.Decimal");

                list.Columns.Add(new_real_qty);

                foreach (DataRow row in list.Rows)
                {
                    // real_qty starts equal to the recorded amount in the chosen unit (for example
                    // 3.5 quarts gives 3.5), so an untouched row gives a zero difference and is
                    // skipped by the reset.
                    if (liter_quarts.value == 2)
                    {
                        row[list.Columns["real_qty"]] = row[list.Columns["amount_in_quarts"]];
                    }
                    else
                    {
                        row[list.Columns["real_qty"]] = row[list.Columns["amount_in_liter"]];
                    }
                }

                // BestFitColumns runs here and again after the captions and lookup editor change
                // the column contents.
                gridControl_category.DataSource = list;
                gridView_category.BestFitColumns();

                //  hide columns
                foreach (GridColumn col in gridView_category.Columns)
                    col.Visible = false;

                //  show visible columns
                gridView_category.Columns["item_id"].Visible = true;
                gridView_category.Columns["real_qty"].Visible = true;
                gridView_category.Columns["code"].Visible = true;

                //  name visible columns                
                gridView_category.Columns["item_id"].VisibleIndex = 1;
                gridView_category.Columns["code"].VisibleIndex = 2;
                // Giving the amount columns a VisibleIndex also shows them; the one for the unit
                // not in use is hidden again below.
                gridView_category.Columns["amount_in_liter"].VisibleIndex = 3;
                gridView_category.Columns["amount_in_quarts"].VisibleIndex = 4;
                gridView_category.Columns["real_qty"].VisibleIndex = 5;

                /*************************************************************************************/
                gridView_category.Columns["item_id"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "toner");
                gridView_category.Columns["code"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "code");

                // Moved after both amount columns, so the counted quantity is the last visible
                // column.
                gridView_category.Columns["real_qty"].VisibleIndex = 6;
                gridView_category.Columns["real_qty"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "real");

                // Only the amount column for the selected unit gets a translated caption and stays
                // visible.
                if (liter_quarts.value != 2)
                {
                    gridView_category.Columns["amount_in_liter"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "amount_in_liter");
                    gridView_category.Columns["amount_in_quarts"].Visible = false;
                }
                else
                {
                    gridView_category.Columns["amount_in_quarts"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "amount_in_quarts");
                    gridView_category.Columns["amount_in_liter"].Visible = false;
                }

                // Shows item_id through a lookup of global items with type 1 that are not
                // obsolete, matching on ID and displaying description.
                RepositoryItemLookUpEdit repo_unit = new RepositoryItemLookUpEdit();
                repo_unit.DataSource = GlobalData.list_global_item.FindAll(x => x.type == 1 && x.obsolete == false);
                repo_unit.DisplayMember = "description";
                repo_unit.ValueMember = "ID";

                gridView_category.Columns["item_id"].ColumnEdit = repo_unit;

                gridView_category.BestFitColumns();

                //  align all columns to near
                foreach (GridColumn col in gridView_category.Columns)
                    col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;

                // Every column except real_qty is read-only, so the count is the user's only input
                // to the reset.
                gridView_category.Columns["amount_in_liter"].OptionsColumn.AllowEdit = false;
                gridView_category.Columns["amount_in_quarts"].OptionsColumn.AllowEdit = false;
                gridView_category.Columns["item_id"].OptionsColumn.AllowEdit = false;
                gridView_category.Columns["code"].OptionsColumn.AllowEdit = false;
            }
        }

        /// <summary>
        /// Reloads from the database, dropping any counts typed but not yet saved as a reset.
        /// </summary>
        private void barButtonItem_refresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            load_Inventory();
        }

        private void ribbon_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Compares each row's counted quantity with the recorded one. It writes shortages as one
        /// stock-out transaction and surpluses as one stock-in transaction.
        /// </summary>
        private void barButtonItem_reset_stock_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Moves focus off the grid to the one-pixel text box before the grid's DataTable is
            // read.
            textBox_focus.Focus();

            // Any answer other than No goes ahead with the reset.
            if (DevExpress.XtraEditors.XtraMessageBox.Show(Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "reset_stock_confirmation_message_warnning"),
                  Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "information_message_header"),
                  MessageBoxButtons.YesNo) != DialogResult.No)
            {
                try
                {
                    // Next(1000, 9999) excludes its upper bound, so each suffix is a four-digit
                    // number from 1000 to 9998.
                    Random r = new Random();
                    int begin = 1000;
                    int end = 9999;
                    long toner_trans = -1;
                    List<Unit_Toner> list_base_uom = UnitTonerDB.get_all_unit_toner();

                    DatabaseContext db = new DatabaseContext();
                    DataTable dt_stock = (DataTable)gridControl_category.DataSource;
                    // The 14-digit timestamp text joined with the 4-digit suffix gives an 18-digit
                    // number, which fits below the long maximum of about 9.22 × 10^18.
                    long detail_id_base = Convert.ToInt64(DateTime.Now.ToString("yyMMddHHmmssff") + r.Next(begin, end));

                    transaction_item_stock_header header = new transaction_item_stock_header();
                    header.ID = Convert.ToInt64(DateTime.Now.ToString("yyMMddHHmmssff") + r.Next(begin, end));
                    header.added_by = GlobalData.user.ID;
                    header.date_added = DateTime.Now.ToString("dd/MM/yyyy");
                    header.supplier_id = -1;
                    // Type 20 is used for the outgoing shortage transaction, and its code is
                    // generated for that type.
                    header.transaction_code = item_stock_in_DB.generate_trasnaction_code(20);
                    header.transaction_type = 20;
                    header.status = 1;
                    header.reason = "Reset Stock";
                    header.related_transaction = -1;
                    header.is_active = true;
                    header.date = Utilities.ConvertToTimestamp(DateTime.Now);

                    header.list = new List<transaction_stock_details>();

                    // Loops over the same table as dt_stock, because both come from the grid's
                    // DataSource.
                    for (int i = 0; i < ((DataTable)gridControl_category.DataSource).Rows.Count; i++)
                    {
                        // Rows whose item_id is DBNull convert to an empty string and are skipped.
                        if (dt_stock.Rows[i]["item_id"].ToString() != "")
                        {
                            transaction_stock_details det = new transaction_stock_details();
                            det.transaction_id = header.ID;
                            det.item_id = Convert.ToInt64(dt_stock.Rows[i]["item_id"]);

                            decimal total_stock_to_subtract = 0;

                            if (liter_quarts.value != 2)
                                total_stock_to_subtract = Convert.ToDecimal(dt_stock.Rows[i]["amount_in_liter"]);
                            else
                                total_stock_to_subtract = Convert.ToDecimal(dt_stock.Rows[i]["amount_in_quarts"]);

                            decimal actual = 0;

                            // A blank count is treated as 0, so clearing a cell writes the item's
                            // whole recorded amount out of stock.
                            actual = Convert.ToDecimal((dt_stock.Rows[i]["real_qty"]).ToString() == "" ? "0" : dt_stock.Rows[i]["real_qty"].ToString());

                            // Example: 10 liters recorded and 7 counted gives -3, a shortage
                            // handled here; 12 counted gives +2, which is left for the stock-in
                            // pass.
                            det.qty = actual - total_stock_to_subtract;

                            // The base unit comes from the toner units. If none is flagged
                            // base_uom, Find returns null, the ID access throws, and the error is
                            // shown by the catch below.
                            det.item_unit = list_base_uom.Find(x => x.base_uom == true).ID;
                            det.date_added = header.date;
                            det.added_by = GlobalData.user.ID;
                            det.related_transaction_body = 0;
                            det.stock_processed = false;
                            // Detail IDs are one base for the whole reset plus the row index (the
                            // second pass adds the row count too), so no two details share an ID.
                            det.ID = detail_id_base + i;
                            det.is_deleted = false;

                            // Only shortages with a positive unit and item ID are kept for this
                            // transaction.
                            if (det.qty < 0 && det.item_unit > 0 && det.item_id > 0)
                            {
                                // Stored as a positive quantity, because the header's transaction
                                // type carries the direction; -3 becomes 3.
                                det.qty = Math.Abs(actual - total_stock_to_subtract);

                                header.list.Add(det);
                            }
                        }
                    }

                    // A header with no details is not saved.
                    if (header.list.Count > 0)
                        toner_trans = item_stock_reset.save_stock_out_toner(header, db, true);

                    // A separate header of type 21 with its own random-suffixed ID holds the
                    // surpluses.
                    transaction_item_stock_header header_in = new transaction_item_stock_header();
                    header_in.ID = Convert.ToInt64(DateTime.Now.ToString("yyMMddHHmmssff") + r.Next(begin, end));
                    header_in.added_by = GlobalData.user.ID;
                    header_in.date_added = DateTime.Now.ToString("dd/MM/yyyy");
                    header_in.supplier_id = -1;
                    header_in.transaction_code = item_stock_in_DB.generate_trasnaction_code(21);
                    header_in.transaction_type = 21;
                    header_in.status = 1;
                    header_in.reason = "Reset Stock";
                    header_in.related_transaction = -1;
                    header_in.is_active = true;
                    header_in.date = Utilities.ConvertToTimestamp(DateTime.Now);

                    header_in.list = new List<transaction_stock_details>();

                    for (int i = 0; i < ((DataTable)gridControl_category.DataSource).Rows.Count; i++)
                    {
                        if (dt_stock.Rows[i]["item_id"].ToString() != "")
                        {
                            transaction_stock_details det = new transaction_stock_details();
                            det.transaction_id = header_in.ID;
                            det.item_id = Convert.ToInt64(dt_stock.Rows[i]["item_id"]);

                            decimal total_stock_to_add = 0;

                            if (liter_quarts.value != 2)
                                total_stock_to_add = Convert.ToDecimal(dt_stock.Rows[i]["amount_in_liter"]);
                            else
                                total_stock_to_add = Convert.ToDecimal(dt_stock.Rows[i]["amount_in_quarts"]);


                            decimal actual = 0;

                            actual = Convert.ToDecimal((dt_stock.Rows[i]["real_qty"]).ToString() == "" ? "0" : dt_stock.Rows[i]["real_qty"].ToString());

                            // A positive difference is the amount to add; for example 12 counted
                            // against 10 recorded gives 2.
                            det.qty = actual - total_stock_to_add;


                            det.item_unit = list_base_uom.Find(x => x.base_uom == true).ID;
                            det.date_added = header_in.date;
                            det.added_by = GlobalData.user.ID;
                            det.related_transaction_body = 0;
                            det.stock_processed = false;
                            det.ID = detail_id_base + dt_stock.Rows.Count + i;
                            det.is_deleted = false;

                            // Only surpluses are kept here. Rows whose count equals the recorded
                            // amount appear in neither transaction.
                            if (det.qty > 0 && det.item_unit > 0 && det.item_id > 0)
                            {
                                header_in.list.Add(det);
                            }
                        }
                    }

                    // Both saves receive the same DatabaseContext instance created at the start of
                    // the reset.
                    if (header_in.list.Count > 0)
                        toner_trans = item_stock_reset.save_stock_in_toner(header_in, db, true);

                    // Reloading shows the updated stock and resets every real_qty to the new
                    // recorded amount.
                    load_Inventory();
                }
                catch (Exception ex)
                {
                    // Any failure during the reset, including a missing base unit, is reported
                    // with its message, and the grid is not reloaded.
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message,
                        Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "information_message_header"),
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
    }
}
