/*
 * Lets a user create or edit one item of type 2 together with its units of measure. The caller
 * sets edit_item (ID 0 for a new item); Load fills the editors and a units grid, and save_sundry
 * writes both back through item_DB and UnitSundryDB. The hidden label_toner_id carries the item's
 * ID between loading, saving and clearing, with "0" meaning not yet saved. Grid handlers keep unit
 * rows consistent while editing: one base row fixed at amount 1, and other rows moved off 1. A
 * save needs every validation rule set in load_validation to pass and exactly one complete base
 * row; it then deactivates units removed from the grid, saves the item and saves each filled unit
 * row under the item's ID.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using WELTETOR.DB;
using WELTETOR.OBJECT;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Object_Json_File = WELTETOR.OBJECT.Object_Json_File;

namespace WELTETOR.GUI
{
    public partial class EntrySundryForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Set by the caller before the form is shown; an ID of 0 means a new item, and any other
        /// ID makes Load copy its fields into the editors and the grid.
        /// </summary>
        public item edit_item = new item();
        /// <summary>
        /// Filled in Load before load_category and before an edited item's category is looked up.
        /// Both of those depend on it.
        /// </summary>
        private List<Category> list_category;
        public EntrySundryForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Save &amp; Close. Focusing the description box first takes focus off the grid and the
        /// other editors before validation runs. The form closes only when save_sundry returns a
        /// positive ID. A return of 0 or -2 keeps it open with the entered data.
        /// </summary>
        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            textBox_description.Focus();
            bool valid = dxValidationProvider1.Validate();
            if (valid == true)
            {
                long temp = save_sundry();
                if (temp > 0)
                    Close();
            }
        }
        /// <summary>
        /// Replaces the embedded resource images of four buttons with image files under
        /// Config.Folder_path\icon\. The New and Delete buttons keep the images set in the
        /// designer.
        /// </summary>
        public void load_icon()
        {
            string folder = Config.Folder_path + "\\icon\\";
            barButtonItem_save.ImageUri.Uri = folder + icon._save;
            barButtonItem_save_close.ImageUri.Uri = folder + icon._save_close;
            barButtonItem_save_new.ImageUri.Uri = folder + icon._save_new;
            barButtonItem_exit.ImageUri.Uri = folder + icon._exit;
        }
        /// <summary>
        /// Replaces the designer's English captions with entries from the loaded translation file.
        /// An exception at any line stops the remaining assignments and leaves their designer
        /// captions in place.
        /// </summary>
        public void translate_form()
        {
            try
            {
                this.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "entry_sundry_name");
                layoutControlItem10_description.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "description");
                barButtonItem_exit.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "exit");
                barButtonItem_save_close.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "save_close");
                barButtonItem_save.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "save");
                ribbonPageGroup1_operation.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "operations");
                layoutControlItem1_code.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "code");
                layoutControlItem4_min_order_point.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "min_order_point");
                layoutControlItem4_max_order_point.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "max_order_point");
                layoutControlItem_category.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "category");
                barButtonItem_new.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "add");
                barButtonItem1.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "delete");
                checkBox_obsolete.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "deactivate");
                ribbonPageGroup_exit.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "exit");
                ribbonPageGroup1_operation.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "operations");
            }
            catch(Exception)
            {
                
            }
        }
        /// <summary>
        /// The order matters here. Categories must be loaded before the combo is filled and before
        /// an edited item's category is matched. load_validation runs last so its error texts come
        /// from the translation file.
        /// </summary>
        private void EntryTonerForm_Load(object sender, EventArgs e)
        {
            // Asks for categories with the same type number, 2, that save_sundry stamps on the
            // item.
            list_category = CategoryDB.get_all_category(2);
            translate_form();
            load_icon();
            load_category();
            if (edit_item.ID != 0)
            {
                // The ID goes into the hidden label, and save_sundry reads it back to decide
                // between updating and inserting.
                label_toner_id.Text = edit_item.ID.ToString();
                textBox_description.Text = edit_item.description.Trim();
                textEdit_code.Text = edit_item.code;
                textEdit_max_order_point.Text = edit_item.max_order_point.ToString();
                textEdit_min_order_point.Text = edit_item.min_order_point.ToString();
                checkBox_obsolete.Checked = edit_item.obsolete;
                try
                {
                    if(edit_item.category_id != 0)
                    {
                        // The combo items are the same Category objects held in list_category.
                        // Setting SelectedItem to the instance found here therefore selects it. If
                        // no ID matches, Find returns null and nothing is selected.
                        Category temp = list_category.Find(x => x.ID == edit_item.category_id);
                        comboBoxEdit_category.SelectedItem = temp; 
                    }

                }
                catch(Exception)
                {
                    
                }
            }
            // The Obsolete box stays read-only unless the current user is Config.superuser or has
            // ID 500.
            checkBox_obsolete.Enabled = false;
            textBox_description.Focus();
            load_grid();
            if (GlobalData.user.ID == Config.superuser || GlobalData.user.ID == 500)
            {
                checkBox_obsolete.Enabled = true;
            }
            load_validation();
        }
        /// <summary>
        /// Binds the units grid to a DataTable. A new item gets an empty table with the same four
        /// columns; an existing item gets its units from UnitSundryDB. For an existing item, the
        /// table must contain description, amount_in_piece and base_uom, because those column
        /// lookups are used without a null check.
        /// </summary>
        public void load_grid()
        {
            if (edit_item.ID == 0)
            {
                DataTable tb = new DataTable();
                // No data type is given, so ID is a string column. That is why later code compares
                // its text with "" before converting.
                tb.Columns.Add("ID");
                tb.Columns.Add("description");
                DataColumn colType = new DataColumn("base_uom");
                colType.DataType = System.Type.GetType("System.Boolean");
                tb.Columns.Add(colType);

                DataColumn colType2 = new DataColumn("amount_in_piece");
                colType2.DataType = System.Type.GetType("System.Decimal");
                tb.Columns.Add(colType2);
                gridControl_units.DataSource = tb;
            }
            else
            {
                DataTable tb = UnitSundryDB.get_all_unit_sundry_id(edit_item.ID);
                gridControl_units.DataSource = tb;
            }
            // Every column is hidden first, so columns the DB table may add stay out of view. Only
            // the three editable ones are shown, in the order description, base_uom,
            // amount_in_piece.
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in gridView_units.Columns)
            { column.Visible = false; }
            gridView_units.OptionsNavigation.EnterMoveNextColumn = true;
            gridView_units.Columns["description"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "description_uom");
            gridView_units.Columns["amount_in_piece"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "formula");
            gridView_units.Columns["base_uom"].Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "base_uom");
            gridView_units.Columns["description"].Visible = true;
            gridView_units.Columns["amount_in_piece"].Visible = true;
            gridView_units.Columns["base_uom"].Visible = true;
            gridView_units.Columns["description"].VisibleIndex = 1;
            gridView_units.Columns["amount_in_piece"].VisibleIndex = 3;
            gridView_units.Columns["base_uom"].VisibleIndex = 2;
            // Opens a new row so the user can start typing a unit straight away.
            gridView_units.AddNewRow();
        }
        public void load_category()
        {
            foreach (Category item in list_category)
                comboBoxEdit_category.Properties.Items.Add(item);
        }
        /// <summary>
        /// Returns the saved item's ID on success. It returns -2 when item_DB.save_item reports -2
        /// (shown as code already used) and 0 for a rejected or failed save. It only proceeds when
        /// exactly one complete base row exists. For example, rows (Piece, base, 1) and (Box, not
        /// base, 12) give a count of 1 and save, while two base rows give 2 and show the
        /// more-than-one message.
        /// </summary>
        public long save_sundry()
        {
            if (check_base_uom_count() == 1)
            {
                long ret = 1;
                item temp = new item();
                try
                {
                    // Only for an item that is already saved: any active unit in the database
                    // whose ID no longer appears in the grid gets saved with is_active false. This
                    // is how rows removed by the Delete button reach the database.
                    if (label_toner_id.Text != "0")
                    {
                        List<Unit_Sundry> full_list = UnitSundryDB.get_all_unit_sundry_list_id(Convert.ToInt64(label_toner_id.Text));
                        List<Unit_Sundry> foud_list = new List<Unit_Sundry>();
                        // Rows are read by DataTable index used as the grid row handle, so the two
                        // line up only while the view keeps the table's order.
                        for (int i = 0; i < ((DataTable)gridControl_units.DataSource).Rows.Count; i++)
                        {
                            Unit_Sundry unit_item = new Unit_Sundry();
                            try
                            {
                                // A blank ID (a row not saved yet) becomes 0 and is left out of
                                // foud_list. That row therefore never protects or deactivates
                                // anything.
                                unit_item.ID = Convert.ToInt64((gridView_units.GetRowCellValue(i, "ID")).ToString() == "" ? "0" : (gridView_units.GetRowCellValue(i, "ID")).ToString());
                                unit_item.description = (gridView_units.GetRowCellValue(i, "description")).ToString();
                                unit_item.date_added = DateTime.Now.ToString("dd/MM/yyyy");
                                unit_item.base_uom = Convert.ToBoolean((gridView_units.GetRowCellValue(i, "base_uom")).ToString() == "" ? false : Convert.ToBoolean((gridView_units.GetRowCellValue(i, "base_uom")).ToString()));
                                unit_item.sundry_id = temp.ID;
                                unit_item.amount_in_piece = Convert.ToDecimal((gridView_units.GetRowCellValue(i, "amount_in_piece")).ToString() == "" ? "0" : (gridView_units.GetRowCellValue(i, "amount_in_piece")).ToString());
                                unit_item.added_by = GlobalData.user.ID;
                                unit_item.is_active = true;
                                if (unit_item.ID > 0)
                                    foud_list.Add(unit_item);
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(ex.Message, "Error223", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        foreach (Unit_Sundry item in full_list)
                        {
                            Unit_Sundry found = foud_list.Find(x => x.ID == item.ID);
                            if (found == null)
                            {
                                item.is_active = false;
                                UnitSundryDB.save_unit_sundry(item);
                            }
                        }
                    }               
                    textBox_description.Focus();
                    // A value of "0" gives a new item with ID 0. Any other value names the item to
                    // update.
                    temp.ID = Convert.ToInt64(label_toner_id.Text);
                    temp.description = textBox_description.Text.Trim();
                    temp.type = 2;
                    temp.code = textEdit_code.Text.Trim();
                    temp.obsolete = checkBox_obsolete.Checked;
                    temp.date_added = DateTime.Now.ToString("dd/MM/yyyy");
                    // The numeric mask and the IsNotBlank rules keep these fields filled. If text
                    // still fails to convert, the outer catch sets ID 0 and reports an error.
                    temp.min_order_point = Convert.ToDecimal(textEdit_min_order_point.Text);
                    temp.max_order_point = Convert.ToDecimal(textEdit_max_order_point.Text);
                    temp.added_by = GlobalData.user.ID;
                    temp.is_active = true;
                    try
                    {
                        // EditValue holds the selected Category object itself, so its ID can be
                        // read directly. With no selection the category_id keeps its default
                        // value.
                        if (comboBoxEdit_category.SelectedIndex != -1)
                            temp.category_id = ((Category)comboBoxEdit_category.EditValue).ID;
                    }
                    catch (Exception ex)
                    {
                        temp.category_id = 0;
                        XtraMessageBox.Show(ex.Message, "Error260", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    temp.units = new List<Unit_Sundry>();
                    // An item whose minimum exceeds its maximum is never sent to the database. For
                    // example, min 10 and max 5 shows the error and returns 0, while min 5 and max
                    // 10 is saved.
                    if (temp.min_order_point <= temp.max_order_point)
                    {
                        // save_item's result becomes the item's ID. Only a positive result leads
                        // to saving units. The -2 and 0 results drop to the message branches
                        // below.
                        temp.ID = item_DB.save_item(temp);
                        if (temp.ID > 0)
                        {
                            for (int i = 0; i < ((DataTable)gridControl_units.DataSource).Rows.Count; i++)
                            {
                                Unit_Sundry unit_item = new Unit_Sundry();
                                try
                                {
                                    unit_item.ID = Convert.ToInt64((gridView_units.GetRowCellValue(i, "ID")).ToString() == "" ? "0" : (gridView_units.GetRowCellValue(i, "ID")).ToString());
                                    unit_item.description = (gridView_units.GetRowCellValue(i, "description")).ToString();
                                    unit_item.date_added = DateTime.Now.ToString("dd/MM/yyyy");
                                    unit_item.base_uom = Convert.ToBoolean((gridView_units.GetRowCellValue(i, "base_uom")).ToString() == "" ? false : Convert.ToBoolean((gridView_units.GetRowCellValue(i, "base_uom")).ToString()));
                                    unit_item.sundry_id = temp.ID;
                                    unit_item.amount_in_piece = Convert.ToDecimal((gridView_units.GetRowCellValue(i, "amount_in_piece")).ToString() == "" ? "0" : (gridView_units.GetRowCellValue(i, "amount_in_piece")).ToString());
                                    unit_item.added_by = GlobalData.user.ID;
                                    unit_item.is_active = true;
                                    // Rows with an empty description or an amount of 0, such as
                                    // the blank new row, are skipped. Their existing ID is still
                                    // written back unchanged.
                                    if (unit_item.description != "" && unit_item.amount_in_piece != 0)
                                        unit_item.ID = UnitSundryDB.save_unit_sundry(unit_item);
                                    // Writing the returned ID into the grid means a later Save in
                                    // the same session sends this row's real ID instead of 0. It
                                    // also lets the deactivation pass above find it.
                                    gridView_units.SetRowCellValue(i, "ID", unit_item.ID.ToString());
                                }
                                catch (Exception ex)
                                {
                                    XtraMessageBox.Show(ex.Message, "Error288", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            }                            
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show(Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "massege_error"), Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "message_error_header"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return 0;

                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message, "Error301", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    temp.ID = 0;
                }
                // A failure inside the try resets temp.ID to 0, so the error message below is
                // shown and 0 is returned.
                if (temp.ID > 0)
                {
                    XtraMessageBox.Show(Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "entry_sundry_confirmation_save_message"), Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "success_message_header"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return temp.ID;
                }
                else if (temp.ID == -2)
                {
                    XtraMessageBox.Show(Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "entry_sundry_error_message_code_used"), Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "message_error_header"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return temp.ID;
                }
                else
                {
                    XtraMessageBox.Show(Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "massege_error"), Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "message_error_header"));
                    return temp.ID;
                }
            }
            else
            {
                // Recounts to pick the message: 0 complete base rows means none was marked, and
                // more than 1 means several were. Either way nothing is saved.
                if(check_base_uom_count() == 0)
                    XtraMessageBox.Show(Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "entry_sundry_save_message_without_base_uom"), Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "message_error_header"));
                else if (check_base_uom_count() > 1)
                    XtraMessageBox.Show(Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "entry_sundry_save_message_more_than_one_base_uom"), Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "message_error_header"));
                return 0;
            }
        }
        /// <summary>
        /// Plain Save keeps the form open. On success the returned ID goes into the hidden label,
        /// so the next Save updates this item instead of inserting another.
        /// </summary>
        private void barButtonItem_save_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            textBox_description.Focus();
            bool valid = dxValidationProvider1.Validate();
            if (valid == true)
            {
                long temp = save_sundry();
                if (temp > 0)
                {
                    label_toner_id.Text = temp.ToString();
                }
            }
        }
        /// <summary>
        /// Save &amp; New clears the form only after a successful save. The button is hidden in the
        /// designer, and this is its only path.
        /// </summary>
        private void barButtonItem_save_new_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            bool valid = dxValidationProvider1.Validate();
            if (valid == true)
            {
                long temp = save_sundry();
                if (temp > 0)
                    clear_data();
            }
        }
        /// <summary>
        /// After clearing, the form is back in new-item state: the label is "0", so the next save
        /// inserts. All grid rows are removed, and one new row is opened for typing.
        /// </summary>
        public void clear_data()
        {
            textBox_description.Text = "";
            label_toner_id.Text = "0";

            textBox_description.Text = "";
            textEdit_max_order_point.Text = "";
            textEdit_min_order_point.Text = "";
            // Deletes in a loop until RowCount reaches zero, so rows still present after a pass
            // are removed by the next one.
            while (gridView_units.RowCount > 0)
            {
                gridView_units.SelectAll();
                gridView_units.DeleteSelectedRows();
            }
            comboBoxEdit_category.SelectedIndex = -1;
            gridView_units.AddNewRow();
            textEdit_code.Text = "";
        }
        /// <summary>
        /// KeyPreview is on, so this sees keys before the focused control does. Enter anywhere
        /// outside the category combo acts as Tab. Enter in the combo jumps into the units grid on
        /// the description column and is marked handled.
        /// </summary>
        private void EntrySundryForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return
                && !comboBoxEdit_category.Focused
                   )
            {
                SendKeys.Send("{TAB}");
            }
            else if (e.KeyCode == Keys.Return
                && comboBoxEdit_category.ContainsFocus
                   )
            {

                textBox_description.Focus();
                GridControl gridControl = gridControl_units.FocusedView.GridControl;
                GridView gridView = gridControl.FocusedView as GridView;
                GridColumn col = gridView.Columns["description"];
                gridView.FocusedColumn = col;
                gridView.Focus();
                e.Handled = true;
            }
        }
        /// <summary>
        /// Four fields must not be blank, and the category combo must have a selection. Every rule
        /// is Critical, so Validate() returns false while any of them fails. The save buttons
        /// depend on that result.
        /// </summary>
        public void load_validation()
        {
            var rule = new ConditionValidationRule();
            rule.ConditionOperator = ConditionOperator.IsNotBlank;
            rule.ErrorText = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "entry_sundry_mandatory_description");
            rule.ErrorType = ErrorType.Critical;
            dxValidationProvider1.SetValidationRule(textBox_description, rule);

            var rule2 = new ConditionValidationRule();
            rule2.ConditionOperator = ConditionOperator.IsNotBlank;
            rule2.ErrorText = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "entry_sundry_mandatory_min_order_point");
            rule2.ErrorType = ErrorType.Critical;
            dxValidationProvider1.SetValidationRule(textEdit_min_order_point, rule2);

            var rule3 = new ConditionValidationRule();
            rule3.ConditionOperator = ConditionOperator.IsNotBlank;
            rule3.ErrorText = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "entry_sundry_mandatory_max_order_point");
            rule3.ErrorType = ErrorType.Critical;
            dxValidationProvider1.SetValidationRule(textEdit_max_order_point, rule3);

            var rule4 = new ConditionValidationRule();
            rule4.ConditionOperator = ConditionOperator.IsNotBlank;
            rule4.ErrorText = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "entry_sundry_mandatory_code");
            rule4.ErrorType = ErrorType.Critical;
            dxValidationProvider1.SetValidationRule(textEdit_code, rule4);

            var rule5 = new CustomValidationRule();
            rule5.ErrorText = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "entry_sundry_mandatory_category");
            rule5.ErrorType = ErrorType.Critical;
            dxValidationProvider1.SetValidationRule(comboBoxEdit_category, rule5);            
        }
        /// <summary>
        /// Checks the control itself rather than the passed value. It fails when the control is not
        /// a ComboBoxEdit or when no item is selected.
        /// </summary>
        public  class CustomValidationRule : ValidationRule
        {
            public override bool Validate(Control control, object value)
            {
                ComboBoxEdit edit = control as ComboBoxEdit;
                if (edit == null || edit.SelectedIndex == -1) return false;
                return true;
            }
        }

        private void textEdit_code_Leave(object sender, EventArgs e)
        {
            dxValidationProvider1.Validate();
        }

        /// <summary>
        /// Validates every rule, not just this field, so leaving the description also shows errors
        /// on the other empty fields.
        /// </summary>
        private void textBox_description_Leave(object sender, EventArgs e)
        {
            dxValidationProvider1.Validate();
        }

        private void textEdit_max_order_point_Leave(object sender, EventArgs e)
        {
            dxValidationProvider1.Validate();
        }

        /// <summary>
        /// Runs the whole validation on each key press in the minimum field, so error marks update
        /// while typing.
        /// </summary>
        private void textEdit_min_order_point_KeyDown(object sender, KeyEventArgs e)
        {
            dxValidationProvider1.Validate();
        }

        private void barButtonItem_exit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Enter in the amount column ends the row. A new row is added and focus moves to the
        /// description column one handle further on. Any exception, for example when no column is
        /// focused, is swallowed and the key is processed as usual.
        /// </summary>
        private void gridControl_units_ProcessGridKey(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return && gridView_units.FocusedColumn.FieldName.Equals("amount_in_piece"))
                {
                    textBox_description.Focus();
                    GridControl gridControl = gridControl_units.FocusedView.GridControl;
                    GridView gridView = gridControl.FocusedView as GridView;
                    GridColumn col = gridView.Columns["description"];

                    gridView_units.AddNewRow();

                    gridView.FocusedColumn = col;
                    gridView.FocusedRowHandle += 1;
                    gridView.Focus();
                    e.Handled = true;
                }
                
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Returns true as soon as one row is marked base and has an amount above 0 and a non-blank
        /// description. A row with a blank base_uom or amount cell throws on conversion, and the
        /// inner catch skips it.
        /// </summary>
        public bool check_base_uom()
        {
            try
            {
                for (int i = 0; i < ((DataTable)gridControl_units.DataSource).Rows.Count; i++)
                {
                    try
                    {
                        bool base_uom = Convert.ToBoolean(gridView_units.GetRowCellValue(i, "base_uom").ToString());
                        decimal amount_in_piece = Convert.ToDecimal(gridView_units.GetRowCellValue(i, "amount_in_piece").ToString());
                        string description = Convert.ToString(gridView_units.GetRowCellValue(i, "description").ToString());
                        if (base_uom == true && amount_in_piece > 0 && description.ToString().Trim() != "")
                            return true;
                    }
                    catch (Exception)
                    {                        
                    }
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Counts complete base rows, using the same three conditions as check_base_uom.
        /// save_sundry requires a count of exactly 1. Focusing the description box first takes
        /// focus off the grid before the rows are read. A row that still fails to convert is shown
        /// as an error and left uncounted.
        /// </summary>
        public int check_base_uom_count()
        {
            textBox_description.Focus();
            int count = 0;
            try
            {
                for (int i = 0; i < ((DataTable)gridControl_units.DataSource).Rows.Count; i++)
                {
                    try
                    {
                        // Blank cells (a row still being typed, the empty new row) count as not base and 0.
                        bool base_uom = gridView_units.GetRowCellValue(i, "base_uom").ToString() != "" && Convert.ToBoolean(gridView_units.GetRowCellValue(i, "base_uom").ToString());
                        decimal amount_in_piece = Convert.ToDecimal(gridView_units.GetRowCellValue(i, "amount_in_piece").ToString() == "" ? "0" : gridView_units.GetRowCellValue(i, "amount_in_piece").ToString());
                        string description = Convert.ToString(gridView_units.GetRowCellValue(i, "description").ToString());
                        if (base_uom == true && amount_in_piece > 0 && description.ToString().Trim() != "")
                            count++;
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "Error562", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                return count;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Error569", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return count;
            }
        }
        /// <summary>
        /// Applies the unit rules to the first selected row after an edit is committed. If no row
        /// is selected, indexing selectedrows throws and the catch ignores the edit.
        /// </summary>
        private void gridView_units_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {            
            try
            {
                int[] selectedrows = gridView_units.GetSelectedRows();
                // A blank base_uom is set to false once the row gets a description, so later
                // checks read a definite value.
                if (e.Column.FieldName == "description")
                {
                    string temp = (gridView_units.GetRowCellValue(selectedrows[0], "base_uom")).ToString();
                    if (temp == null || temp == "")
                    {
                        gridView_units.SetRowCellValue(selectedrows[0], "base_uom", false);
                    }
                }
                else if (e.Column.FieldName == "base_uom" && Convert.ToBoolean(gridView_units.GetRowCellValue(selectedrows[0], "base_uom")) == true)
                {
                    string temp = (gridView_units.GetRowCellValue(selectedrows[0], "base_uom")).ToString();
                    if (temp == null || temp == "")
                    {
                        gridView_units.SetRowCellValue(selectedrows[0], "base_uom", false);
                    }                    
                    // Marking a row as base sets its amount to 1 while there is no other complete
                    // base row. If marking it makes two complete base rows, the mark is undone and
                    // the more-than-one message is shown.
                    if (check_base_uom() == false || (Convert.ToBoolean(gridView_units.GetRowCellValue(selectedrows[0], "base_uom")) == true && check_base_uom_count() < 2))
                    {
                        GridControl gridControl = gridControl_units.FocusedView.GridControl;
                        GridView gridView = gridControl.FocusedView as GridView;
                        GridColumn col = gridView.Columns["base_uom"];
                        gridView_units.SetRowCellValue(selectedrows[0], "amount_in_piece", 1);
                        col.OptionsColumn.AllowEdit = true;
                    }
                    else if (check_base_uom_count() > 1)
                    {
                        gridView_units.SetRowCellValue(selectedrows[0], "base_uom", false);
                        XtraMessageBox.Show(Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "entry_sundry_save_message_more_than_one_base_uom"), Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "message_error_header"));
                    }
                }
                else if (e.Column.FieldName == "amount_in_piece")
                {
                    string temp = (gridView_units.GetRowCellValue(selectedrows[0], "base_uom")).ToString();
                    // Amount rules: a base row above 1 is set back to 1, and a non-base row set to
                    // 1 becomes 2. For example, typing 6 on the base row gives 1, and typing 1 on
                    // a box row gives 2. Running the same checks on the written value changes
                    // nothing more.
                    if ((temp == null || temp == "") && Convert.ToInt32(gridView_units.GetRowCellValue(selectedrows[0], "amount_in_piece")) == 1)
                    {
                        gridView_units.SetRowCellValue(selectedrows[0], "amount_in_piece", 2);
                    }
                    if (Convert.ToBoolean(gridView_units.GetRowCellValue(selectedrows[0], "base_uom")) == true && Convert.ToInt32(gridView_units.GetRowCellValue(selectedrows[0], "amount_in_piece")) > 1)
                    {
                        gridView_units.SetRowCellValue(selectedrows[0], "amount_in_piece", 1);
                    }
                    else if (Convert.ToBoolean(gridView_units.GetRowCellValue(selectedrows[0], "base_uom")) == false && Convert.ToInt32(gridView_units.GetRowCellValue(selectedrows[0], "amount_in_piece")) == 1)
                    {
                        gridView_units.SetRowCellValue(selectedrows[0], "amount_in_piece", 2);
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Adds another unit row. Focus moves to the category combo first, so focus is off the grid
        /// when the row is created.
        /// </summary>
        private void barButtonItem_new_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            comboBoxEdit_category.Focus();
            gridView_units.AddNewRow();
        }

        /// <summary>
        /// Removes the first selected unit row from the grid only. The database row is deactivated
        /// on the next save, when its ID is missing from the grid. A saved unit is removed only
        /// when check_units_modify_or_note returns true for it.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "entry_sundry_delete_message_warnning"), Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "information_message_header"), MessageBoxButtons.YesNo) == DialogResult.No)
            {

            }
            else
            {
                try
                {
                    int[] selectedrows = gridView_units.GetSelectedRows();
                    long ID = 0;
                    try
                    {
                        // A blank ID, as on a row not saved yet, fails to convert and leaves ID at
                        // 0. Such a row is removed with no database check.
                        ID = Convert.ToInt64((gridView_units.GetRowCellValue(selectedrows[0], "ID")).ToString());
                    }
                    catch (Exception)
                    {
                        
                    }
                    if (ID > 0)
                    {
                        bool check = UnitSundryDB.check_units_modify_or_note(ID);
                        if (check == true)
                        {
                            gridView_units.DeleteRow(selectedrows[0]);
                            
                        }
                        else
                        {
                            XtraMessageBox.Show(Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "entry_sundry_delete_message_used"), Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "message_error_header"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                    else
                    {
                        gridView_units.DeleteRow(selectedrows[0]);
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        private void gridView_units_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {

        }

        private void gridView_units_ShownEditor(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Cancels opening a cell editor for a row whose ID check_units_modify_or_note rejects. The
        /// base_uom column has one extra condition. A blank base_uom cell makes the Boolean
        /// conversion throw, the catch swallows it, and the editor opens.
        /// </summary>
        private void gridView_units_ShowingEditor(object sender, CancelEventArgs e)
        {
            try
            {
                GridView view = sender as GridView;
                textBox_description.Focus();
                long id = Convert.ToInt64((gridView_units.GetRowCellValue(view.FocusedRowHandle, "ID")).ToString() == "" ? "0" : (gridView_units.GetRowCellValue(view.FocusedRowHandle, "ID")).ToString());
                bool base_uom = Convert.ToBoolean((gridView_units.GetRowCellValue(view.FocusedRowHandle, "base_uom")).ToString() == "" ? "0" : (gridView_units.GetRowCellValue(view.FocusedRowHandle, "base_uom")).ToString());
                if (view.FocusedColumn.FieldName == "ID" && UnitSundryDB.check_units_modify_or_note(id) == false)
                    e.Cancel = true;
                if (view.FocusedColumn.FieldName == "description" && UnitSundryDB.check_units_modify_or_note(id) == false)
                    e.Cancel = true;
                // On a rejected row, base_uom stays locked when another base row exists and this
                // row is not base, or when no complete base row exists at all.
                if (view.FocusedColumn.FieldName == "base_uom" && UnitSundryDB.check_units_modify_or_note(id) == false && (check_base_uom() == true && base_uom == false || check_base_uom() == false))
                {
                    e.Cancel = true;
                }
                if (view.FocusedColumn.FieldName == "amount_in_piece" && UnitSundryDB.check_units_modify_or_note(id) == false)
                    e.Cancel = true;

            }
            catch (Exception)
            {

            }
        }

        private void ribbon_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs the same amount rules as CellValueChanged while a value is still being edited. It
        /// reads the row's stored cells, not e.Value.
        /// </summary>
        private void gridView_units_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                int[] selectedrows = gridView_units.GetSelectedRows();

                if (e.Column.FieldName == "amount_in_piece")
                {
                    string temp = (gridView_units.GetRowCellValue(selectedrows[0], "base_uom")).ToString();
                    if ((temp == null || temp == "") && Convert.ToInt32(gridView_units.GetRowCellValue(selectedrows[0], "amount_in_piece")) == 1)
                    {
                        gridView_units.SetRowCellValue(selectedrows[0], "amount_in_piece", 2);
                    }
                    if (Convert.ToBoolean(gridView_units.GetRowCellValue(selectedrows[0], "base_uom")) == true && Convert.ToInt32(gridView_units.GetRowCellValue(selectedrows[0], "amount_in_piece")) > 1)
                    {
                        gridView_units.SetRowCellValue(selectedrows[0], "amount_in_piece", 1);
                    }
                    else if (Convert.ToBoolean(gridView_units.GetRowCellValue(selectedrows[0], "base_uom")) == false && Convert.ToInt32(gridView_units.GetRowCellValue(selectedrows[0], "amount_in_piece")) == 1)
                    {
                        gridView_units.SetRowCellValue(selectedrows[0], "amount_in_piece", 2);
                    }
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
