/*
 * Records a sundry stock-in: a header made of supplier, date and reason, plus a grid of item, unit
 * and quantity rows. On load it fills the supplier and lookup lists and, if the public transaction
 * field carries an ID above 0, copies that header into the form and loads its detail rows;
 * otherwise it starts an empty four-column table. The hidden label_stock_in_id carries state
 * between calls: "0" means a new entry, and any other value makes load_grid_control read that
 * transaction and save_stock_in call delete_stock_in_sundry on it before writing a replacement.
 * Every save path first runs the date rule through dxValidationProvider1 and treats only a
 * positive return from save_stock_in as success. Key handlers move Enter through item, unit and
 * qty, and then on to a new row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using WELTETOR.DB;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Repository;
using WELTETOR.OBJECT;
using DevExpress.Utils;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid.Views.Grid;

namespace WELTETOR.GUI
{
    public partial class EntrySundry_Stock_IN_Form : RibbonForm
    {
        /// <summary>
        /// Holds the rules set in load_validation. Every save path and the date editor's Leave
        /// handler validate through this instance.
        /// </summary>
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider();
        /// <summary>
        /// Filled on load with the global items of type 2 that are not obsolete. It becomes the
        /// data source of the item lookup in the grid, so it must be filled before
        /// load_grid_control runs.
        /// </summary>
        private List<OBJECT.item> list_sundry = new List<OBJECT.item>();
        /// <summary>
        /// Read once on load: when its ID is above 0, its supplier, reason, date and ID fill the
        /// header. Save &amp; New replaces it with an empty header.
        /// </summary>
        public OBJECT.transaction_item_stock_header transaction = new OBJECT.transaction_item_stock_header();

        public EntrySundry_Stock_IN_Form()
        {
            InitializeComponent();
        }
        //save and close

        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Save & Close. Only the date rule is checked, so supplier and reason may be empty.
            bool isvalid = dxValidationProvider1.Validate();

            if (isvalid == true)
            {
                // Moves focus off the grid before save_stock_in reads the rows.
                comboBox_supplier.Focus();
                long transaction = save_stock_in();
                // save_stock_in returns the header ID on success, -3 when no row qualifies, or -2
                // after it has already shown the exception message. Nothing is shown for -3, and
                // the form stays open for either failure.
                if (transaction > 0)
                {
                    label_stock_in_id.Text = transaction.ToString();
                    XtraMessageBox.Show("Stock In saved successfully ...", "Success", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    this.Close();

                }

            }
        }

        public void load_icon()
        {
            // Points each ribbon button at an icon file under the configured folder's icon
            // subfolder, using the names held in the icon class.
            string icon_path = Config.Folder_path + "\\icon\\";
            barButtonItem_save.ImageUri.Uri = icon_path + icon._save;
            barButtonItem_save_close.ImageUri.Uri = icon_path + icon._save_close;
            barButtonItem_save_new.ImageUri.Uri = icon_path + icon._save_new;
            barButtonItem_exit.ImageUri.Uri = icon_path + icon._exit;
            barButtonItem2.ImageUri.Uri = icon_path + icon._delete;
            barButtonItem1.ImageUri.Uri = icon_path + icon._new;
        }
        private void EntryStockINForm_Load(object sender, EventArgs e)
        {
            // The order matters here. list_sundry must exist before load_grid_control binds it,
            // and load_supplier must bind the combo before the SelectedValue assignment below can
            // find a supplier.
            load_icon();
            load_validation();
            list_sundry = GlobalData.list_global_item.FindAll(x => x.type == 2 && !x.obsolete);
            load_supplier();
            // Defaults to the current moment. An existing transaction overwrites this with its
            // stored date.
            dateEdit_date.EditValue = DateTime.Now;
            if (transaction != null)
            {
                if (transaction.ID > 0)
                {
                    comboBox_supplier.SelectedValue = transaction.supplier_id;
                    textEdit_reason.Text = transaction.reason;
                    // The stored date is a timestamp (save_stock_in writes it with
                    // Utilities.ConvertToTimestamp), so it is converted back before it is shown.
                    dateEdit_date.EditValue = Utilities.ConvertToDateTime(transaction.date);
                    // Setting the hidden ID makes load_grid_control fetch this transaction's rows,
                    // and makes a later save treat the form as an edit of it.
                    label_stock_in_id.Text = transaction.ID.ToString();
                }

            }

            load_grid_control();
            label_status.Text = "1";

        }
        public void load_supplier()
        {
            comboBox_supplier.BeginUpdate();
            comboBox_supplier.SuspendLayout();
            // Binding the list makes the combo select its first entry. The SelectedIndex reset
            // below clears that selection, so no supplier is chosen by default, and save_stock_in
            // then leaves supplier_id unset.
            comboBox_supplier.DataSource = SupplierDB.get_all_supplier(2);
            comboBox_supplier.DisplayMember = "company_name";
            comboBox_supplier.ValueMember = "ID";
            comboBox_supplier.ResumeLayout();
            comboBox_supplier.EndUpdate();
            comboBox_supplier.SelectedIndex = -1;
        }



        public void load_validation()
        {
            // Only the date editor has a rule. IsNotBlank with Critical severity makes Validate
            // return false while the date is empty.
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule cvr_date = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            cvr_date.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            cvr_date.ErrorText = "Please enter a date";
            cvr_date.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            dxValidationProvider1.SetValidationRule(dateEdit_date, cvr_date);

        }

        public void load_grid_control()
        {
            // The designer starts this label at "0", so "0" means a new entry.
            if (label_stock_in_id.Text != "0")
            {
                // The grid source is assigned only when at least one detail row comes back.
                DataTable dt_search_details = item_stock_in_DB.get_stock_in_details(Convert.ToInt64(label_stock_in_id.Text.ToString()));
                if (dt_search_details != null && dt_search_details.Rows.Count > 0)
                {
                    gridControl_stock_in.DataSource = dt_search_details;
                }
            }
            else
            {
                // For a new entry the table has four untyped columns. The grid builds its columns
                // from these names, and the rest of this method and save_stock_in look columns up
                // by them.
                DataTable dt_del = new DataTable();
                dt_del.Columns.Add("ID");
                dt_del.Columns.Add("item_id");
                dt_del.Columns.Add("item_unit");
                dt_del.Columns.Add("qty");
                gridControl_stock_in.DataSource = dt_del;

                // Marks the empty table as unchanged. Any exception is swallowed.
                try
                {
                    (gridView_stock_in.DataSource as DataTable).AcceptChanges();
                }
                catch (Exception)
                {
                }


            }

            // Opens a blank new-item row so entry can start at once.
            gridView_stock_in.AddNewRow();
            // These handlers are removed before they are attached, so a second call does not add
            // them again.
            gridView_stock_in.KeyUp -= new System.Windows.Forms.KeyEventHandler(this.gridView_stock_in_KeyUp);
            gridView_stock_in.KeyUp += new System.Windows.Forms.KeyEventHandler(this.gridView_stock_in_KeyUp);
            gridControl_stock_in.ProcessGridKey -= new System.Windows.Forms.KeyEventHandler(this.gridViewKit_ProcessGridKey);
            gridControl_stock_in.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.gridViewKit_ProcessGridKey);
            // Enter then moves to the next column in the grid; gridViewKit_ProcessGridKey also
            // handles Enter on the three data columns.
            this.gridView_stock_in.OptionsNavigation.EnterMoveNextColumn = true;
            // The ID column stays in the data so that save_stock_in can copy an existing row's ID
            // into related_transaction_body.
            gridView_stock_in.Columns["ID"].Visible = false;
            #region sundry
            // The item column gets a search lookup over list_sundry that stores the item ID and
            // shows its description. PopulateViewColumns builds the popup's columns from the data
            // so they can be hidden and captioned further down.
            RepositoryItemSearchLookUpEdit rep1 = new RepositoryItemSearchLookUpEdit();
            rep1.DataSource = list_sundry;
            rep1.ValueMember = "ID";
            rep1.DisplayMember = "description";
            gridView_stock_in.Columns["item_id"].ColumnEdit = rep1;
            rep1.PopulateViewColumns();
            gridView_stock_in.Columns["item_id"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            #endregion

            #region unit
            RepositoryItemSearchLookUpEdit rep2 = new RepositoryItemSearchLookUpEdit();
            // The unit lookup lists every sundry unit. popup_grid_view narrows it each time it
            // opens.
            rep2.DataSource = UnitSundryDB.get_all_unit_sundry();
            rep2.ValueMember = "ID";
            rep2.DisplayMember = "description";
            rep2.PopulateViewColumns();

            // rep2 is a new object on each call, so this subscription is not repeated on the same
            // repository item.
            rep2.Popup += new EventHandler(popup_grid_view);
            gridView_stock_in.Columns["item_unit"].ColumnEdit = rep2;
            gridView_stock_in.Columns["item_unit"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            #endregion


            // All grid columns are hidden first, then only the chosen ones are set up again with
            // fixed order and captions.
            foreach (GridColumn item in gridView_stock_in.Columns)
            {
                item.Visible = false;
            }
            gridView_stock_in.Columns["item_id"].Visible = true;
            gridView_stock_in.Columns["item_unit"].Visible = true;
            gridView_stock_in.Columns["qty"].Visible = false;
            gridView_stock_in.Columns["item_id"].VisibleIndex = 1;
            gridView_stock_in.Columns["item_unit"].VisibleIndex = 2;
            gridView_stock_in.Columns["qty"].VisibleIndex = 3;
            gridView_stock_in.Columns["item_id"].Caption = "Toner";
            gridView_stock_in.Columns["item_unit"].Caption = "Unit";
            gridView_stock_in.Columns["qty"].Caption = "Qty";

            rep1.NullText = "";
            rep2.NullText = "";


            // The popups list only descriptions; the unit popup also shows amount_in_piece as
            // "Amount".
            foreach (GridColumn item in rep1.View.Columns)
            {
                item.Visible = false;
            }
            foreach (GridColumn item in rep2.View.Columns)
            {
                item.Visible = false;
            }

            rep1.View.Columns["description"].Visible = true;
            rep1.View.Columns["description"].VisibleIndex = 1;
            rep2.View.Columns["description"].Visible = true;
            rep1.View.Columns["description"].Caption = "Description";
            rep2.View.Columns["description"].Caption = "Description";
            rep2.View.Columns["amount_in_piece"].Visible = true;
            rep2.View.Columns["amount_in_piece"].Caption = "Amount";
            rep2.View.Columns["description"].VisibleIndex = 1;
            rep2.View.Columns["amount_in_piece"].VisibleIndex = 2;

            // This runs after the Center alignments set above and replaces them with Near for
            // every column.
            gridView_stock_in.BestFitColumns();
            foreach (GridColumn dec in gridView_stock_in.Columns)
                dec.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;

        }

        /// <summary>
        /// Limits the unit popup to units whose sundry_id matches the item in the first selected
        /// row; for item 7 the filter string becomes "[sundry_id] ==7". Hiding the filter panel
        /// keeps the user from clearing the filter. Any failure, such as no selected row or an item
        /// cell that cannot be converted, is swallowed and the popup opens without this filter
        /// being set.
        /// </summary>
        void popup_grid_view(object sender, EventArgs e)
        {
            try
            {
                int[] selection = gridView_stock_in.GetSelectedRows();
                long sundry_id = Convert.ToInt64(gridView_stock_in.GetRowCellValue(selection[0], "item_id"));
                SearchLookUpEdit edit = sender as SearchLookUpEdit;
                edit.Properties.View.ActiveFilterString = "[sundry_id] ==" + sundry_id;
                edit.Properties.View.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            }
            catch (Exception)
            {
            }

        }


        /// <summary>
        /// Enter moves focus from item to unit, then from unit to qty. Enter on qty briefly sends
        /// focus out of the grid, adds a new row and focuses its item cell. Setting e.Handled stops
        /// the grid's own Enter handling, and any exception, such as no focused column, is
        /// swallowed.
        /// </summary>
        void gridViewKit_ProcessGridKey(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return && gridView_stock_in.FocusedColumn.FieldName.Equals("item_id"))
                {
                    DevExpress.XtraGrid.Views.Base.ColumnView focused_view = this.gridControl_stock_in.FocusedView as ColumnView;
                    GridColumn col2 = focused_view.Columns["item_unit"];
                    focused_view.FocusedColumn = col2;
                    focused_view.Focus();
                    e.Handled = true;

                }
                else if (e.KeyCode == Keys.Return && gridView_stock_in.FocusedColumn.FieldName.Equals("item_unit"))
                {
                    DevExpress.XtraGrid.Views.Base.ColumnView focused_view = this.gridControl_stock_in.FocusedView as ColumnView;
                    GridColumn col2 = focused_view.Columns["qty"];
                    focused_view.FocusedColumn = col2;
                    focused_view.Focus();
                    e.Handled = true;

                }
                else if (e.KeyCode == Keys.Return && gridView_stock_in.FocusedColumn.FieldName.Equals("qty"))
                {

                    textEdit_reason.Focus();
                    DevExpress.XtraGrid.Views.Base.ColumnView focused_view = this.gridControl_stock_in.FocusedView as ColumnView;
                    gridView_stock_in.AddNewRow();
                    GridColumn focusedcolumn = focused_view.Columns["item_id"];
                    focused_view.FocusedColumn = focusedcolumn;
                    focused_view.FocusedRowHandle++;
                    focused_view.Focus();
                    e.Handled = true;
                }

            }
            catch (Exception)
            {
            }



        }

        /// <summary>
        /// Convert.ToString yields "" for a null or DBNull cell, so an empty item or unit cell
        /// opens its editor and popup as soon as a key is released there. Cells that already hold a
        /// value are left alone.
        /// </summary>
        void gridView_stock_in_KeyUp(object sender, KeyEventArgs e)
        {


            string item_id = Convert.ToString(gridView_stock_in.GetFocusedRowCellValue("item_id"));
            string item_unit = Convert.ToString(gridView_stock_in.GetFocusedRowCellValue("item_unit"));


            try
            {
                if (gridView_stock_in.FocusedColumn.FieldName.Equals("item_id") && item_id == "")
                {
                    e.Handled = true;
                    this.gridView_stock_in.ShowEditor();
                    SearchLookUpEdit sp = gridView_stock_in.ActiveEditor as SearchLookUpEdit;

                    sp.ShowPopup();
                    e.Handled = true;


                }
                else if (gridView_stock_in.FocusedColumn.FieldName.Equals("item_unit") && item_unit == "")
                {
                    e.Handled = true;
                    this.gridView_stock_in.ShowEditor();
                    SearchLookUpEdit sp = gridView_stock_in.ActiveEditor as SearchLookUpEdit;

                    sp.ShowPopup();
                    e.Handled = true;
                }

            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Save without closing. The new ID goes into the hidden label, so saving again calls
        /// delete_stock_in_sundry on that transaction and writes a replacement whose
        /// related_transaction points back to it.
        /// </summary>
        private void barButtonItem_save_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            bool isvalid = dxValidationProvider1.Validate();

            if (isvalid == true)
            {
                comboBox_supplier.Focus();
                long transaction = save_stock_in();
                if (transaction > 0)
                {
                    label_stock_in_id.Text = transaction.ToString();
                    XtraMessageBox.Show("Stock IN saved successfully ...", "Success", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                }
            }
        }
        /// <summary>
        /// Builds a new header and its detail rows from the form. A previous version named by the
        /// hidden label is deleted first, using the same DatabaseContext. Returns the header ID, -3
        /// when no row qualifies, or -2 on any exception.
        /// </summary>
        public long save_stock_in()
        {
            int start = 1000;
            int end = 9999;

            Random rnd = new Random();


            long t = 0;

            try
            {
                OBJECT.Configuration_DB.DatabaseContext db = new OBJECT.Configuration_DB.DatabaseContext();

                if (label_stock_in_id.Text.ToString() != "0")
                {
                    item_stock_in_DB.delete_stock_in_sundry(Convert.ToInt64(label_stock_in_id.Text), db, false);

                }


                OBJECT.transaction_item_stock_header master = new OBJECT.transaction_item_stock_header();

                // The ID is a 14-digit timestamp followed by a 4-digit random number. Random.Next
                // excludes its upper bound, so the suffix runs from 1000 to 9998. The 18 digits
                // fit under long's 19-digit maximum.
                master.ID = Convert.ToInt64(DateTime.Now.ToString("yyMMddHHmmssff") + rnd.Next(start, end).ToString());
                master.added_by = OBJECT.GlobalData.user.ID;
                master.date_added = DateTime.Now.ToString("dd/MM/yyyy");
                if (comboBox_supplier.SelectedIndex != -1)
                    master.supplier_id = (long)comboBox_supplier.SelectedValue;
                // The header is saved as transaction type 10 with status 1, and its code is
                // generated for type 10.
                master.transaction_code = item_stock_in_DB.generate_trasnaction_code(10L);
                master.transaction_type = 10L;
                master.status = 1L;
                master.reason = textEdit_reason.Text.Trim();
                // Links the new header to the version it replaces, or to 0 for a fresh entry.
                master.related_transaction = Convert.ToInt64(label_stock_in_id.Text);
                master.is_active = true;
                // The date rule normally keeps this editor filled. If it is null, master.date
                // keeps its default.
                if (dateEdit_date.EditValue != null)
                    master.date = Utilities.ConvertToTimestamp(Convert.ToDateTime(dateEdit_date.EditValue));
                master.list = new List<OBJECT.transaction_stock_details>();

                // A second random draw, so this base is independent of the header ID.
                long detail_id_base = Convert.ToInt64(DateTime.Now.ToString("yyMMddHHmmssff") + rnd.Next(start, end).ToString());
                for (int cnt = 0; cnt < gridView_stock_in.DataRowCount; cnt++)
                {
                    // Rows whose item cell is empty (null or DBNull gives "") are skipped without
                    // any conversion.
                    if (gridView_stock_in.GetRowCellValue(cnt, "item_id").ToString() != "")
                    {
                        OBJECT.transaction_stock_details detail = new OBJECT.transaction_stock_details();
                        detail.transaction_id = master.ID;
                        detail.item_id = Convert.ToInt64(gridView_stock_in.GetRowCellValue(cnt, "item_id"));
                        // In a table built for a new entry, an empty qty or unit cell on a row
                        // that has an item makes this conversion throw. The whole save then ends
                        // in the catch and returns -2.
                        detail.qty = Convert.ToDecimal(gridView_stock_in.GetRowCellValue(cnt, "qty"));
                        detail.item_unit = Convert.ToInt64(gridView_stock_in.GetRowCellValue(cnt, "item_unit"));
                        detail.date_added = master.date;
                        detail.added_by = OBJECT.GlobalData.user.ID;
                        // Carries the row's earlier detail ID, or 0 for a row added in this
                        // session.
                        detail.related_transaction_body = Convert.ToInt64(gridView_stock_in.GetRowCellValue(cnt, "ID").ToString() == "" ? "0" : gridView_stock_in.GetRowCellValue(cnt, "ID").ToString());
                        detail.stock_processed = false;
                        detail.type = 2L;
                        // Detail IDs are one base for the whole save plus the row index, so rows
                        // built in the same hundredth of a second never share an ID.
                        detail.ID = detail_id_base + cnt;
                        detail.is_deleted = false;

                        // A row is kept only if qty, item and unit are all positive, so a row with
                        // qty 0 is dropped without any message.
                        if (detail.qty > 0 && detail.item_id > 0 && detail.item_unit > 0)
                        {
                            master.list.Add(detail);
                        }
                    }

                }
                if (master.list.Count > 0)
                {
                    // The value returned by the database call is overwritten by the header ID on
                    // the next line, which becomes the result.
                    t = item_stock_in_DB.save_stock_in_sundry(master, db, true);
                    t = master.ID;
                }
                else
                    t = -3;  //item should be more than at least 1

            }
            catch (Exception ex)
            {
                // Callers treat any value of 0 or less as failure and show nothing more, so this
                // message is the only feedback.
                t = -2;
                XtraMessageBox.Show(ex.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            return t;
        }

        /// <summary>
        /// Save &amp; New (its ribbon button has Visibility Never). After a save it clears the
        /// header, drops the loaded transaction and rebuilds the grid. It does not write the new ID
        /// into the hidden label.
        /// </summary>
        private void barButtonItem_save_new_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            bool isvalid = dxValidationProvider1.Validate();

            if (isvalid == true)
            {
                comboBox_supplier.Focus();
                long transaction = save_stock_in();
                if (transaction > 0)
                {

                    XtraMessageBox.Show("Stock In saved successfully ...", "Success", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    clear_data();
                    this.transaction = new OBJECT.transaction_item_stock_header();
                    load_grid_control();

                }

            }
        }
        /// <summary>
        /// Resets the header fields only. The grid rows are replaced when load_grid_control runs.
        /// </summary>
        public void clear_data()
        {
            textEdit_reason.Text = "";
            comboBox_supplier.SelectedIndex = -1;
            dateEdit_date.EditValue = DateTime.Now;


        }


        /// <summary>
        /// KeyPreview is on, so the form sees keys before its controls. F12 follows the Save &amp;
        /// Close path. Enter outside the grid sends Tab to the next control, except in the reason
        /// box, where it jumps to the item cell of the first grid row.
        /// </summary>
        private void EntryKitForm_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.F12)
            {
                bool isvalid = dxValidationProvider1.Validate();

                if (isvalid == true)
                {
                    comboBox_supplier.Focus();
                    long transaction = save_stock_in();
                    if (transaction > 0)
                    {
                        label_stock_in_id.Text = transaction.ToString();
                        XtraMessageBox.Show("Stock In saved successfully ...", "Success", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                        this.Close();

                    }

                }
            }
            else if (e.KeyCode == Keys.Return && !gridView_stock_in.IsFocusedView && !textEdit_reason.ContainsFocus)
            {
                SendKeys.Send("{TAB}");
            }
            else if (e.KeyCode == Keys.Return && !gridView_stock_in.IsFocusedView && textEdit_reason.ContainsFocus)
            {
                DevExpress.XtraGrid.Views.Base.ColumnView focused_view = this.gridControl_stock_in.FocusedView as ColumnView;
                GridColumn col2 = focused_view.Columns["item_id"];
                focused_view.FocusedRowHandle = 0;
                focused_view.FocusedColumn = col2;
                focused_view.Focus();
                e.Handled = true;
            }
        }

        private void ribbon_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Adds a blank row for entry.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridView_stock_in.AddNewRow();
        }

        private void barButtonItem2_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Any answer other than No goes on to delete.
            if (XtraMessageBox.Show("Are you sure you want to delete this row?", "Confirmation", MessageBoxButtons.YesNo) != DialogResult.No)
            {
                try
                {
                    // Only the first selected row is deleted. With no selection the index fails,
                    // and the exception is swallowed.
                    int[] selection = gridView_stock_in.GetSelectedRows();

                    gridView_stock_in.DeleteRow(selection[0]);
                }
                catch (Exception)
                {

                }
            }

        }

        /// <summary>
        /// Checks the focused row unless it is still a new, uncommitted row. Each of item, unit and
        /// qty that is empty or zero gets its own column error plus a row error "Invalid data". For
        /// item 5, no unit and qty 2, only the unit column is flagged. If anything throws, the
        /// catch leaves the row valid.
        /// </summary>
        private void gridView_stock_in_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            try
            {
                DataRowView row1 = (DataRowView)gridView_stock_in.GetFocusedRow();

                if (row1.IsNew)
                    return;


                GridView view = sender as GridView;


                GridColumn col1 = view.Columns["item_id"];
                long sundry_id = Convert.ToInt64(view.GetRowCellValue(view.FocusedRowHandle, col1).ToString().Equals("") ? 0 : view.GetRowCellValue(view.FocusedRowHandle, col1));

                if (sundry_id == 0)
                {
                    view.SetColumnError(col1, "You must select sundry ...");
                    view.SetColumnError(null, "Invalid data");

                    e.Valid = false;
                }

                GridColumn col2 = view.Columns["item_unit"];
                long unit_id = Convert.ToInt64(view.GetRowCellValue(view.FocusedRowHandle, col2).ToString().Equals("") ? 0 : view.GetRowCellValue(view.FocusedRowHandle, col2));

                if (unit_id == 0)
                {
                    view.SetColumnError(col2, "You must select unit ...");
                    view.SetColumnError(null, "Invalid data");
                    e.Valid = false;
                }

                GridColumn col3 = view.Columns["qty"];
                decimal quantity = Convert.ToDecimal(view.GetRowCellValue(view.FocusedRowHandle, col3).ToString().Equals("") ? 0 : view.GetRowCellValue(view.FocusedRowHandle, col3));

                if (quantity == 0)
                {
                    view.SetColumnError(col3, "You must enter qty ...");
                    view.SetColumnError(null, "Invalid data");
                    e.Valid = false;

                }

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Moves focus from the item column to the unit column on Enter.
        /// </summary>
        private void gridView_purchase_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && gridView_stock_in.FocusedColumn == gridView_stock_in.Columns["item_id"])
            {
                gridView_stock_in.FocusedColumn = gridView_stock_in.Columns["item_unit"];
            }
        }

        /// <summary>
        /// Closes without saving.
        /// </summary>
        private void barButtonItem4_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        private void gridView_stock_in_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {

        }





        /// <summary>
        /// NoAction suppresses the grid's default error dialog for a rejected row. The open editor
        /// then shows the error icon with blank text. If no editor is open, ActiveEditor is null
        /// and the exception is swallowed.
        /// </summary>
        private void gridView_stock_in_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            try
            {
                e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
                GridView view = sender as GridView;
                view.ActiveEditor.ErrorIcon = DevExpress.XtraEditors.BaseEdit.DefaultErrorIcon;
                view.ActiveEditor.ErrorText = " ";
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Checks the date again when its editor loses focus, so the error icon appears or clears
        /// straight away.
        /// </summary>
        private void dateEdit_date_Leave(object sender, EventArgs e)
        {
            dxValidationProvider1.Validate();
        }
    }

}
