/*
 * Runs a ribbon dialog for creating or editing a toner unit: on load it sets icons, translated
 * captions and mandatory-field rules, then fills the editors from edit_unit_toner when its ID is
 * non-zero. The hidden label_unit_toner_id holds the ID being edited, 0 meaning insert, and is
 * updated after successful saves so later saves update that row. Each save path first derives the
 * liter or quart amount from the other via load_liter_quarts_data, then runs the validation
 * provider, then save_unit_toner, which checks base-unit rules, writes through UnitTonerDB and
 * shows the outcome. Global parameter 1 and the toner unit conversion list in GlobalData decide
 * which amount is derived.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using WELTETOR.DB;
using WELTETOR.OBJECT;
using System;
using System.Windows.Forms;
using Object_Json_File = WELTETOR.OBJECT.Object_Json_File;
namespace WELTETOR.GUI
{
    public partial class EntryUnitTonerForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private object userdb;

        public EntryUnitTonerForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Save and Close: the form closes only when save_unit_toner returns non-zero, which
        /// happens only after a successful save because every failure returns 0.
        /// </summary>
        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            load_liter_quarts_data();
            if (dxValidationProvider1.Validate())
            {
                long result = save_unit_toner();
                if (result != 0)
                {
                    label_unit_toner_id.Text = result + "";
                    Close();
                }
            }
        }
        /// <summary>
        /// Points each ribbon button at an icon file in the icon folder under Config.Folder_path.
        /// </summary>
        public void load_icon()
        {
            string icon_folder = Config.Folder_path + "\\icon\\";
            barButtonItem_save.ImageUri.Uri = icon_folder + icon._save;
            barButtonItem_save_close.ImageUri.Uri = icon_folder + icon._save_close;
            barButtonItem_save_new.ImageUri.Uri = icon_folder + icon._save_new;
            barButtonItem_exit.ImageUri.Uri = icon_folder + icon._exit;
        }
        /// <summary>
        /// Replaces captions with translations looked up by key; an exception stops the sequence
        /// and leaves the remaining captions at their designer text.
        /// </summary>
        public void translate_form()
        {
            try
            {
                this.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "entry_toner_unit_name");
                barButtonItem_exit.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "exit");
                barButtonItem_save_close.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "save_close");
                barButtonItem_save.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "save");
                ribbonPageGroup_operations.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "operations");
                layoutControlItem_description.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "description");
                layoutControlItem_code.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "code");
                layoutControlItem_liter.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "amount_in_liter");
                layoutControlItem_quarts.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "amount_in_quarts");
                checkBox_base_uom.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "base_uom");
                ribbonPageGroup_operations.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "operations");
                ribbonPageGroup_exit.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "exit");
            }
            catch (Exception e3) { }
        }
        private void EntryUnitTonerForm_Load(object sender, EventArgs e)
        {
            load_icon();
            translate_form();
            load_validation();
            // Reset to 0 so the form inserts unless edit_unit_toner carries a non-zero ID, in
            // which case its values fill the editors.
            label_unit_toner_id.Text = "0";
            if (edit_unit_toner.ID != 0)
            {
                label_unit_toner_id.Text = edit_unit_toner.ID.ToString();
                textBox_description.Text = edit_unit_toner.description.Trim();
                checkBox_base_uom.Checked = edit_unit_toner.base_uom;
                textEdit_amount_in_liter.Text = edit_unit_toner.amount_in_liter.ToString();
                textEdit_amount_quarts.Text = edit_unit_toner.amount_in_quarts.ToString();
                textEdit_code.Text = edit_unit_toner.code;
            }
            textBox_description.Focus();
        }
        /// <summary>
        /// Returns the saved unit's ID, or 0 after showing an error message for any rule or
        /// database failure, so callers only need to test for 0 or for a positive value.
        /// </summary>
        public long save_unit_toner()
        {

            // A base unit must measure exactly 1 in the unit chosen by global parameter 1: 1 quart
            // when its value is 2, 1 liter for any other value. With no parameters loaded the
            // check is skipped.
            if (checkBox_base_uom.Checked)
            {
                if (GlobalData.list_params.Count > 0)
                {
                    Global_params gbp1 = GlobalData.list_params.Find(x => x.ID == 1);
                    if (gbp1.value != 2)
                    {
                        if ((Convert.ToDecimal(textEdit_amount_in_liter.Text)) !=1)
                        {
                            XtraMessageBox.Show(Utilities.translate(Object_Json_File.Translate_List_Object.input.file,
                      "entry_toner_unit_error_message_enter_amount_in_liter_equal_1_base_uom"),
                      Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "message_error_header"),
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);


                            return 0;
                        }
                    }
                    else
                    {
                        if ((Convert.ToDecimal(textEdit_amount_quarts.Text)) != 1)
                        {
                            XtraMessageBox.Show(Utilities.translate(Object_Json_File.Translate_List_Object.input.file,
                        "entry_toner_unit_error_message_enter_amount_in_quarts_equal_1_base_uom"),
                        Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "message_error_header"),
                      MessageBoxButtons.OK, MessageBoxIcon.Hand);


                            return 0;
                        }
                    }
                }
            }

            Unit_Toner unit_toner = new Unit_Toner();
            // The hidden label decides insert or update: 0 makes UnitTonerDB insert, any other
            // value updates that ID.
            unit_toner.ID = Convert.ToInt64(label_unit_toner_id.Text);
            unit_toner.description = textBox_description.Text.Trim();
            unit_toner.is_active = true;
            unit_toner.added_by = GlobalData.user.ID;
            // Stored as day/month/year text, not as a date value.
            unit_toner.date_added = System.DateTime.Now.ToString("dd/MM/yyyy");
            // Convert.ToDecimal fails on blank text; the callers in this form run validation
            // first, whose not-blank rules stop empty amount fields.
            unit_toner.amount_in_quarts= Convert.ToDecimal( textEdit_amount_quarts.Text);
            unit_toner.amount_in_liter= Convert.ToDecimal(textEdit_amount_in_liter.Text);
            unit_toner.base_uom = checkBox_base_uom.Checked;
            unit_toner.code = textEdit_code.Text.ToString();
            long result = UnitTonerDB.save_unit_toner(unit_toner);
            // A positive result is the new or updated ID; -2 means another active base unit exists
            // or the row to update was not found; -1 and -3 fall through to the generic error
            // message.
            if (result > 0)
            {
                XtraMessageBox.Show(Utilities.translate(Object_Json_File.Translate_List_Object.input.file,
                    "entry_toner_unit_confirmation_save_message"),
                    Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "success_message_header"),
                  MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return result;
            }
            
            else if (result == -2)
            {
                XtraMessageBox.Show(Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "entry_toner_unit_error_more_base_uom_message"),
                Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "message_error_header"),
              MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return 0;

            }
            else
            {
                XtraMessageBox.Show(Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "massege_error"),
             Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "message_error_header"),
           MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return 0;

            }
        }

        /// <summary>
        /// Fills one amount from the other using the formula of a matching
        /// GlobalData.list_toner_basic_unit entry (frm_unit 1 to 2 for liters to quarts, 2 to 1 for
        /// quarts to liters). Parameter value 1 or 3 derives quarts, 2 derives liters, and any
        /// other value derives quarts when a non-zero liter amount is typed and liters otherwise.
        /// Any exception, such as blank or non-numeric text, is swallowed and leaves both fields as
        /// they were.
        /// </summary>
        public void load_liter_quarts_data()
        {

            try
            {
                if (GlobalData.list_params.Count > 0)
                {
                    Global_params gbp1 = GlobalData.list_params.Find(x => x.ID == 1);
                    if ((gbp1.value == 1) || (gbp1.value == 3))
                    {

                        if (GlobalData.list_toner_basic_unit.Count > 0)
                        {
                            // Example: with a formula of 2 and 3 typed in liters, the quart field
                            // becomes 6.
                            decimal amount_in_quarts = GlobalData.list_toner_basic_unit.Find(x => (x.frm_unit == 1)
                                    && (x.to_unit == 2)).formula
                                    * Convert.ToDecimal(textEdit_amount_in_liter.Text);
                            textEdit_amount_quarts.Text = amount_in_quarts.ToString();

                        }
                    }
                    else if (gbp1.value == 2)
                    {
                        if (GlobalData.list_toner_basic_unit.Count > 0)
                        {
                            decimal amount_in_litr = GlobalData.list_toner_basic_unit.Find(x => (x.frm_unit == 2)
                                 && (x.to_unit == 1)).formula
                                 * Convert.ToDecimal(textEdit_amount_quarts.Text);
                            textEdit_amount_in_liter.Text = amount_in_litr.ToString();

                        }

                    }
                    else
                    {
                        // Trimming lets the "0 " written by clear_data count as zero, so after a
                        // clear the quart field drives the conversion.
                        if ((GlobalData.list_toner_basic_unit.Count > 0) && (textEdit_amount_in_liter.Text.Trim()!="")
                            && (textEdit_amount_in_liter.Text.Trim() != "0"))
                        {
                            decimal amount_in_quarts = GlobalData.list_toner_basic_unit.Find(x => (x.frm_unit == 1)
                                    && (x.to_unit == 2)).formula
                                    * Convert.ToDecimal(textEdit_amount_in_liter.Text);
                            textEdit_amount_quarts.Text = amount_in_quarts.ToString();

                        }
                        else
                        {
                            decimal amount_in_litr = GlobalData.list_toner_basic_unit.Find(x => (x.frm_unit == 2)
                                       && (x.to_unit == 1)).formula
                                       * Convert.ToDecimal(textEdit_amount_quarts.Text);
                            textEdit_amount_in_liter.Text = amount_in_litr.ToString();

                        }
                    }

                }
            }
            catch (Exception e3)
            {


            }
        }
        /// <summary>
        /// Plain Save keeps the form open and stores the returned ID, so a second Save updates the
        /// same row instead of inserting again.
        /// </summary>
        private void barButtonItem_save_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            load_liter_quarts_data();
            if (dxValidationProvider1.Validate())
            {
                long result = save_unit_toner();
                if (result > 0)
                {
                    label_unit_toner_id.Text = result + "";
                }
            }
        }

        /// <summary>
        /// After a successful save, clear_data empties the fields and resets the label to 0, so the
        /// next save inserts a new unit.
        /// </summary>
        private void barButtonItem_save_new_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            load_liter_quarts_data();
            if (dxValidationProvider1.Validate())
            {
                long result = save_unit_toner();
                if (result > 0)
                {
                    label_unit_toner_id.Text = result + "";
                    clear_data();
               }

            }
        }
        public void clear_data()
        {
            textBox_description.Text = "";
           textEdit_amount_in_liter.Text = "0 ";
            textEdit_amount_quarts.Text = "0";
            checkBox_base_uom.Checked = false;
            label_unit_toner_id.Text = "0";
            textEdit_code.Text = "";
           
        }

        /// <summary>
        /// Receives keys before the focused editor because the form has KeyPreview set: F12 repeats
        /// the Save and Close path, and Enter is turned into Tab to move to the next field.
        /// </summary>
        private void EntryCategoryForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F12)
            {
                load_liter_quarts_data();
                if (dxValidationProvider1.Validate())
                {
                    long result = save_unit_toner();
                    if (result != 0)
                    {
                        label_unit_toner_id.Text = result + "";
                        Close();
                    }
                }
            }
            else if (e.KeyCode == Keys.Return)
            {
                System.Windows.Forms.SendKeys.Send("{TAB}");

            }
        }

        /// <summary>
        /// Attaches not-blank rules to the description and both amount fields; each save path calls
        /// Validate, which blocks the save while any of them is blank.
        /// </summary>
        public void load_validation()
        {
            // Create a conditional validation rule that validates text entered in the textBox_description editor.
            ConditionValidationRule notEmptyRule = new ConditionValidationRule();
            // Specify the condition operator.
            notEmptyRule.ConditionOperator = ConditionOperator.IsNotBlank;
            // Specify the error text.
            notEmptyRule.ErrorText = Utilities.translate(Object_Json_File.Translate_List_Object.input.file,
                "entry_toner_unit_mandatory_description");
            // Set the error type.
            notEmptyRule.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            // Associate the created validation rule with a specific editor,(textBox_description).
            dxValidationProvider1.SetValidationRule(textBox_description, notEmptyRule);

            // Because load_liter_quarts_data runs before validation, a blank liter field can still
            // pass when the conversion has filled it from the quart amount.
            ConditionValidationRule maskEmptyRule1 = new ConditionValidationRule();
            // Specify the condition operator.
            maskEmptyRule1.ConditionOperator = ConditionOperator.IsNotBlank;
            // Specify the error text.
            maskEmptyRule1.ErrorText = Utilities.translate(Object_Json_File.Translate_List_Object.input.file,
                "entry_toner_unit_mandatory_amount_in_liter");
            // Set the error type.
            maskEmptyRule1.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            // Associate the created validation rule with a specific editor,(textEdit_amount_in_liter).
            dxValidationProvider1.SetValidationRule(textEdit_amount_in_liter, maskEmptyRule1);

            ConditionValidationRule maskEmptyRule2 = new ConditionValidationRule();
            // Specify the condition operator.
            maskEmptyRule2.ConditionOperator = ConditionOperator.IsNotBlank;
            // Specify the error text.
            maskEmptyRule2.ErrorText = Utilities.translate(Object_Json_File.Translate_List_Object.input.file,
                "entry_toner_unit_mandatory_amount_in_quarts");
            // Set the error type.
            maskEmptyRule2.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            // Associate the created validation rule with a specific editor,(textEdit_amount_quarts).
            dxValidationProvider1.SetValidationRule(textEdit_amount_quarts, maskEmptyRule2);
        }

        /// <summary>
        /// Validating on leave shows the error marks as soon as the user moves on, not only at save
        /// time.
        /// </summary>
        private void textBox_description_Leave(object sender, EventArgs e)
        {
            dxValidationProvider1.Validate();
        }

        /// <summary>
        /// Recomputes the paired amount before validating, so leaving either amount field keeps
        /// liters and quarts in step.
        /// </summary>
        private void textEdit_amount_in_liter_Leave(object sender, EventArgs e)
        {
            load_liter_quarts_data();
            dxValidationProvider1.Validate();
        }

        private void textEdit_amount_quarts_Leave(object sender, EventArgs e)
        {
            load_liter_quarts_data();
            dxValidationProvider1.Validate();
        }

        /// <summary>
        /// Closes without saving, discarding unsaved edits.
        /// </summary>
        private void barButtonItem_exit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }
    }
}
