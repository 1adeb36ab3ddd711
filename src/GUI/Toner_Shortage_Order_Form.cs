/*
 * Shows toner items in shortage in an editable grid and turns the rows the user ticks into a
 * purchase order for the chosen supplier. Load fills the grid first and the supplier list second,
 * because selecting a supplier reads that supplier's price list into pricelist_toner, and
 * load_price then writes those prices and totals into the grid rows. Refresh reloads the grid and
 * reapplies the current supplier's prices, and editing a price or an ordered amount recomputes a
 * row total. Global parameter 1 decides whether the liter or the quarts columns are shown, priced
 * and saved: value 2 selects quarts and any other value selects liters. Send To PO saves one order
 * header and then one detail record for each ticked row.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using WELTETOR.DB;
using WELTETOR.OBJECT;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Object_Json_File = WELTETOR.OBJECT.Object_Json_File;

namespace WELTETOR.GUI
{
    public partial class Toner_Shortage_Order_Form : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        List<item> list_toner = new List<item>();
        List<Unit_Toner> list_unit = new List<Unit_Toner>();
        /// <summary>
        /// Price entries of the selected supplier. The supplier change and refresh handlers rebuild
        /// it, and load_price and the combo box Leave handler read it. It starts empty, and a
        /// supplier whose price table is null or empty leaves the previous entries in place.
        /// </summary>
        List<pricelist_item_details> pricelist_toner = new List<pricelist_item_details>();
        public Toner_Shortage_Order_Form()
        {
            InitializeComponent();
        }

        private void barButtonItem3_ItemClick(object sender, ItemClickEventArgs e)
        {
            
        }

        /// <summary>
        /// The designer binds this to the Exit ribbon button, despite its name; closing the form is
        /// its only action.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        } 

        /// <summary>
        /// Each caption is looked up by key in the loaded translation file. All statements share
        /// one try block, so a failure on one key leaves that caption and every later one with its
        /// designer text.
        /// </summary>
        public void translate_form()
        {
            try
            {
                this.Text = OBJECT.Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "toner_shortage_order");
                barButtonItem_exit.Caption = OBJECT.Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "exit");
                barButtonItem_refresh.Caption = OBJECT.Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "refresh");
                barButtonItem_send_po.Caption = OBJECT.Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "send_to_po");
                layoutControlItem1.Text = OBJECT.Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "supplier");
                layoutControlItem2.Text = OBJECT.Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "expected_delivery");
                ribbonPageGroup_operations.Text = OBJECT.Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "operations");
                ribbonPageGroup_exit.Text = OBJECT.Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "exit");
            }
            catch (Exception)
            {
               
            }
        }

        /// <summary>
        /// The designer binds this to the form's Load event. The grid must be filled before the
        /// supplier list, because selecting the first supplier runs load_price over the grid's
        /// DataTable. With the order swapped the DataSource would still be null and no prices would
        /// be applied.
        /// </summary>
        private void CategoryForm_Load(object sender, EventArgs e)
        {
            // Defaults the expected delivery to the current date and time, which Send To PO
            // converts and stores unless the user changes it.
            dateEdit_expected.DateTime = DateTime.Now;
            translate_form();
            load_shortage();
            load_supplier();
            load_icon();
            // Users other than ID 500 lose the Send To PO button unless their access rights
            // include the code "purchase"; user 500 keeps it without a check.
            if (GlobalData.user.ID != 500)
            {
                access_rights_assignment access = GlobalData.list_access_right.Find(x=>x.access_rights_code == "purchase");
                if (access ==null)
                {
                    barButtonItem_send_po.Visibility = BarItemVisibility.Never;
                }
            }
        }

        public void load_supplier()
        {
            // Painting and layout are suspended while the binding is set up. The list is requested
            // with argument 1, and SelectedIndexChanged casts SelectedItem to Supplier, so the
            // source must hold Supplier objects with company_name and ID members.
            comboBox_supplier.BeginUpdate();
            comboBox_supplier.SuspendLayout();
            comboBox_supplier.DataSource = SupplierDB.get_all_supplier(1);
            comboBox_supplier.DisplayMember = "company_name";
            comboBox_supplier.ValueMember = "ID";
            comboBox_supplier.ResumeLayout();
            comboBox_supplier.EndUpdate();
            // Going to -1 and then to 0 makes SelectedIndexChanged fire for the first supplier
            // after DisplayMember and ValueMember are set, so its prices get loaded. With an empty
            // list the selection stays at -1 and no prices load.
            comboBox_supplier.SelectedIndex = -1;
            if (comboBox_supplier.Items.Count > 0)
                comboBox_supplier.SelectedIndex = 0;
        }

        public void load_icon()
        {
            // The separator is added here, so Config.Folder_path is used without a trailing
            // backslash; a folder F gives F\icon\ followed by each icon's file name.
            String icon_path = Config.Folder_path + @"\icon\";
            barButtonItem_refresh.ImageUri.Uri = icon_path + OBJECT.icon._refresh;
            barButtonItem_exit.ImageUri.Uri = icon_path + OBJECT.icon._exit;
            barButtonItem_send_po.ImageUri.Uri = icon_path + OBJECT.icon._sendPO;
        }

        /// <summary>
        /// Binds the shortage table and configures its columns. When the query returns null or no
        /// rows the grid keeps whatever it showed before, so a refresh that finds nothing does not
        /// clear old rows. Every column is addressed by name, so a missing column gives a null
        /// column, and the catch abandons the rest of the setup.
        /// </summary>
        public void load_shortage()
        {
            try
            {
                DataTable dt_toner = toner_shortage_order_DB.get_shortage_toner();
                if (dt_toner != null && dt_toner.Rows.Count > 0)
                {
                    gridControl_shortage.DataSource = dt_toner;
                    // This first fit covers only the raw values. The second BestFitColumns below
                    // runs again once captions and lookup editors are in place.
                    gridView_shortage.BestFitColumns();
                    gridView_shortage.OptionsBehavior.Editable = true;
                    gridView_shortage.Columns["item_id"].Caption = "Toner";
                        // Parameter ID 1 chooses the unit set: value 2 shows the quarts columns
                        // and hides the liter ones, and any other value does the opposite. The
                        // shown set gets the same three captions and positions 4, 5 and 6, so
                        // positions 1 to 8 read selection, toner, unit, min, max, ordered, price,
                        // total.
                        Global_params param_caculation_unit = GlobalData.list_params.Find(x=>x.ID ==1);
                        if (param_caculation_unit.value != 2)
                    {
                        gridView_shortage.Columns["suggestion_max_amount_liter"].Caption = OBJECT.Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "suggestion_max_order");
                        gridView_shortage.Columns["suggestion_min_amount_liter"].Caption = OBJECT.Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "suggestion_min_order");
                        gridView_shortage.Columns["orderd_amount_liter"].Caption = OBJECT.Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "order_amount");

                            gridView_shortage.Columns["suggestion_max_amount_liter"].VisibleIndex = 5;
                            gridView_shortage.Columns["suggestion_min_amount_liter"].VisibleIndex = 4;
                            gridView_shortage.Columns["orderd_amount_liter"].VisibleIndex = 6;

                            gridView_shortage.Columns["orderd_amount_quarts"].Visible = false;
                            gridView_shortage.Columns["suggestion_min_amount_quarts"].Visible = false;
                            gridView_shortage.Columns["suggestion_max_amount_quarts"].Visible = false;
                        }
                        else
                        {
                            gridView_shortage.Columns["orderd_amount_quarts"].Caption = OBJECT.Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "order_amount");
                            gridView_shortage.Columns["suggestion_min_amount_quarts"].Caption = OBJECT.Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "suggestion_min_order");
                            gridView_shortage.Columns["suggestion_max_amount_quarts"].Caption = OBJECT.Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "suggestion_max_order");


                            gridView_shortage.Columns["orderd_amount_quarts"].VisibleIndex = 6;
                            gridView_shortage.Columns["suggestion_min_amount_quarts"].VisibleIndex = 4;
                            gridView_shortage.Columns["suggestion_max_amount_quarts"].VisibleIndex = 5;

                            gridView_shortage.Columns["suggestion_max_amount_liter"].Visible = false;
                            gridView_shortage.Columns["suggestion_min_amount_liter"].Visible = false;
                            gridView_shortage.Columns["orderd_amount_liter"].Visible = false;
                        }
                    gridView_shortage.Columns["unit_id"].Caption = OBJECT.Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "unit");
                    gridView_shortage.Columns["select_item"].Caption = " ";
                    gridView_shortage.Columns["select_item"].VisibleIndex = 1;

                    gridView_shortage.Columns["unit_id"].VisibleIndex = 3;
                    gridView_shortage.Columns["item_id"].VisibleIndex = 2;

                    gridView_shortage.Columns["price"].VisibleIndex = 7;
                    gridView_shortage.Columns["total"].VisibleIndex = 8;


                    gridView_shortage.Columns["price"].Caption = OBJECT.Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "price");
                    gridView_shortage.Columns["total"].Caption = OBJECT.Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "total");
                    // The toner column shows descriptions instead of IDs through a search lookup
                    // over global items of type 1 that are not obsolete. ID matches the cell value
                    // and description is the displayed text.
                    RepositoryItemSearchLookUpEdit reSearchLookup_item = new RepositoryItemSearchLookUpEdit();
                    reSearchLookup_item.DataSource = OBJECT.GlobalData.list_global_item.FindAll(x => x.type == 1 & !x.obsolete);
                    reSearchLookup_item.ValueMember = "ID";
                    reSearchLookup_item.DisplayMember = "description";
                    reSearchLookup_item.PopulateViewColumns();
                    // PopulateViewColumns creates one column per member of the data source. All of
                    // them are hidden and only description is shown again, so the popup lists a
                    // single column.
                    foreach (GridColumn item in reSearchLookup_item.View.Columns)
                    {
                        item.Visible = false;
                    }
                    reSearchLookup_item.View.Columns["description"].Visible = true;
                    reSearchLookup_item.View.Columns["description"].Caption = OBJECT.Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "description");
                    gridView_shortage.Columns["item_id"].ColumnEdit = reSearchLookup_item;

                    RepositoryItemSearchLookUpEdit reSearchLookup_unit = new RepositoryItemSearchLookUpEdit();
                    // The unit column uses the same pattern, with toner units read from the
                    // database each time the grid is loaded.
                    reSearchLookup_unit.DataSource = DB.UnitTonerDB.get_all_unit_toner();
                    reSearchLookup_unit.ValueMember = "ID";
                    reSearchLookup_unit.DisplayMember = "description";
                    reSearchLookup_unit.PopulateViewColumns();
                    foreach (GridColumn item in reSearchLookup_unit.View.Columns)
                    {
                        item.Visible = false;
                    }
                    reSearchLookup_unit.View.Columns["description"].Visible = true;
                    reSearchLookup_unit.View.Columns["description"].Caption = OBJECT.Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "description");
                    gridView_shortage.Columns["unit_id"].ColumnEdit = reSearchLookup_unit;

                    gridView_shortage.BestFitColumns();
                    // Numeric cells are aligned left like text, so every column lines up the same
                    // way.
                    foreach (GridColumn item in gridView_shortage.Columns)
                        item.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                    // Toner, unit, code and suggestion columns become read-only, while the
                    // selection box, ordered amounts, price and total stay editable in the
                    // editable view.
                    gridView_shortage.Columns["item_id"].OptionsColumn.AllowEdit = false;
                    gridView_shortage.Columns["unit_id"].OptionsColumn.AllowEdit = false;
                    gridView_shortage.Columns["code"].OptionsColumn.AllowEdit = false;
                    gridView_shortage.Columns["suggestion_min_amount_quarts"].OptionsColumn.AllowEdit = false;
                    gridView_shortage.Columns["suggestion_max_amount_quarts"].OptionsColumn.AllowEdit = false;
                    gridView_shortage.Columns["suggestion_min_amount_liter"].OptionsColumn.AllowEdit = false;
                    gridView_shortage.Columns["suggestion_max_amount_liter"].OptionsColumn.AllowEdit = false;
                }
            }
            catch (Exception)
            {
               
            }
        }

        /// <summary>
        /// The designer binds this to the Refresh button. The grid is reloaded first, which
        /// replaces the priced table with fresh rows. The selected supplier's price list is then
        /// read again and applied with the same steps as SelectedIndexChanged.
        /// </summary>
        private void barButtonItem_refresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            load_shortage();
            try
            {
                if (comboBox_supplier.SelectedItem != null)
                {
                    Supplier supplier = (Supplier)comboBox_supplier.SelectedItem;
                    // An ID of 0 skips the price lookup and leaves the prices as loaded.
                    if (supplier.ID != 0)
                    {
                        DataTable dt_price_list = pricelist_item_DB.get_all_price_list_supplier(supplier.ID, 1);
                        if (dt_price_list != null && dt_price_list.Rows.Count > 0)
                        {
                            // Each row is projected into a pricelist_item_details. Field<long>
                            // requires the columns to be Int64 and non-null, otherwise it throws,
                            // the catch ends the handler and load_price is not reached.
                            pricelist_toner = (from r in dt_price_list.AsEnumerable()
                                               select new pricelist_item_details()
                                               {
                                                   ID = r.Field<long>("ID"),
                                                   price = Convert.ToDecimal(r.Field<decimal>("price")),
                                                   item_id = r.Field<long>("item_id"),
                                                   unit_id = r.Field<long>("unit_id"),                                                   
                                                   pricelist_item_id = r.Field<long>("pricelist_item_id"),
                                                   added_by = r.Field<long>("added_by"),
                                               }).ToList();
                        }
                        // This runs even when the price table came back empty, and then the
                        // entries kept from the previous supplier are applied.
                        load_price();
                    } 
                }
            }
            catch (Exception) { }
        }

        private void barButtonItem4_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                int[] myselect = gridView_shortage.GetSelectedRows();
                Int64 category_id = (Int64)gridView_shortage.GetRowCellValue(myselect[0], gridView_shortage.Columns["ID"]);
                Int64 res = CategoryDB.delete_category(category_id);
                if (res > 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Category deleted successfully ...", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    load_shortage();
                }
                else
                    DevExpress.XtraEditors.XtraMessageBox.Show("Error please retry again ...", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
            catch (Exception) { }
        }

        /// <summary>
        /// The designer binds this to the Send To PO button. A first pass over the ticked rows that
        /// have a toner sums their totals and counts them. The header is saved only when at least
        /// one row counted, and a second pass then saves one detail per ticked row under the header
        /// ID returned by the save.
        /// </summary>
        private void barButtonItem1_ItemClick_1(object sender, ItemClickEventArgs e)
        {
            Int64 res = 0;
            try
            {
                // Moving focus to the combo box takes it off the grid, which closes an open cell
                // editor and posts its value, so a price or amount typed just before the click is
                // included.
                comboBox_supplier.Focus();
                decimal purchase_total = 0;
                int num = 0;
                // Row handles 0 to Rows.Count - 1 are read, one per row of the bound table. A null
                // DataSource makes Rows throw, and the method ends with the error message.
                for (int i = 0; i < ((DataTable)gridControl_shortage.DataSource).Rows.Count; i++)
                {
                    // A DBNull item cell converts to an empty string, so rows without a toner are
                    // skipped in both passes.
                    if (gridView_shortage.GetRowCellValue(i, "item_id").ToString()!="")
                    {
                        if (Convert.ToBoolean(gridView_shortage.GetRowCellValue(i, "select_item")))
                        {
                            // This object only carries the row total into the sum; the records
                            // that are saved are built in the second pass.
                            item_purchase_details item = new item_purchase_details();
                            item.total = Convert.ToDecimal(gridView_shortage.GetRowCellValue(i,"total"));
                            // Example: ticked rows with totals 32.00 and 18.50 give a header total
                            // of 50.50 and a count of 2.
                            purchase_total +=item.total;
                            num += 1;
                        }
                    }
                }
                // The header gets ID 0, type 3 and status 1. It also stores the current time both
                // as a dd/MM/yyyy string and as a timestamp.
                item_purchase purchase = new item_purchase();
                purchase.ID = 0;
                purchase.type = 3;
                // SelectedValue is the supplier ID through ValueMember. With no supplier selected
                // it is null, the unboxing cast throws, nothing is saved and the error message is
                // shown.
                purchase.supplier_id = (Int64)comboBox_supplier.SelectedValue;
                purchase.is_active = true;
                purchase.date_added = DateTime.Now.ToString("dd/MM/yyyy");
                purchase.date = OBJECT.Utilities.ConvertToTimestamp(DateTime.Now);
                purchase.added_by = GlobalData.user.ID;
                purchase.status = 1;
                // Convert.ToDateTime returns DateTime.MinValue for a null EditValue, so a cleared
                // date editor is stored as that minimum date.
                purchase.expected_delivery = OBJECT.Utilities.ConvertToTimestamp(Convert.ToDateTime(dateEdit_expected.EditValue));
                purchase.total = purchase_total;
                // With nothing ticked, no header is written, res stays 0 and the error message is
                // shown.
                if (num>0)
                {
                    // A positive result is both the success flag and the new header's ID, which
                    // each detail stores as item_purchase_id.
                    res = item_purchase_DB.save_item_purchase(purchase);
                    if (res>0)
                    {
                        List<item_purchase_details> list_item_purchase_details = new List<item_purchase_details>();
                        for (int i = 0; i < ((DataTable)gridControl_shortage.DataSource).Rows.Count; i++)
                        {
                            if (gridView_shortage.GetRowCellValue(i, "item_id").ToString() != "")
                            {
                                if (Convert.ToBoolean(gridView_shortage.GetRowCellValue(i, "select_item")))
                                {
                                    item_purchase_details item = new item_purchase_details();
                                    item.item_purchase_id = res;
                                    item.item_id = Convert.ToInt64(gridView_shortage.GetRowCellValue(i, "item_id"));
                                    item.unit_id = Convert.ToInt64(gridView_shortage.GetRowCellValue(i,"unit_id"));
                                    // The detail's type is copied from the matching entry in the
                                    // global item list.
                                    item.type = GlobalData.list_global_item.Find(x=>x.ID==item.item_id).type;
                                    item.item_code = Convert.ToString(gridView_shortage.GetRowCellValue(i, "code"));
                                    item.price = Convert.ToDecimal(gridView_shortage.GetRowCellValue(i, "price"));

                                    // Details reuse the header's timestamp, so every detail of one
                                    // order carries the same date.
                                    item.date_added = purchase.date;
                                    item.is_active = true;
                                    item.added_by = GlobalData.user.ID;
                                    item.status = 1;
                                    // The ordered amount comes from the liter or the quarts column
                                    // by the same parameter rule as load_shortage, and the whole
                                    // amount starts out as remaining.
                                    Global_params unit_param = GlobalData.list_params.Find(x=>x.ID ==1);
                                    if (unit_param.value != 2)
                                    {
                                        item.initial_qty = Convert.ToDecimal(gridView_shortage.GetRowCellValue(i,"orderd_amount_liter")); ;                                    }
                                    else
                                    {
                                        item.initial_qty = Convert.ToDecimal(gridView_shortage.GetRowCellValue(i, "orderd_amount_quarts")); ;
                                    }
                                    item.remaining_qty = item.initial_qty;
                                    item.total = Convert.ToDecimal(gridView_shortage.GetRowCellValue(i, "total"));
                                    item.unit_id = Convert.ToInt64(gridView_shortage.GetRowCellValue(i,"unit_id"));
                                    item.ID = 0;      
                                    Int64 max_id = item_purchase_DB.save_item_purchase_details(item);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception) { }
            // The message depends on the header save alone. When an exception ends the work before
            // that save, res is still 0 and the error message appears.
            if (res>0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(OBJECT.Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "shoratge_order_confirmation_save_message"), OBJECT.Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "success_message_header"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
                DevExpress.XtraEditors.XtraMessageBox.Show(OBJECT.Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "massege_error"), OBJECT.Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "message_error_header"), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Recomputes a row total as price times ordered amount and, on a unit change, divides the
        /// suggested amounts by the unit's size. It works on the first selected row of the view.
        /// </summary>
        private void gridView_shortage_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                int[] myselect = gridView_shortage.GetSelectedRows();
                if (e.Column.FieldName == "unit_id")
                {

                    // Example: a maximum suggestion of 20 liters with a unit holding 5 liters
                    // becomes 4, and the quarts columns are divided by the unit's quarts size in
                    // the same way. A unit ID of 0 or less leaves the suggestions unchanged, and a
                    // size of zero throws DivideByZeroException, which the catch absorbs.
                    Int64 unit_id = Convert.ToInt64(gridView_shortage.GetRowCellValue(myselect[0], "unit_id"));
                    if (unit_id > 0)
                    {
                        Unit_Toner unit_toner = list_unit.Find(x => x.ID == unit_id);
                        gridView_shortage.SetRowCellValue(myselect[0], "suggestion_max_amount_liter", Convert.ToDecimal(gridView_shortage.GetRowCellValue(myselect[0], "suggestion_max_amount_liter"))/unit_toner.amount_in_liter);
                        gridView_shortage.SetRowCellValue(myselect[0], "suggestion_min_amount_liter", Convert.ToDecimal(gridView_shortage.GetRowCellValue(myselect[0], "suggestion_min_amount_liter")) / unit_toner.amount_in_liter);
                        gridView_shortage.SetRowCellValue(myselect[0], "suggestion_min_amount_quarts", Convert.ToDecimal(gridView_shortage.GetRowCellValue(myselect[0], "suggestion_min_amount_quarts")) / unit_toner.amount_in_quarts);
                        gridView_shortage.SetRowCellValue(myselect[0], "suggestion_max_amount_quarts", Convert.ToDecimal(gridView_shortage.GetRowCellValue(myselect[0], "suggestion_max_amount_quarts")) / unit_toner.amount_in_quarts);
                    }
                }
                else if (e.Column.FieldName == "price")
                {
                    // A price edit multiplies by the ordered amount of the active unit set, so a
                    // price of 12.50 with 4 ordered gives a total of 50.00. Edits to either amount
                    // column below use that column itself, which matches the set the grid shows.
                    Global_params unit_param = GlobalData.list_params.Find(x => x.ID == 1);
                    if (unit_param.value != 2)
                    {
                        gridView_shortage.SetRowCellValue(myselect[0], "total", Convert.ToDecimal(gridView_shortage.GetRowCellValue(myselect[0], "price")) * Convert.ToDecimal(gridView_shortage.GetRowCellValue(myselect[0], "orderd_amount_liter")));
                    }
                    else
                        gridView_shortage.SetRowCellValue(myselect[0], "total", Convert.ToDecimal(gridView_shortage.GetRowCellValue(myselect[0], "price")) * Convert.ToDecimal(gridView_shortage.GetRowCellValue(myselect[0], "orderd_amount_quarts")));

                }
                else if (e.Column.FieldName == "orderd_amount_liter")
                {
                    gridView_shortage.SetRowCellValue(myselect[0], "total", Convert.ToDecimal(gridView_shortage.GetRowCellValue(myselect[0], "price")) * Convert.ToDecimal(gridView_shortage.GetRowCellValue(myselect[0], "orderd_amount_liter")));

                }
                else if (e.Column.FieldName == "orderd_amount_quarts")
                {
                    gridView_shortage.SetRowCellValue(myselect[0], "total", Convert.ToDecimal(gridView_shortage.GetRowCellValue(myselect[0], "price")) * Convert.ToDecimal(gridView_shortage.GetRowCellValue(myselect[0], "orderd_amount_quarts")));
                }

            }
            catch (Exception) { }
        }

        /// <summary>
        /// Runs whenever the selection changes, including while load_supplier binds and resets the
        /// list. It loads the chosen supplier's prices into the grid in the same way as Refresh
        /// does after reloading.
        /// </summary>
        private void comboBox_supplier_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (comboBox_supplier.SelectedItem != null)
                {
                    Supplier supplier = (Supplier)comboBox_supplier.SelectedItem;
                    if (supplier.ID != 0)
                    {
                        DataTable dt_price_list = pricelist_item_DB.get_all_price_list_supplier(supplier.ID, 1);
                        if (dt_price_list != null && dt_price_list.Rows.Count > 0)
                        {
                            pricelist_toner = (from r in dt_price_list.AsEnumerable()
                                               select new pricelist_item_details()
                                               {
                                                   ID = r.Field<long>("ID"),
                                                   price = Convert.ToDecimal(r.Field<decimal>("price")),
                                                   item_id = r.Field<long>("item_id"),
                                                   unit_id = r.Field<long>("unit_id"),
                                                   pricelist_item_id = r.Field<long>("pricelist_item_id"),
                                                   added_by = r.Field<long>("added_by"),
                                               }).ToList();
                        }
                        load_price();
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Applies supplier prices, matching by item only, so the first price entry for an item
        /// wins whatever its unit. The total uses quarts when global parameter 1 is 2, otherwise
        /// liters, as the price handler does. A null or DBNull amount makes Convert throw, and the
        /// catch stops the loop at that row.
        /// </summary>
        public void load_price()
        {
            try
            {
                // A grid with no bound DataTable makes Rows throw on a null cast result, so no
                // prices are applied.
                for (int i = 0; i < ((DataTable)gridControl_shortage.DataSource).Rows.Count; i++)
                {
                    if (gridView_shortage.GetRowCellValue(i, "item_id").ToString() != "")
                    {
                        // The item cell is converted through its string form, so any numeric cell
                        // type is accepted.
                        Int64 toner_id = Convert.ToInt64(gridView_shortage.GetRowCellValue(i, "item_id").ToString());

                        decimal orderd_amount_liter = Convert.ToDecimal(gridView_shortage.GetRowCellValue(i, "orderd_amount_liter").ToString());
                        decimal orderd_amount_quarts = Convert.ToDecimal(gridView_shortage.GetRowCellValue(i, "orderd_amount_quarts").ToString());
                        if (pricelist_toner != null)
                        {
                            pricelist_item_details price_obj = pricelist_toner.Find(x => x.item_id == toner_id);
                            if (price_obj != null)
                            {
                                decimal price = price_obj.price;
                                gridView_shortage.SetRowCellValue(i, "price", price);
                                // Example: a price of 3.20 with 10 liters ordered sets the total
                                // to 32.00.
                                if (GlobalData.list_params.Find(x => x.ID == 1).value == 2)
                                    gridView_shortage.SetRowCellValue(i, "total", price * orderd_amount_quarts);
                                else
                                    gridView_shortage.SetRowCellValue(i, "total", price * orderd_amount_liter);
                            }
                        }
                    }
                }
            }
            catch (Exception) { }
        }

        private void comboBox_supplier_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
            }
        }

        /// <summary>
        /// Runs when focus leaves the supplier box and sets prices again, this time matching both
        /// toner and unit, so an entry for another unit of the same toner is not used. Unlike
        /// load_price, it writes only the price cell.
        /// </summary>
        private void comboBox_supplier_Leave(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < ((DataTable)gridControl_shortage.DataSource).Rows.Count; i++)
                {
                    // The direct casts require the cells to hold Int64 values. A DBNull item or
                    // unit throws, and the catch ends the pass at that row.
                    Int64 toner_id = (Int64)gridView_shortage.GetRowCellValue(i, "item_id");

                    Int64 unit_id = (Int64)gridView_shortage.GetRowCellValue(i, "unit_id");
                    pricelist_item_details price = pricelist_toner.Find(x => x.item_id == toner_id && x.unit_id == unit_id);
                    if (price != null)
                        gridView_shortage.SetRowCellValue(i, "price", price.price);
                }
            }
            catch (Exception) { }
        }
    }
}
