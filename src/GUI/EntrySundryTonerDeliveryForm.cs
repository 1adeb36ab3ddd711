/*
 * Records a delivery of toner and sundry items against an existing purchase order. On load the
 * form fills the supplier and status lists and shows the order's detail rows read-only in the
 * upper grid. It binds the same DataTable to the lower delivery grid, adding a qty column that
 * starts at each line's remaining quantity. Saving, from the Save & Close button or F12, builds
 * one stock transaction header with a detail for each usable delivery row and passes it to
 * Delivery_Toner_Sundry_DB.save_delivery. A positive result is written to the hidden
 * label_category_id and the form closes. The negative codes -1, -3 and -4 each show a translated
 * error message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using WELTETOR.DB;
using WELTETOR.OBJECT;
using WELTETOR.OBJECT.Configuration_DB;
using Object_Json_File = WELTETOR.OBJECT.Object_Json_File;

namespace WELTETOR.GUI
{
    public partial class EntrySundryTonerDeliveryForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Set by the caller before the form is shown. The Load handler reads order data only when
        /// this is not null and its ID is above zero; otherwise both grids stay unbound.
        /// </summary>
        public item_purchase purchase_order = new item_purchase();
        /// <summary>
        /// Items that are not obsolete, used as the lookup source that turns item IDs into
        /// descriptions in both grids. It must be filled before the grids are configured.
        /// </summary>
        private List<item> list_item = new List<item>();
        /// <summary>
        /// Units from item_unit_DB, used as the lookup source for the unit_id column in both grids.
        /// Like list_item, it is filled in Load before either grid is set up.
        /// </summary>
        private List<item_unit> list_unit = new List<item_unit>();
        private List<item_purchase_details> list_check_qty = new List<item_purchase_details>();
        /// <summary>
        /// The order's detail rows. Both grids are bound to this one DataTable object, so the qty
        /// column that load_gir_delivery adds is added to the order grid's data source as well.
        /// </summary>
        System.Data.DataTable sundry_toner_order_dt = new System.Data.DataTable();
        private List<item_purchase_details> list_toner_order_details = new List<item_purchase_details>();
        /// <summary>
        /// Only the value 0 lets load_gir_delivery build the delivery grid. Any other value leaves
        /// the delivery grid unbound.
        /// </summary>
        public long transaction_id = 0;
        public EntrySundryTonerDeliveryForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Handler for Save &amp; Close, with the same flow as the F12 branch of the KeyDown
        /// handler. It saves only when dxValidationProvider1 reports every registered rule as met.
        /// </summary>
        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            bool isValid = dxValidationProvider1.Validate();
            if (isValid == true)
            {
                // Moving focus away from the delivery grid closes its active cell editor, so a qty
                // still being typed is posted to the row before save_order_delivery reads the
                // grid.
                dateEdit_delivery.Focus();
                long save = save_order_delivery();
                // Only a positive return is a saved delivery ID. The codes 0, -1, -3 and -4 leave
                // the form open.
                if (save > 0)
                {
                    label_category_id.Text = save.ToString();
                    this.Close();
                }
                else if (save == -1)
                {
                    // -1 means save_order_delivery caught an exception.
                    XtraMessageBox.Show(Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "massege_error"), Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "message_error_header"), MessageBoxButtons.OK, MessageBoxIcon.Error);

                }
                else if (save == -3)
                {
                    // -3 means no grid row had an item, a unit and a quantity above zero.
                    XtraMessageBox.Show(Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "entry_delivery_mandatory_details"), Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "message_error_header"), MessageBoxButtons.OK, MessageBoxIcon.Error);

                }
                else if (save == -4)
                {
                    // -4 comes from a failed calculate_remaining_qty check. This handler shows the
                    // entry_delivery_mandatory_toner text for it.
                    XtraMessageBox.Show(Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "entry_delivery_mandatory_toner"), Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "message_error_header"), MessageBoxButtons.OK, MessageBoxIcon.Error);

                }
                else
                {

                }

            }
            else
            {

            }
        }
        /// <summary>
        /// Replaces the designer captions with texts looked up by key in the loaded translation
        /// file.
        /// </summary>
        public void translate_form()
        {
            // If any lookup throws, the remaining captions keep their designer text and the
            // exception is discarded.
            try
            {
                this.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "entry_delivery_order_name");
                barButtonItem_exit.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "exit");
                barButtonItem_save_close.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "save_close");
                barButtonItem_delete.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "delete");
                layoutControlItem.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "delivery_date");
                layoutControlItem_supplier.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "supplier");
                layoutControlItem2.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "expected_delivery");
                layoutControlItem3.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "status");
                ribbonPageGroup_operations.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "operations");
                ribbonPageGroup_operations.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "operations");
                ribbonPageGroup_exit.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "exit");
            }
            catch (Exception e)
            {

            }
        }

        /// <summary>
        /// The order of steps matters. Captions and icons are set first. The combo boxes are bound
        /// before their SelectedValue is set. The lookup lists are filled before the grids that use
        /// them are configured.
        /// </summary>
        private void EntryDeliveryForm_Load(object sender, EventArgs e)
        {
            translate_form();
            load_icon();
            // Defaults the delivery date to now. save_order_delivery uses it as the date of the
            // header and of every detail.
            dateEdit_delivery.EditValue = DateTime.Now;
            load_data();

            if (purchase_order != null && purchase_order.ID > 0)
            {
                // Reads the order's details. load_gir_delivery later expects columns named ID,
                // item_id, unit_id, price, remaining_qty and total in this table.
                sundry_toner_order_dt = item_purchase_DB.get_all_item_purchase_details_id(purchase_order.ID);

                // Only items that are not obsolete are offered. An order line whose item has since
                // become obsolete shows a blank item cell, because the lookup NullText is empty.
                list_item = GlobalData.list_global_item.FindAll(r => r.obsolete == false);
                list_unit = item_unit_DB.get_all_item_unit();


                // The two combo boxes are disabled in the designer, so supplier and status only
                // display the order's values here and cannot be edited.
                comboBox_status.SelectedValue = purchase_order.status;
                comboBox_supplier.SelectedValue = purchase_order.supplier_id;
                dateEdit_date.EditValue = Utilities.ConvertToDateTime(purchase_order.expected_delivery);
                load_grid_order();
                // The order grid is shown for reference only. Quantities are entered in the
                // delivery grid.
                gridView_order.OptionsBehavior.Editable = false;
                load_gir_delivery();

                // Puts the cursor on the qty cell of the first delivery row so the user can type a
                // quantity straight away.
                var view = gridControl_delivery.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
                var column = view.Columns["qty"];
                view.FocusedRowHandle = 0;
                view.FocusedColumn = column;
                view.Focus();
            }

        }

        /// <summary>
        /// Configures the delivery grid. It adds a qty column to the shared order table, so it must
        /// run only once per loaded table, because DataColumnCollection.Add throws on a duplicate
        /// name.
        /// </summary>
        public void load_gir_delivery()
        {
            if (purchase_order != null && purchase_order.ID > 0)
            {
                if (transaction_id == 0)
                {

                    var v = sundry_toner_order_dt;
                    if (v != null && v.Rows.Count > 0)
                    {
                        // The qty column is decimal. Each row starts with its remaining_qty, so by
                        // default the form proposes to deliver everything still outstanding. For
                        // example, a line with initial_qty 10 and remaining_qty 4 starts with qty
                        // 4.
                        DataColumn dc = new DataColumn();
                        dc.ColumnName = "qty";
                        dc.DataType = System.Type.GetType("System.Decimal");
                        v.Columns.Add(dc);

                        foreach (DataRow row in v.Rows)
                        {
                            DataColumn remaining_qty = v.Columns["remaining_qty"];
                            DataColumn qty = v.Columns["qty"];
                            row[qty] = row[remaining_qty];
                        }
                        gridControl_delivery.DataSource = v;
                    }
                    else
                    {
                        // When the order has no detail rows, the grid is instead bound to the
                        // delivery details read for transaction_id. Their item_unit column is
                        // renamed to unit_id so the column setup below finds the same field names.
                        DataTable delivery_details = item_delivery_DB.get_delivery_details(transaction_id);
                        delivery_details.Columns["item_unit"].ColumnName = "unit_id";
                        gridControl_delivery.DataSource = delivery_details;
                    }
                    foreach (GridColumn column in gridView_delivery.Columns)
                    {
                        column.Visible = false;
                    }

                    gridView_delivery.Columns["item_id"].Visible = true;
                    gridView_delivery.Columns["unit_id"].Visible = true;
                    gridView_delivery.Columns["price"].Visible = true;
                    gridView_delivery.Columns["qty"].Visible = true;

                    gridView_delivery.Columns["item_id"].VisibleIndex = 1;
                    gridView_delivery.Columns["unit_id"].VisibleIndex = 2;
                    gridView_delivery.Columns["price"].VisibleIndex = 3;
                    gridView_delivery.Columns["qty"].VisibleIndex = 4;

                    gridView_delivery.Columns["item_id"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "toner_sundry");
                    gridView_delivery.Columns["unit_id"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "unit");
                    gridView_delivery.Columns["price"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "price");
                    gridView_delivery.Columns["qty"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "qty");
                    // The total column gets a caption but stays hidden in the delivery grid.
                    gridView_delivery.Columns["total"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "total");
                    gridView_delivery.Columns["ID"].Visible = false;


                    // The search lookup stores the item ID in the cell and shows the matching
                    // description from list_item.
                    RepositoryItemSearchLookUpEdit toner_rep = new RepositoryItemSearchLookUpEdit();
                    toner_rep.DataSource = this.list_item;
                    toner_rep.ValueMember = "ID";
                    toner_rep.DisplayMember = "description";

                    gridView_delivery.Columns["item_id"].ColumnEdit = toner_rep;
                    // PopulateViewColumns creates the popup's columns from the list's properties.
                    // The loops further down rely on this to find the description and amount
                    // columns.
                    toner_rep.PopulateViewColumns();
                    gridView_delivery.Columns["item_id"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;



                    RepositoryItemSearchLookUpEdit unit_rep = new RepositoryItemSearchLookUpEdit();
                    unit_rep.DataSource = this.list_unit;
                    unit_rep.ValueMember = "ID";
                    unit_rep.DisplayMember = "description";
                    unit_rep.PopulateViewColumns();

                    gridView_delivery.Columns["unit_id"].ColumnEdit = unit_rep;
                    gridView_delivery.Columns["unit_id"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                    toner_rep.NullText = "";
                    unit_rep.NullText = "";

                    // In the popup, only the description stays visible, plus the amount for units.
                    foreach (GridColumn column in toner_rep.View.Columns)
                    {
                        column.Visible = false;
                    }


                    foreach (GridColumn column in unit_rep.View.Columns)
                    {
                        column.Visible = false;
                    }

                    toner_rep.View.Columns["description"].Visible = true;
                    unit_rep.View.Columns["description"].Visible = true;

                    toner_rep.View.Columns["description"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "description");
                    unit_rep.View.Columns["description"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "description");


                    unit_rep.View.Columns["amount"].Visible = true;
                    unit_rep.View.Columns["amount"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "amount");


                    unit_rep.View.Columns["description"].VisibleIndex = 1;
                    unit_rep.View.Columns["amount"].VisibleIndex = 2;

                    // BestFitColumns sizes the columns to their content. The loop after it sets
                    // every cell to Near alignment, which overrides the Center alignment set above
                    // for the item and unit columns.
                    gridView_delivery.BestFitColumns();

                    foreach (DevExpress.XtraGrid.Columns.GridColumn column in gridView_delivery.Columns)
                        column.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;



                    // Item and unit come from the order and cannot be changed. Of the visible
                    // columns, only price and qty remain editable.
                    gridView_delivery.Columns["item_id"].OptionsColumn.AllowEdit = false;
                    gridView_delivery.Columns["unit_id"].OptionsColumn.AllowEdit = false;

                }
            }
        }

        private void gridViewDelivery_ProcessGridKey(object sender, KeyEventArgs e)
        {
            try
            {
                if ((e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab) && gridView_delivery.FocusedColumn.FieldName.Equals("qty"))

                {
                    gridView_delivery.AddNewRow();

                    GridView view = gridControl_delivery.FocusedView as GridView;
                    GridColumn column = view.Columns["qty"];
                    view.FocusedColumn = column;
                    view.FocusedRowHandle++;
                    view.Focus();
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
            }
        }


        /// <summary>
        /// Configures the read-only order grid. Columns are set up only when the order table has at
        /// least one row.
        /// </summary>
        public void load_grid_order()
        {
            if (purchase_order != null && purchase_order.ID > 0)
            {
                gridControl_order.DataSource = sundry_toner_order_dt;
                if (((DataTable)gridControl_order.DataSource).Rows.Count > 0)
                {
                    gridView_order.Columns["ID"].Visible = false;



                    RepositoryItemSearchLookUpEdit toner_rep = new RepositoryItemSearchLookUpEdit();
                    toner_rep.DataSource = this.list_item;
                    toner_rep.ValueMember = "ID";
                    toner_rep.DisplayMember = "description";
                    gridView_order.Columns["item_id"].ColumnEdit = toner_rep;
                    toner_rep.PopulateViewColumns();
                    gridView_order.Columns["item_id"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;



                    RepositoryItemSearchLookUpEdit unit_rep = new RepositoryItemSearchLookUpEdit();
                    unit_rep.DataSource = this.list_unit;
                    unit_rep.ValueMember = "ID";
                    unit_rep.DisplayMember = "description";
                    unit_rep.PopulateViewColumns();
                    gridView_order.Columns["unit_id"].ColumnEdit = unit_rep;
                    gridView_order.Columns["unit_id"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;




                    // Hides every column, then shows six of them. This runs after the lookups are
                    // assigned, because assigning a ColumnEdit does not change visibility.
                    foreach (GridColumn column in gridView_order.Columns)
                    {
                        column.Visible = false;
                    }

                    gridView_order.Columns["item_id"].Visible = true;
                    gridView_order.Columns["unit_id"].Visible = true;
                    gridView_order.Columns["price"].Visible = true;
                    gridView_order.Columns["initial_qty"].Visible = true;
                    gridView_order.Columns["remaining_qty"].Visible = true;
                    gridView_order.Columns["total"].Visible = true;

                    gridView_order.Columns["item_id"].VisibleIndex = 1;
                    gridView_order.Columns["unit_id"].VisibleIndex = 2;
                    gridView_order.Columns["price"].VisibleIndex = 3;
                    gridView_order.Columns["initial_qty"].VisibleIndex = 4;
                    gridView_order.Columns["remaining_qty"].VisibleIndex = 5;
                    gridView_order.Columns["total"].VisibleIndex = 6;

                    gridView_order.Columns["item_id"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "toner_sundry");
                    gridView_order.Columns["unit_id"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "unit");
                    gridView_order.Columns["price"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "price");
                    gridView_order.Columns["initial_qty"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "init_qty");
                    gridView_order.Columns["remaining_qty"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "remaining_qty");
                    gridView_order.Columns["total"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "total");



                    toner_rep.NullText = "";
                    unit_rep.NullText = "";

                    foreach (GridColumn column in toner_rep.View.Columns)
                    {
                        column.Visible = false;
                    }


                    foreach (GridColumn column in unit_rep.View.Columns)
                    {
                        column.Visible = false;
                    }

                    toner_rep.View.Columns["description"].Visible = true;
                    unit_rep.View.Columns["description"].Visible = true;

                    toner_rep.View.Columns["description"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "description");
                    unit_rep.View.Columns["description"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "description");


                    unit_rep.View.Columns["amount"].Visible = true;
                    unit_rep.View.Columns["amount"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "amount");
                    unit_rep.View.Columns["amount"].Visible = true;


                    unit_rep.View.Columns["description"].VisibleIndex = 1;
                    unit_rep.View.Columns["amount"].VisibleIndex = 2;

                    // BestFitColumns runs before the alignment loop. The loop then leaves every
                    // cell Near-aligned, including the item and unit columns set to Center above.
                    this.gridView_order.BestFitColumns();

                    foreach (DevExpress.XtraGrid.Columns.GridColumn column in gridView_order.Columns)
                        column.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                }
            }

        }
        /// <summary>
        /// Binds the supplier and status combo boxes to database lists, with ID as the value and a
        /// text column for display.
        /// </summary>
        public void load_data()
        {
            // BeginUpdate and EndUpdate stop the combo box from repainting while its data source
            // and members are set.
            comboBox_supplier.BeginUpdate();
            comboBox_supplier.SuspendLayout();
            comboBox_supplier.DataSource = WELTETOR.DB.SupplierDB.get_all_supplier(-1);
            comboBox_supplier.DisplayMember = "company_name";
            comboBox_supplier.ValueMember = "ID";
            comboBox_supplier.ResumeLayout();
            comboBox_supplier.EndUpdate();
            // Binding a data source selects the first entry. Setting the index to -1 clears that,
            // so nothing shows as selected until Load sets the order's supplier.
            comboBox_supplier.SelectedIndex = -1;


            comboBox_status.BeginUpdate();
            comboBox_status.SuspendLayout();

            comboBox_status.DataSource = WELTETOR.DB.StatusDB.get_all_status();
            comboBox_status.DisplayMember = "description";
            comboBox_status.ValueMember = "ID";
            comboBox_status.ResumeLayout();
            comboBox_status.EndUpdate();
            comboBox_status.SelectedIndex = -1;
        }


        private void barButtonItem_save_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            long save = save_order_delivery();
            if (save == 0)
            {
                label_category_id.Text = save.ToString();
            }
            else if (save == -1)
            {
                return;
            }
        }
        private void barButtonItem_save_new_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            long save = save_order_delivery();
            if (save == 0)
            {
                label_category_id.Text = save.ToString();
                this.Close();
            }
            else if (save == -1)
            {
                return;
            }
        }

        public void clear_data()
        {

        }



        /// <summary>
        /// Builds one stock transaction header with its detail rows and saves them. It returns the
        /// value of save_delivery, -3 when no row qualifies, -4 when calculate_remaining_qty
        /// returns false, and -1 on any exception.
        /// </summary>
        public long save_order_delivery()
        {
            long return_value = -1;
            try
            {
                // rand.Next(1000, 9999) returns a number from 1000 to 9998, so the suffix always
                // has four digits. Added to the 14-digit yyMMddHHmmssff stamp, this gives an
                // 18-digit ID that fits a long.
                int minValue = 1000;
                int maxValue = 9999;
                Random rand = new Random();
                DatabaseContext db = new DatabaseContext();
                // A label value other than "0" is the ID of a delivery saved earlier from this
                // form. It is deleted through the same DatabaseContext before the new one is
                // built.
                if (label_category_id.Text.ToString() != "0")
                    item_delivery_DB.delete_delivery_toner(Convert.ToInt64(label_category_id.Text), db, false);

                transaction_item_stock_header d = new transaction_item_stock_header();
                d.ID = Convert.ToInt64(DateTime.Now.ToString("yyMMddHHmmssff") + rand.Next(minValue, maxValue).ToString());
                d.added_by = GlobalData.user.ID;
                // date_added is stored as dd/MM/yyyy text, while d.date below holds a timestamp
                // built from the delivery date editor.
                d.date_added = DateTime.Now.ToString("dd/MM/yyyy");

                // The supplier is set only when one is selected. It comes from the order in Load,
                // since the combo box itself is disabled.
                if (comboBox_supplier.SelectedIndex != -1) d.supplier_id = (long)comboBox_supplier.SelectedValue;
                // Delivery_Toner_Sundry_DB.save_delivery gives the header its transaction code.
                d.transaction_type = 22;
                d.status = 1;
                // The reason is the text joined directly to the order ID with no space. For
                // example, order 57 gives "Delivery Order57".
                d.reason = "Delivery Order" + purchase_order.ID.ToString();
                d.related_transaction = Convert.ToInt64(purchase_order.ID.ToString());
                d.is_active = true;
                // If the delivery date editor is empty, d.date keeps its default, and every detail
                // copies that default into date_added.
                if (dateEdit_delivery.EditValue != null) d.date = Utilities.ConvertToTimestamp(Convert.ToDateTime(dateEdit_delivery.EditValue));
                d.list = new List<transaction_stock_details>();

                long detail_id_base = Convert.ToInt64(DateTime.Now.ToString("yyMMddHHmmssff") + rand.Next(minValue, maxValue).ToString());
                for (int i = 0; i < gridView_delivery.DataRowCount; i++)
                {
                    // The loop reads by row index up to the view's data row count. Rows whose item
                    // cell is empty are skipped before any conversion.
                    if (gridView_delivery.GetRowCellValue(i, "item_id").ToString() != "" )
                    {
                        // Empty DataTable cells are DBNull and read as empty strings, which is why
                        // empty text is tested before each Convert call.
                        transaction_stock_details sd = new transaction_stock_details();
                        sd.transaction_id = d.ID;
                        sd.item_id = Convert.ToInt64(gridView_delivery.GetRowCellValue(i, "item_id"));
                        // An empty qty becomes 0. Such a row is then dropped by the check below.
                        sd.qty = Convert.ToDecimal((gridView_delivery.GetRowCellValue(i, "qty")).ToString() == "" ? "0" : gridView_delivery.GetRowCellValue(i, "qty").ToString());
                        sd.item_unit = Convert.ToInt64(gridView_delivery.GetRowCellValue(i, "unit_id"));
                        sd.date_added = d.date;
                        // The item type comes from all items, so an item marked obsolete since
                        // it was ordered is still delivered.
                        sd.type = GlobalData.list_global_item.Find(x => x.ID == sd.item_id).type;
                        // If an item ID is missing from GlobalData.list_global_item, the Find
                        // above returns null and reading its type throws, so the whole save
                        // returns -1.
                        sd.added_by = GlobalData.user.ID;
                        // Links the detail to the order line it delivers, using the order detail's
                        // ID. An empty ID is stored as 0.
                        sd.related_transaction_body = Convert.ToInt64(gridView_delivery.GetRowCellValue(i, "ID").ToString() == "" ? "0" : gridView_delivery.GetRowCellValue(i, "ID").ToString());
                        sd.stock_processed = false;
                        // Detail IDs are one base for the whole save plus the row index, so rows
                        // built in the same hundredth of a second never share an ID.
                        sd.ID = detail_id_base + i;
                        sd.is_deleted = false;

                        // A row is kept only when its quantity is above zero and both IDs are
                        // positive. For example, an order line with remaining_qty 0 starts with
                        // qty 0 and is skipped.
                        if (sd.qty > 0 && sd.item_unit > 0 && sd.item_id > 0)
                        {
                            d.list.Add(sd);
                        }
                    }
                }
                if (d.list.Count > 0)
                {
                    // save_delivery receives the header with its details, the shared context, the
                    // delivery date and the order ID.
                    if (calculate_remaining_qty(d.list))
                        return_value = Delivery_Toner_Sundry_DB.save_delivery(d, db, true, d.date, purchase_order.ID);
                    else return_value = -4;
                }
                else return_value = -3;
            }
            catch (Exception exc)
            {
                return_value = -1;
            }
            return return_value;
        }

        /// <summary>
        /// KeyPreview is enabled in the designer, so this handler sees keys before the focused
        /// control does, including keys pressed inside the grids.
        /// </summary>
        private void EntryCategoryForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F12)
            {
                bool isValid = dxValidationProvider1.Validate();
                if (isValid == true)
                {
                    dateEdit_delivery.Focus();
                    // Same flow as the Save & Close button. For -4, this path shows the
                    // entry_delivery_mandatory_qty text.
                    long save = save_order_delivery();
                    if (save > 0)
                    {
                        label_category_id.Text = save.ToString();
                        this.Close();
                    }
                    else if (save == -1)
                    {
                        XtraMessageBox.Show(Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "massege_error"), Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "message_error_header"), MessageBoxButtons.OK, MessageBoxIcon.Error);

                    }
                    else if (save == -3)
                    {
                        XtraMessageBox.Show(Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "entry_delivery_mandatory_details"), Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "message_error_header"), MessageBoxButtons.OK, MessageBoxIcon.Error);

                    }
                    else if (save == -4)
                    {
                        XtraMessageBox.Show(Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "entry_delivery_mandatory_qty"), Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "message_error_header"), MessageBoxButtons.OK, MessageBoxIcon.Error);

                    }
                    else
                    {

                    }

                }
                else
                {

                }

            }
            else if (e.KeyCode == Keys.Return) SendKeys.Send("{TAB}");
        }

        private void gridView_delivery_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
        }

        /// <summary>
        /// Checks the focused delivery row when the grid validates it. Setting e.Valid to false
        /// keeps the row uncommitted and raises InvalidRowException.
        /// </summary>
        private void gridView_delivery_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {

            try
            {
                GridView view = sender as GridView;
                DataRowView focusedRowView = (DataRowView)gridView_delivery.GetFocusedRow();

                GridColumn col_item_id = view.Columns["item_id"];
                // A new row with no item passes, so an empty new row can be left without an error.
                if (focusedRowView.IsNew && view.GetRowCellValue(view.FocusedRowHandle, col_item_id).ToString().Equals(""))
                    return;

                GridColumn column_id = view.Columns["item_id"];
                // An empty item cell counts as 0, and 0 marks the item as missing.
                long id_result = Convert.ToInt64(view.GetRowCellValue(view.FocusedRowHandle, column_id).ToString().Equals("") ? 0 : view.GetRowCellValue(view.FocusedRowHandle, column_id));
                if (id_result == 0)
                {
                    view.SetColumnError(column_id, Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "entry_delivery_mandatory_toner"));
                    // A null column sets the row-level error text, in addition to the error marked
                    // on the cell.
                    view.SetColumnError(null, "Invalid data");
                    e.Valid = false;
                }


                GridColumn column_unit_id = view.Columns["unit_id"];
                long selected_unit = Convert.ToInt64(view.GetRowCellValue(view.FocusedRowHandle, column_unit_id).ToString().Equals("") ? 0 : view.GetRowCellValue(view.FocusedRowHandle, column_unit_id));
                if (selected_unit ==0)
                {
                    view.SetColumnError(column_unit_id, Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "entry_delivery_mandatory_unit"));
                    view.SetColumnError(null, "Invalid data");
                    e.Valid = false;
                }

                GridColumn colu_qty = view.Columns["qty"];
                decimal qty_result = Convert.ToDecimal(view.GetRowCellValue(view.FocusedRowHandle, colu_qty).ToString().Equals("") ? 0 : view.GetRowCellValue(view.FocusedRowHandle, colu_qty));
                // Only negative quantities are rejected. A quantity of 0 passes here and is then
                // skipped at save time.
                if (qty_result < 0)
                {
                    view.SetColumnError(colu_qty, Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "entry_delivery_mandatory_qty"));
                    view.SetColumnError(null, "Invalid data");
                    e.Valid = false;
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// DisplayError makes the grid show the row's error to the user instead of throwing, and
        /// the row stays open for correction.
        /// </summary>
        private void gridView_delivery_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.DisplayError;
        }

        public bool calculate_remaining_qty(List<transaction_stock_details> list)
        {
            return true;

        }

        /// <summary>
        /// Deletes the first selected delivery row. With no selection, indexing the empty array
        /// throws, the exception is caught, and nothing changes.
        /// </summary>
        private void barButtonItem_delete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                int[] selectedRowHandles = gridView_delivery.GetSelectedRows();
                gridView_delivery.DeleteRow(selectedRowHandles[0]);
            }
            catch (Exception ex)
            {
            }

        }

        private void barEditItem1_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// Exit closes the form without saving, so label_category_id keeps its current value.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Builds each icon path from Config.Folder_path plus an icon subfolder and a file name
        /// taken from the icon class.
        /// </summary>
        public void load_icon()
        {

            // The verbatim string keeps the backslashes literal, so the path ends with a backslash
            // before each file name is appended.
            string icon_path = Config.Folder_path + @"\icon\";
            barButtonItem_save_close.ImageUri.Uri = icon_path + icon._save_close;
            barButtonItem_delete.ImageUri.Uri = icon_path + icon._delete;
            barButtonItem_exit.ImageUri.Uri = icon_path + icon._exit;
        }

        public void load_validation()
        {
            ConditionValidationRule val_date = new ConditionValidationRule();
            val_date.ConditionOperator = ConditionOperator.IsNotBlank;
            val_date.ErrorText = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "entry_delivery_mandatory_date");
            val_date.ErrorType = ErrorType.Critical;
            dxValidationProvider1.SetValidationRule(dateEdit_date, val_date);



        }



    }
}
