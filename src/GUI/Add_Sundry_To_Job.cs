/*
 * Lets the user list sundries to add to one job and saves them as a batch. On load, the form
 * fetches the sundry kits, add-types and units, and builds an untyped DataTable with one editable
 * row per entry. Search lookups in the grid show each entry's type, sundry, unit and quantity.
 * Enter moves through the cells, and Enter or Tab in the quantity cell starts a new row. Saving
 * converts each usable row into an Add_Sundries_To_Job record stamped with job_ID and job_number.
 * The records go to Add_Sundry_JobDB in a single call, and a positive return counts as success.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using WELTETOR.DB;
using WELTETOR.OBJECT;
using Newtonsoft.Json;
using WELTETOR.OBJECT.Object_Tables_DB;
using WELTETOR.OBJECT.Object_Json_File;

namespace WELTETOR.GUI
{
    public partial class Add_Sundry_To_Job : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Copied onto every saved record and passed to the save call, so it has to be set before
        /// the user saves.
        /// </summary>
        public long job_ID = 0L;
        /// <summary>
        /// Stored as-is on each record and passed to the save call, just like job_ID.
        /// </summary>
        public string job_number = "";
        /// <summary>
        /// No rule is added to this provider anywhere in the shown code, yet each save path calls
        /// its Validate() first.
        /// </summary>
        private DXValidationProvider dxValidationProvider1 = new DXValidationProvider();
        /// <summary>
        /// Data source of the sundry lookup; its sundry_kit_id is the value written into the grid's
        /// sundry_kit_id cell.
        /// </summary>
        private List<Sundry_Kit_Job> list_sundry_kit = new List<Sundry_Kit_Job>();
        /// <summary>
        /// Data source of the type lookup; its ID becomes the grid's Type_Add_Sundry value, which
        /// the filters and save rules compare to 1 and 2.
        /// </summary>
        private List<Type_Add_Sundry> list_types = new List<Type_Add_Sundry>();

        public Add_Sundry_To_Job()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Save &amp; Close handler, also wired to the ribbon button captioned with F12; it closes
        /// the form only when save_stock_out returns a positive value.
        /// </summary>
        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            bool is_valid = dxValidationProvider1.Validate();
            if (is_valid)
            {
                // Moves focus to the tiny off-grid text box before the rows are read, so a cell
                // still being edited leaves edit mode first.
                textBox_forfocus.Focus();
                long result = save_stock_out();
                // Zero (no usable rows) and -1 (error) both leave the form open with no message.
                if (result > 0L)
                {
                    XtraMessageBox.Show(Utilities.translate(Translate_List_Object.input.file, "add_sundry_to_job_confirmation_save_message"), Utilities.translate(Translate_List_Object.input.file, "success_message_header"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    Close();
                }
            }
        }

        /// <summary>
        /// Points the three ribbon buttons at image files in the "icon" folder under the
        /// application's start directory; file names come from the icon class.
        /// </summary>
        public void load_icon()
        {
            string icon_path = Application.StartupPath + "\\icon\\";
            barButtonItem_save_close.ImageUri.Uri = icon_path + icon._save_close;
            barButtonItem_new.ImageUri.Uri = icon_path + icon._new;
            barButtonItem_exit.ImageUri.Uri = icon_path + icon._exit;
        }

        /// <summary>
        /// Overwrites the designer's English captions with entries from the loaded translation
        /// file.
        /// </summary>
        public void translate_form()
        {
            // Any failed lookup is swallowed, so captions set before the failure keep their new
            // text and the rest keep the designer text.
            try
            {
                this.Text = Utilities.translate(Translate_List_Object.input.file, "add_sundry_to_job_name");
                barButtonItem_exit.Caption = Utilities.translate(Translate_List_Object.input.file, "exit");
                barButtonItem_save_close.Caption = Utilities.translate(Translate_List_Object.input.file, "save_close");
                barButtonItem_new.Caption = Utilities.translate(Translate_List_Object.input.file, "add_row");
                dateEdit_date.Caption = Utilities.translate(Translate_List_Object.input.file, "date");
                ribbonPageGroup1.Text = Utilities.translate(Translate_List_Object.input.file, "operations");
                ribbonPageGroup_exit.Text = Utilities.translate(Translate_List_Object.input.file, "exit");
                ribbonPageGroup_date.Text = Utilities.translate(Translate_List_Object.input.file, "date");
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Runs on form load; the lists must be fetched before load_grid_control because it binds
        /// the lookups to them.
        /// </summary>
        private void EntryCategoryForm_Load(object sender, EventArgs e)
        {
            translate_form();
            load_icon();
            load_validation();
            // The false argument is passed straight to the data layer; what it selects is decided
            // there.
            list_sundry_kit = Sundry_Kit_JobDB.get_all_sundry_kit_job(false);
            list_types = Type_SundryDB.get_type_add_sundry();
            // Defaults the entry date to the current moment; save_stock_out stores this value as a
            // timestamp on every record.
            dateEdit_date.EditValue = DateTime.Now;
            load_grid_control();
            label_status.Text = "1";
            // Puts focus on the Type_Add_Sundry column of the row that load_grid_control added, so
            // typing can begin at the first cell.
            ColumnView view = gridControl_sundry_kit.FocusedView as ColumnView;
            GridColumn column = view.Columns["Type_Add_Sundry"];
            view.FocusedRowHandle++;
            view.FocusedColumn = column;
            view.Focus();
        }

        public void load_validation()
        {
        }

        /// <summary>
        /// Binds the grid to a fresh DataTable with five columns of default type string. It then
        /// attaches the key handlers and gives three columns search-lookup editors. Only the four
        /// entry columns stay visible, in the order type, sundry, unit, qty. Each call adds the key
        /// handlers again.
        /// </summary>
        public void load_grid_control()
        {
            // Columns have no declared type, so cells hold text or DBNull; later code converts
            // them with Convert and treats "" as 0.
            DataTable table = new DataTable();
            table.Columns.Add("ID");
            table.Columns.Add("Type_Add_Sundry");
            table.Columns.Add("sundry_kit_id");
            table.Columns.Add("unit_id");
            table.Columns.Add("qty");
            gridControl_sundry_kit.DataSource = table;

            RepositoryItemSearchLookUpEdit repository_sundry_kit, repository_type, repository_unit;
            // Any failure here is ignored; the table has just been created, so there is nothing to
            // commit in the normal case.
            try
            {
                (gridView_sundry_kit.DataSource as DataTable).AcceptChanges();
            }
            catch (Exception)
            {
            }
            // Starts the grid with one empty new row so the user can type straight away.
            gridView_sundry_kit.AddNewRow();
            // Enter and Tab navigation is done in ProcessGridKey; the KeyUp handler attached here
            // is empty.
            gridView_sundry_kit.KeyUp += new KeyEventHandler(gridViewKit_KeyUp);
            gridControl_sundry_kit.ProcessGridKey += new KeyEventHandler(gridViewKit_ProcessGridKey);
            gridView_sundry_kit.Columns["ID"].Visible = false;

            // The sundry lookup stores sundry_kit_id and shows description; its popup is filtered
            // by the row's type in popup_unit.
            repository_sundry_kit = new RepositoryItemSearchLookUpEdit();
            repository_sundry_kit.DataSource = list_sundry_kit;
            repository_sundry_kit.ValueMember = "sundry_kit_id";
            repository_sundry_kit.DisplayMember = "description";
            gridView_sundry_kit.Columns["sundry_kit_id"].ColumnEdit = repository_sundry_kit;
            repository_sundry_kit.PopulateViewColumns();
            gridView_sundry_kit.Columns["sundry_kit_id"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;

            // The type lookup stores ID; no popup filter is attached to it, so every type is
            // offered.
            repository_type = new RepositoryItemSearchLookUpEdit();
            repository_type.DataSource = list_types;
            repository_type.ValueMember = "ID";
            repository_type.DisplayMember = "description";
            gridView_sundry_kit.Columns["Type_Add_Sundry"].ColumnEdit = repository_type;
            repository_type.PopulateViewColumns();
            gridView_sundry_kit.Columns["Type_Add_Sundry"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;

            // The unit list is fetched at this point rather than kept in a field. When the popup
            // opens, popup_sundry_kit filters it by the row's sundry.
            repository_unit = new RepositoryItemSearchLookUpEdit();
            repository_unit.DataSource = UnitSundryDB.get_all_unit_sundry();
            repository_unit.ValueMember = "ID";
            repository_unit.DisplayMember = "description";
            repository_unit.PopulateViewColumns();
            // The handler names are crossed: the sundry lookup's popup runs popup_unit, which
            // filters sundries by type.
            repository_sundry_kit.Popup += new EventHandler(popup_unit);
            // The unit lookup's popup runs popup_sundry_kit, which filters units by the chosen
            // sundry.
            repository_unit.Popup += new EventHandler(popup_sundry_kit);
            gridView_sundry_kit.Columns["unit_id"].ColumnEdit = repository_unit;
            gridView_sundry_kit.Columns["unit_id"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;

            foreach (GridColumn column in gridView_sundry_kit.Columns)
            {
                column.Visible = false;
            }
            gridView_sundry_kit.Columns["Type_Add_Sundry"].Visible = true;
            gridView_sundry_kit.Columns["sundry_kit_id"].Visible = true;
            gridView_sundry_kit.Columns["unit_id"].Visible = true;
            gridView_sundry_kit.Columns["qty"].Visible = true;
            gridView_sundry_kit.Columns["Type_Add_Sundry"].VisibleIndex = 1;
            gridView_sundry_kit.Columns["sundry_kit_id"].VisibleIndex = 2;
            gridView_sundry_kit.Columns["unit_id"].VisibleIndex = 3;
            gridView_sundry_kit.Columns["qty"].VisibleIndex = 4;
            gridView_sundry_kit.Columns["Type_Add_Sundry"].Caption = Utilities.translate(Translate_List_Object.input.file, "select_type");
            gridView_sundry_kit.Columns["sundry_kit_id"].Caption = Utilities.translate(Translate_List_Object.input.file, "sundry");
            gridView_sundry_kit.Columns["unit_id"].Caption = Utilities.translate(Translate_List_Object.input.file, "unit");
            gridView_sundry_kit.Columns["qty"].Caption = Utilities.translate(Translate_List_Object.input.file, "qty");
            repository_sundry_kit.NullText = "";
            repository_unit.NullText = "";
            repository_type.NullText = "";

            // PopulateViewColumns built a column for each public property of the bound objects.
            // All of them are hidden here, and only description (plus amount_in_piece for units)
            // is shown again below.
            foreach (GridColumn column in repository_sundry_kit.View.Columns)
            {
                column.Visible = false;
            }
            foreach (GridColumn column in repository_unit.View.Columns)
            {
                column.Visible = false;
            }
            foreach (GridColumn column in repository_type.View.Columns)
            {
                column.Visible = false;
            }

            // These lookups index columns by name, so each list's element type needs a description
            // property, and units also need amount_in_piece.
            repository_sundry_kit.View.Columns["description"].Visible = true;
            repository_sundry_kit.View.Columns["description"].VisibleIndex = 1;
            repository_unit.View.Columns["description"].Visible = true;
            repository_sundry_kit.View.Columns["description"].Caption = Utilities.translate(Translate_List_Object.input.file, "description");
            repository_unit.View.Columns["description"].Caption = Utilities.translate(Translate_List_Object.input.file, "description");
            repository_unit.View.Columns["amount_in_piece"].Visible = true;
            repository_unit.View.Columns["amount_in_piece"].Caption = Utilities.translate(Translate_List_Object.input.file, "amount");
            repository_unit.View.Columns["description"].VisibleIndex = 1;
            repository_type.View.Columns["description"].Visible = true;
            repository_type.View.Columns["description"].Caption = Utilities.translate(Translate_List_Object.input.file, "description");
            repository_unit.View.Columns["amount_in_piece"].VisibleIndex = 2;
            repository_unit.View.Columns["description"].VisibleIndex = 1;
        }

        /// <summary>
        /// Attached to the sundry lookup: limits its popup list to sundries whose type equals the
        /// current row's Type_Add_Sundry.
        /// </summary>
        private void popup_unit(object sender, EventArgs e)
        {
            try
            {
                int[] selected_rows = gridView_sundry_kit.GetSelectedRows();
                long type = Convert.ToInt64(gridView_sundry_kit.GetRowCellValue(selected_rows[0], "Type_Add_Sundry"));
                SearchLookUpEdit edit = sender as SearchLookUpEdit;
                // Example: a row with type 2 gives the filter "[type] ==2". An empty type converts
                // to 0, so the filter becomes "[type] ==0".
                edit.Properties.View.ActiveFilterString = "[type] ==" + type.ToString();
                edit.Properties.View.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Attached to the unit lookup: when the row's type is 1, it shows only units whose
        /// sundry_id matches the row's sundry_kit_id.
        /// </summary>
        private void popup_sundry_kit(object sender, EventArgs e)
        {
            try
            {
                int[] selected_rows = gridView_sundry_kit.GetSelectedRows();
                long type = Convert.ToInt64(gridView_sundry_kit.GetRowCellValue(selected_rows[0], "Type_Add_Sundry"));
                // Both the type and the sundry cell are read from the first selected row; with no
                // selection, indexing fails and the catch leaves the popup unfiltered.
                if (type == 1L)
                {
                    long sundry_kit_id = Convert.ToInt64(gridView_sundry_kit.GetRowCellValue(selected_rows[0], "sundry_kit_id"));
                    SearchLookUpEdit edit = sender as SearchLookUpEdit;
                    edit.Properties.View.ActiveFilterString = "[sundry_id] ==" + sundry_kit_id.ToString();
                    edit.Properties.View.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
                }
                else
                {
                    SearchLookUpEdit edit = sender as SearchLookUpEdit;
                    // Any type other than 1 applies a filter on the fixed value -5 in place of the
                    // row's sundry.
                    edit.Properties.View.ActiveFilterString = "[sundry_id] ==-5";
                    edit.Properties.View.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Enter moves from Type_Add_Sundry to sundry_kit_id, then to unit_id, then to qty. In qty,
        /// Enter or Tab also adds a new row and returns to the type column. Setting e.Handled stops
        /// the grid's own handling of these keys.
        /// </summary>
        private void gridViewKit_ProcessGridKey(object sender, KeyEventArgs e)
        {
            try
            {
                // Focus leaves the grid first, so the qty value being typed ends its edit before
                // AddNewRow starts another row.
                if ((e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab) && gridView_sundry_kit.FocusedColumn.FieldName.Equals("qty"))
                {
                    textBox_forfocus.Focus();
                    ColumnView view = gridControl_sundry_kit.FocusedView as ColumnView;
                    GridColumn column = view.Columns["Type_Add_Sundry"];
                    gridView_sundry_kit.AddNewRow();
                    view.FocusedRowHandle++;
                    view.FocusedColumn = column;
                    view.Focus();
                    e.Handled = true;
                }
                else if (e.KeyCode == Keys.Return && gridView_sundry_kit.FocusedColumn.FieldName.Equals("Type_Add_Sundry"))
                {
                    // Enter in the type cell jumps to the sundry cell; Tab here is left to the
                    // grid's own handling.
                    ColumnView view = gridControl_sundry_kit.FocusedView as ColumnView;
                    GridColumn column = view.Columns["sundry_kit_id"];
                    view.FocusedColumn = column;
                    view.Focus();
                    e.Handled = true;
                }
                else if (e.KeyCode == Keys.Return && gridView_sundry_kit.FocusedColumn.FieldName.Equals("sundry_kit_id"))
                {
                    ColumnView view = gridControl_sundry_kit.FocusedView as ColumnView;
                    GridColumn column = view.Columns["unit_id"];
                    view.FocusedColumn = column;
                    view.Focus();
                    e.Handled = true;
                }
                else if (e.KeyCode == Keys.Return && gridView_sundry_kit.FocusedColumn.FieldName.Equals("unit_id"))
                {
                    ColumnView view = gridControl_sundry_kit.FocusedView as ColumnView;
                    GridColumn column = view.Columns["qty"];
                    view.FocusedColumn = column;
                    view.Focus();
                    e.Handled = true;
                }
            }
            catch (Exception)
            {
            }
        }

        private void gridViewKit_KeyUp(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Same flow as Save &amp; Close, except it keeps the form open. It puts the returned value
        /// into the hidden label_kit_id and shows a fixed English message in place of the
        /// translated one.
        /// </summary>
        private void barButtonItem_save_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            bool is_valid = dxValidationProvider1.Validate();
            if (is_valid)
            {
                textBox_forfocus.Focus();
                long result = save_stock_out();
                if (result > 0L)
                {
                    label_kit_id.Text = result.ToString();
                    XtraMessageBox.Show("Sundry stock out saved successfully ...", "Success", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// Reads a cell as text, with empty mapped to "0", so the Convert calls in save_stock_out
        /// get a number for blank cells; a DBNull cell gives "" and so "0".
        /// </summary>
        private string get_cell_text(int row, string field_name)
        {
            string text = gridView_sundry_kit.GetRowCellValue(row, field_name).ToString();
            return text == "" ? "0" : text;
        }

        /// <summary>
        /// Builds one Add_Sundries_To_Job per grid row that has a type, then saves them all in a
        /// single call. Returns the save call's result, 0 when no row qualifies, or -1 when
        /// something outside the per-row conversion throws.
        /// </summary>
        public long save_stock_out()
        {
            long result = 0L;
            try
            {
                int random_min = 1000;
                int random_max = 9999;
                // A single Random for the whole call, so rows saved together get their random
                // suffixes from one sequence.
                Random random = new Random();
                List<Add_Sundries_To_Job> list_add = new List<Add_Sundries_To_Job>();
                // The table index is used as the grid row handle when reading each cell.
                for (int row = 0; row < ((DataTable)gridControl_sundry_kit.DataSource).Rows.Count; row++)
                {
                    // Rows whose type cell is empty, such as the spare row added by Enter in qty,
                    // are skipped.
                    if (gridView_sundry_kit.GetRowCellValue(row, "Type_Add_Sundry").ToString() != "")
                    {
                        Add_Sundries_To_Job sundry = new Add_Sundries_To_Job();
                        try
                        {
                            sundry.Type_Add_Sundry = Convert.ToInt64(get_cell_text(row, "Type_Add_Sundry"));
                            sundry.sundry_kit_ID = Convert.ToInt64(get_cell_text(row, "sundry_kit_id"));
                            sundry.unit_id = Convert.ToInt64(get_cell_text(row, "unit_id"));
                            sundry.qty = Convert.ToDecimal(get_cell_text(row, "qty"));
                            // ID is the 14-digit yyMMddHHmmssff time followed by a 4-digit value
                            // from 1000 to 9998 (the upper bound is exclusive). That makes 18
                            // digits, which fits in a long.
                            sundry.ID = Convert.ToInt64(DateTime.Now.ToString("yyMMddHHmmssff") + random.Next(random_min, random_max).ToString());
                            sundry.is_active = true;
                            // date_added is kept as a dd/MM/yyyy string, while date holds the
                            // chosen entry date converted by ConvertToTimestamp.
                            sundry.date_added = DateTime.Now.ToString("dd/MM/yyyy");
                            // Convert.ToDateTime throws on an empty date; the inner catch then
                            // drops this row.
                            sundry.date = Utilities.ConvertToTimestamp(Convert.ToDateTime(dateEdit_date.EditValue));
                            sundry.added_by = GlobalData.user.ID;
                            sundry.job_number = job_number;
                            sundry.job_id = job_ID;
                            // Keeps the row only when a sundry is chosen and the type is 2, or the
                            // type is 1 with a unit chosen. Example: type 1 with unit 0 is
                            // dropped; type 2 with unit 0 is kept. Any other type is dropped.
                            if (sundry.sundry_kit_ID > 0L && ((sundry.Type_Add_Sundry == 1L && sundry.unit_id > 0L) || sundry.Type_Add_Sundry == 2L))
                                list_add.Add(sundry);
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
                // When nothing qualifies, no save call is made and result stays 0, so callers show
                // no success message.
                if (list_add.Count > 0)
                {
                    result = Add_Sundry_JobDB.save_add_sundry_to_job(list_add, job_ID, job_number);
                    return result;
                }
            }
            catch (Exception)
            {
                // Set only for failures outside the per-row try, such as the data source not being
                // a DataTable or the save call throwing.
                result = -1L;
            }
            return result;
        }

        /// <summary>
        /// Save &amp; New path: no focus change precedes the save. After a positive result it calls
        /// clear_data, whose body is empty.
        /// </summary>
        private void barButtonItem_save_new_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            bool is_valid = dxValidationProvider1.Validate();
            if (is_valid)
            {
                // The same positive-result test decides success as in the other save paths.
                long result = save_stock_out();
                if (result > 0L)
                {
                    XtraMessageBox.Show(Utilities.translate(Translate_List_Object.input.file, "add_sundry_to_job_confirmation_save_message"), Utilities.translate(Translate_List_Object.input.file, "success_message_header"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    clear_data();
                }
            }
        }

        public void clear_data()
        {
        }

        /// <summary>
        /// Receives keys ahead of the grid because the designer sets KeyPreview; F12 repeats the
        /// Save &amp; Close flow and also stores the result in label_kit_id.
        /// </summary>
        private void EntryKitForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F12)
            {
                bool is_valid = dxValidationProvider1.Validate();
                if (is_valid)
                {
                    // Focus leaves the grid here as well, so an open cell edit ends before the
                    // rows are read.
                    textBox_forfocus.Focus();
                    long result = save_stock_out();
                    if (result > 0L)
                    {
                        label_kit_id.Text = result.ToString();
                        XtraMessageBox.Show(Utilities.translate(Translate_List_Object.input.file, "add_sundry_to_job_confirmation_save_message"), Utilities.translate(Translate_List_Object.input.file, "success_message_header"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        Close();
                    }
                }
            }
        }

        private void ribbon_Click(object sender, EventArgs e)
        {
        }

        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridView_sundry_kit.AddNewRow();
        }

        /// <summary>
        /// Deletes the first selected row; with no selection, the index error is swallowed and
        /// nothing happens.
        /// </summary>
        private void barButtonItem2_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                int[] selected_rows = gridView_sundry_kit.GetSelectedRows();
                gridView_sundry_kit.DeleteRow(selected_rows[0]);
            }
            catch (Exception)
            {
            }
        }

        private void textEdit_description_Leave(object sender, EventArgs e)
        {
            dxValidationProvider1.Validate();
        }

        /// <summary>
        /// Picking a new type sets the row's sundry to 0, and picking a new sundry sets its unit to
        /// 0, so a choice made under the old parent value is not kept.
        /// </summary>
        private void gridView_price_list_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                int[] selected_rows = gridView_sundry_kit.GetSelectedRows();
                // Acts on the first selected row, not on e.RowHandle; the two are assumed to be
                // the same row.
                if (e.Column.FieldName == "Type_Add_Sundry")
                {
                    gridView_sundry_kit.SetRowCellValue(selected_rows[0], "sundry_kit_id", 0);
                }
                else if (e.Column.FieldName == "sundry_kit_id")
                {
                    gridView_sundry_kit.SetRowCellValue(selected_rows[0], "unit_id", 0);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Checks the row being left: type and sundry must be non-zero, unit must be non-zero only
        /// for type 1, and qty must not be zero. Every failing check marks its cell with a
        /// translated message and sets e.Valid to false.
        /// </summary>
        private void gridView_purchase_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            try
            {
                DataRowView row_view = (DataRowView)gridView_sundry_kit.GetFocusedRow();
                // The new-item row is never checked, so leaving an unfinished new row is allowed.
                if (row_view.IsNew) return;
                GridView view = sender as GridView;

                GridColumn column_type = view.Columns["Type_Add_Sundry"];
                object type_value = view.GetRowCellValue(view.FocusedRowHandle, column_type);
                // An empty cell's text is "", which is mapped to 0 before conversion; text that is
                // not a number throws, and the catch then leaves the row valid.
                long type = Convert.ToInt64(type_value.ToString().Equals("") ? 0 : type_value);
                if (type == 0L)
                {
                    view.SetColumnError(column_type, Utilities.translate(Translate_List_Object.input.file, "entry_sundry_to_job_mandatory_type"));
                    view.SetColumnError(null, "Invalid data");
                    e.Valid = false;
                }

                GridColumn column_sundry_kit = view.Columns["sundry_kit_id"];
                object sundry_kit_value = view.GetRowCellValue(view.FocusedRowHandle, column_sundry_kit);
                long sundry_kit_id = Convert.ToInt64(sundry_kit_value.ToString().Equals("") ? 0 : sundry_kit_value);
                if (sundry_kit_id == 0L)
                {
                    view.SetColumnError(column_sundry_kit, Utilities.translate(Translate_List_Object.input.file, "entry_sundry_to_job_mandatory_sundry_kit"));
                    view.SetColumnError(null, "Invalid data");
                    e.Valid = false;
                }

                GridColumn column_unit = view.Columns["unit_id"];
                object unit_value = view.GetRowCellValue(view.FocusedRowHandle, column_unit);
                long unit_id = Convert.ToInt64(unit_value.ToString().Equals("") ? 0 : unit_value);
                // Type 2 rows may have no unit, which matches the type-2 rule in save_stock_out.
                if (unit_id == 0L && type == 1L)
                {
                    view.SetColumnError(column_unit, Utilities.translate(Translate_List_Object.input.file, "entry_sundry_to_job_mandatory_unit"));
                    view.SetColumnError(null, "Invalid data");
                    e.Valid = false;
                }

                GridColumn column_qty = view.Columns["qty"];
                object qty_value = view.GetRowCellValue(view.FocusedRowHandle, column_qty);
                decimal qty = Convert.ToDecimal(qty_value.ToString().Equals("") ? 0 : qty_value);
                // Only zero is refused here; a negative qty passes this check.
                if (qty == decimal.Zero)
                {
                    view.SetColumnError(column_qty, Utilities.translate(Translate_List_Object.input.file, "entry_sundry_to_job_mandatory_qty"));
                    view.SetColumnError(null, "Invalid data");
                    e.Valid = false;
                }
            }
            catch (Exception)
            {
            }
        }

        private void gridView_purchase_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void barButtonItem4_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        private void comboBox_supplier_Leave(object sender, EventArgs e)
        {
            dxValidationProvider1.Validate();
        }

        private void comboBox_supplier_Validating(object sender, CancelEventArgs e)
        {
        }

        private void barEditItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// NoAction keeps the grid from showing its own message box for an invalid row; the user
        /// sees the cell errors set in ValidateRow instead.
        /// </summary>
        private void gridView_sundry_kit_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            try
            {
                e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
                GridView view = sender as GridView;
                // When no editor is active, ActiveEditor is null and the catch skips the icon.
                view.ActiveEditor.ErrorIcon = BaseEdit.DefaultErrorIcon;
                view.ActiveEditor.ErrorText = " ";
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Adds an empty row; focus does not move to its type column the way Enter in qty does.
        /// </summary>
        private void barButtonItem_new_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridView_sundry_kit.AddNewRow();
        }

        //Validation rule for combobox
        public class CustomValidationRule : ValidationRule
        {
            /// <summary>
            /// Fails when the control is not a ComboBox or has nothing selected (SelectedIndex -1);
            /// the value argument is ignored.
            /// </summary>
            public override bool Validate(Control control, object value)
            {
                ComboBox ctrl = control as ComboBox;
                if (ctrl == null || ctrl.SelectedIndex == -1) return false;
                return true;
            }
        }
    }
}
