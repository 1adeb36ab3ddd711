/*
 * Lets the user create or edit one toner item: a ribbon holds the Save, Save & Close, Save & New
 * and Exit buttons, and the layout holds the description, code, order points, category and
 * obsolete flag. On load, the form translates its captions, sets its icons, registers blank-field
 * rules and binds the category list. If the caller has set edit_item with a nonzero ID, the form
 * is filled from it. Each save button runs the validation provider first, then save_toner.
 * save_toner builds an item from the controls and passes it to item_DB.save_item. The hidden
 * label_toner_id carries the current item ID between saves.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors.DXErrorProvider;
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data;
using WELTETOR.OBJECT;
using WELTETOR.DB;
using Newtonsoft.Json;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using Object_Json_File = WELTETOR.OBJECT.Object_Json_File;

namespace WELTETOR.GUI
{
    public partial class EntryTonerForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Set by the caller before the form is shown. An ID of 0 means a new entry; any other ID
        /// makes Load fill the fields from this object.
        /// </summary>
        public item edit_item = new item();

        public EntryTonerForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Save &amp; Close handler. The form closes only when save_toner returns a positive
        /// result, so on a validation or save error it stays open with the user's input intact.
        /// </summary>
        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            bool valid = dxValidationProvider1.Validate();
            if (valid)
            {
                long result = save_toner();
                if (result > 0)
                {
                    this.Close();
                }


            }
        }


        #region GENERATE WINDOWS
        public void load_icon()
        {
            // Icon files are looked up under an "icon" subfolder of Config.Folder_path, and the
            // file names come from the icon class.
            string icon_path = Config.Folder_path + "\\icon\\";


            barButtonItem_save.ImageUri.Uri = icon_path + icon._save;
            barButtonItem_save_close.ImageUri.Uri = icon_path + icon._save_close;
            barButtonItem_save_new.ImageUri.Uri = icon_path + icon._save_new;
            barButtonItem_exit.ImageUri.Uri = icon_path + icon._exit;

        }

        public void translate_form()
        {

            // If any lookup throws, the assignments after it are skipped and those captions keep
            // their designer text.
            try
            {
                this.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "entry_toner_name");

                layoutControlItem10_description.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "description");

                barButtonItem_exit.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "exit");
                barButtonItem_exit.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "exit");

                barButtonItem_save_close.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "save_close");
                barButtonItem_save.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "save");

                layoutControlItem_operation.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "operations");



                layoutControlItem_code.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "code");
                        layoutControlItem_min_order_point.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "min_order_point");
                        layoutControlItem_max_order_point.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "max_order_point");
                        layoutControlItem_category.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "category");


                        // The obsolete check box gets its caption from the "deactivate" key.
                        checkBox_obsolete.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "deactivate");




                layoutControlItem_operation.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "operations");
                ribbonPageGroup_exit.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "exit");



            }
            catch (Exception)
            {

            }

        }

        #endregion
        //---------------------------EVENTS------------------------------------
        #region EVENTS

        private void EntryTonerForm_Load(object sender, EventArgs e)
        {


            // Validation rules are registered here, after translation, because their error texts
            // are translated as they are built.
            translate_form();
            load_icon();
            load_validation();
           // Categories must be bound before the edit branch below, because setting SelectedValue
           // needs a populated data source.
           load_category();

           if ( edit_item.ID != 0)
            {
               
                // The ID is stored in the hidden label because save_toner reads it back from
                // there, not from edit_item.
                label_toner_id.Text = edit_item.ID.ToString();
                textBox_description.Text = edit_item.description.Trim();
                textEdit_code.Text = edit_item.code;

                textEdit_max_order_point.Text = edit_item.max_order_point.ToString();
                textEdit_min_order_point.Text = edit_item.min_order_point.ToString();
                  

                // The code cannot be changed on an existing item; clear_data turns it back on for
                // a new entry.
                textEdit_code.Enabled = false;
                checkBox_obsolete.Checked = edit_item.obsolete;
                try
                {
                    // A category ID of 0 leaves the combo with no selection, as load_category set
                    // it.
                    if (edit_item.category_id != 0)
                        comboBox_category.SelectedValue = edit_item.category_id;
                }
                catch (Exception )
                {


                }
               
                textBox_description.Focus();
            }
               
                   
             

            // For users whose ID is not 500, description, code, category and obsolete are locked.
            // Both order-point fields stay editable for everyone.
            if (GlobalData.user.ID != 500)
            {
                textBox_description.ReadOnly = true;
                textEdit_code.ReadOnly = true;
                comboBox_category.Enabled = false;
                checkBox_obsolete.Enabled = false;

            }

     



            textBox_description.Focus();

            // This runs after the lock above, so the superuser or user 500 can still change the
            // obsolete flag.
            if (GlobalData.user.ID == Config.superuser || GlobalData.user.ID == 500)
            {
                checkBox_obsolete.Enabled = true;
            }
            textBox_description.Focus();
            textBox_description.Select();
            // Of these focus calls, this last one decides where the caret lands: the max order
            // point field.
            textEdit_max_order_point.Focus();

        }

        /// <summary>
        /// Fills the category combo with the list from CategoryDB.get_all_category(1). Each item
        /// shows its description and uses its ID as the value.
        /// </summary>
        public void load_category()
        {



            comboBox_category.BeginUpdate();
            comboBox_category.SuspendLayout();


            comboBox_category.DataSource = CategoryDB.get_all_category(1);

            comboBox_category.DisplayMember = "description";
            comboBox_category.ValueMember = "ID";
            comboBox_category.ResumeLayout();




            comboBox_category.EndUpdate();


            // Binding selects the first item by default. Resetting to -1 leaves no category
            // chosen, and save_toner checks for -1 before reading SelectedValue.
            comboBox_category.SelectedIndex = -1;



        }

        /// <summary>
        /// Builds an item from the controls and saves it. Returns the positive value from
        /// item_DB.save_item on success. Returns 0 after showing an error message when min exceeds
        /// max, when the code is already used (-2), or on any other result.
        /// </summary>
        public long save_toner()
        {
            item category_obj = new item();
            // An exception from a conversion skips the remaining assignments, which keep their
            // defaults. For example, if the min text does not convert, max, category and code stay
            // unset.
            try
            {
                // The ID is 0 for a new item, or the ID shown or saved earlier in this form.
                category_obj.ID = Convert.ToInt64(label_toner_id.Text);
                category_obj.description = textBox_description.Text.Trim();
                category_obj.is_active = true;
                // The date is stored as a dd/MM/yyyy string, not as a DateTime.
                category_obj.date_added = DateTime.Now.ToString("dd/MM/yyyy");
                category_obj.added_by = GlobalData.user.ID;
                      category_obj.type = 1;
                category_obj.obsolete = checkBox_obsolete.Checked;


                      category_obj.min_order_point = Convert.ToDecimal(textEdit_min_order_point.Text);
                      category_obj.max_order_point = Convert.ToDecimal(textEdit_max_order_point.Text);

                      if (comboBox_category.SelectedIndex != -1)
                          category_obj.category_id = (long)comboBox_category.SelectedValue;

                category_obj.code = textEdit_code.Text;

            }
            catch (Exception)
            {

            }
            // Example: min 10 and max 5 shows the error and returns 0. Equal values, such as 5 and
            // 5, pass.
            if (category_obj.min_order_point > category_obj.max_order_point)
            {
                XtraMessageBox.Show(Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "error_message_min_large_max"), Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "message_error_header"), MessageBoxButtons.OK, MessageBoxIcon.Error);

                return 0;
            }
            // Callers treat any result above 0 as success, and the Save handler stores that result
            // as the item's ID.
            long result = item_DB.save_item(category_obj);
            if (result > 0)
            {
                XtraMessageBox.Show(Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "entry_toner_confirmation_save_message"), Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "success_message_header"), MessageBoxButtons.OK, MessageBoxIcon.Information);

                return result;



            }
            else if (result == -2)
            {
                XtraMessageBox.Show(Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "error_message_code_used"), Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "message_error_header"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return 0;


            }
            else
            {
                XtraMessageBox.Show(Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "massege_error"), Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "message_error_header"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return 0;

            }



        }

        /// <summary>
        /// On success the returned value replaces the hidden ID, so a later save from this form
        /// sends that ID instead of 0.
        /// </summary>
        private void barButtonItem_save_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            bool valid = dxValidationProvider1.Validate();
            if (valid)
            {
                long result = save_toner();
                if (result > 0)
                {
                    label_toner_id.Text = result.ToString();
                }


            }
        }

        /// <summary>
        /// After a successful save the form is reset for a new entry. clear_data does not reset the
        /// category combo, so the last selection carries over.
        /// </summary>
        private void barButtonItem_save_new_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            bool valid = dxValidationProvider1.Validate();
            if (valid)
            {
                long result = save_toner();
                if (result > 0)
                {
                    clear_data();
                }


            }
        }

        public void clear_data()
        {
            // Resets the ID label to "0" so the next save is treated as a new item. The category
            // selection is left as it is.
            textBox_description.Text = "";
            label_toner_id.Text = "0";
            textBox_description.Text = "";
            textEdit_code.Text = "";
            // Opening an existing item disables the code; a new item needs it again.
            textEdit_code.Enabled = true;
            textEdit_max_order_point.Text = "";
            textEdit_min_order_point.Text = "";

            checkBox_obsolete.Checked = false;


        }


        /// <summary>
        /// KeyPreview is on, so this runs for any focused control. Enter is turned into a Tab,
        /// moving focus to the next field.
        /// </summary>
        private void EntryCategoryForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{TAB}");
            }
        }




        #region VALIDAION


        /// <summary>
        /// Registers four critical IsNotBlank rules: code, description, min order point and max
        /// order point. Validate() on the provider returns false while any of these is blank. The
        /// category and obsolete controls have no rule.
        /// </summary>
        public void load_validation()
        {
            ConditionValidationRule rule = new ConditionValidationRule();
            rule.ConditionOperator = ConditionOperator.IsNotBlank;
            rule.ErrorText = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "entry_toner_mandatory_code");
            rule.ErrorType = ErrorType.Critical;
            dxValidationProvider1.SetValidationRule(textEdit_code, rule);


            ConditionValidationRule rule1 = new ConditionValidationRule();
            rule1.ConditionOperator = ConditionOperator.IsNotBlank;
            rule1.ErrorText = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "entry_toner_mandatory_description"); 
            rule1.ErrorType = ErrorType.Critical;
            dxValidationProvider1.SetValidationRule(textBox_description, rule1);


            ConditionValidationRule rule2= new ConditionValidationRule();
            rule2.ConditionOperator = ConditionOperator.IsNotBlank;
            rule2.ErrorText = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "entry_toner_mandatory_min_order_point");
            rule2.ErrorType = ErrorType.Critical;
            dxValidationProvider1.SetValidationRule(textEdit_min_order_point, rule2);

            ConditionValidationRule rule3 = new ConditionValidationRule();
            rule3.ConditionOperator = ConditionOperator.IsNotBlank;
            rule3.ErrorText = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "entry_toner_mandatory_max_order_point");
            rule3.ErrorType = ErrorType.Critical;
            dxValidationProvider1.SetValidationRule(textEdit_max_order_point, rule3);


        }


        #endregion

        /// <summary>
        /// Validate() checks every registered control, not only the one being left, so leaving any
        /// of these four fields marks all blank mandatory fields.
        /// </summary>
        private void textEdit_code_Leave(object sender, EventArgs e)
        {
            dxValidationProvider1.Validate();
        }

        private void textBox_description_Leave(object sender, EventArgs e)
        {
            dxValidationProvider1.Validate();
        }

        private void textEdit_min_order_point_Leave(object sender, EventArgs e)
        {
            dxValidationProvider1.Validate();
        }

        private void textEdit_max_order_point_Leave(object sender, EventArgs e)
        {
            dxValidationProvider1.Validate();
        }

        private void ribbon_Click(object sender, EventArgs e)
        {

        }

        private void barButtonItem_exit_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Closes without saving; unsaved changes are discarded.
            this.Close();

        }
    }
        #endregion
}
