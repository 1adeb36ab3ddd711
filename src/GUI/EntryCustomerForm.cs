/*
 * Provides a ribbon form for entering a new customer or editing an existing one. On Load it
 * registers the contact-name validation rule, translates captions, loads icons and, when
 * edit_customer carries a nonzero ID, copies that customer into the fields. The hidden
 * label_customer_id holds the current record's ID as text: it starts at "0", is set from
 * edit_customer or from a save result, and is read back by save_csutomer. Each save button runs
 * the validation provider first, then save_csutomer, which builds a customer object from the
 * fields and passes it to CustomerDB.save_customer.
 */
using DevExpress.XtraBars;
using WELTETOR.DB;
using WELTETOR.OBJECT;
using WELTETOR.OBJECT.Object_Json_File;
using System;
using System.Windows.Forms;
using Object_Json_File = WELTETOR.OBJECT.Object_Json_File;

namespace WELTETOR.GUI
{
    public partial class EntryCustomerForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// The caller can replace this before the form loads; Load fills the fields only when it is
        /// non-null and its ID is nonzero, so leaving it as built here opens an empty form.
        /// </summary>
        public OBJECT.customer edit_customer = new WELTETOR.OBJECT.customer();

        public EntryCustomerForm()
        {
            InitializeComponent();
        }
        //save close
        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Validate runs the rule registered in load_validation, so it returns false while the
            // contact name is blank and no save happens.
            bool is_validation_passed = this.dxValidationProvider1.Validate();
            if (is_validation_passed)
            {
                long customer_id = save_csutomer();

                // save_csutomer returns 0 after a failed save, so the form stays open with the
                // entered data still in place.
                if (customer_id != 0)
                {
                    // Writing the returned ID into the hidden label keeps it in step with the
                    // stored record before the form closes.
                    label_customer_id.Text = customer_id.ToString();
                    Close();
                }
            }
        }

        /// <summary>
        /// Sets each ribbon button's ImageUri to a file path under the configured folder's icon
        /// subfolder, using the icon file names held in the icon class.
        /// </summary>
        public void load_icon()
        {
            // The path is joined by plain string concatenation, so Folder_path is expected to have
            // no trailing backslash; with one, the result contains a doubled separator.
            var splitter = OBJECT.Config.Folder_path + @"\icon\";
            barButtonItem_save.ImageUri.Uri = splitter + icon._save;
            barButtonItem_save_close.ImageUri.Uri = splitter + icon._save_close;
            barButtonItem_save_new.ImageUri.Uri = splitter + icon._save_new;
            barButtonItem_exit.ImageUri.Uri = splitter + icon._exit;
        }

        /// <summary>
        /// Replaces the designer's English captions with entries looked up by key in the loaded
        /// translation file.
        /// </summary>
        public void translate_form()
        {
            try
            {
                // Every lookup sits in one try block, so an exception from any key stops the
                // remaining assignments, and those captions keep their designer text.
                this.Text = OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "entry_customer");
                barButtonItem_exit.Caption = OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "exit");
                barButtonItem_save_close.Caption = OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "save_close");
                barButtonItem_save.Caption = OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "save");



                ribbonPageGroup_operations.Text = OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "operations");
                layoutControlItem_contact_name.Text = OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "contact_name");
                layoutControlItem_manager.Text = OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "manager");
                layoutControlItem_owner.Text = OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "owner");

                layoutControlItem_email_address.Text = OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "email_address");
                layoutControlItem_fax.Text = OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "fax");
                layoutControlItem_phone_numbers.Text = OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "multiple_phone_number");
                layoutControlItem_website.Text = OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "website");
                layoutControlItem_company_name.Text = OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "company_name");
                layoutControlItem_zipcode.Text = OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "zip_code");
                layoutControlItem_city.Text = OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "city");
                layoutControlItem_state.Text = OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "state");
                layoutControlItem_address1.Text = OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "address1");
                layoutControlItem_address2.Text = OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "address2");

                layoutControlItem_car_manufacture.Text = OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "car_manufacturer");
                layoutControlItem_Car_model.Text = OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "car_model");
                layoutControlItem_license_plate.Text = OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "license_plate");
                layoutControlItem_year.Text = OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "year");
                layoutControlItem_vin_number.Text = OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "vin_number");
                layoutControlItem_policy_number.Text = OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "policy_number");
                layoutControlItem_custom_identifer.Text = OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "custom_identifier");


                layoutControlItem_insurance_contact_name.Text = OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "insurance_contact_name");
                layoutControlItem_insurance_contact_number.Text = OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "insurance_contact_number");
                layoutControlItem_insurance_name.Text = OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "insurance_name");
                layoutControlItem_insurance_address.Text = OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "insurance_address");


                layoutControlItem_country.Text = OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "country");
                layoutControlItem_pobox.Text = OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "pobox");

                ribbonPageGroup_exit.Text = Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "exit");
                ribbonPageGroup_operations.Text = Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "operations");
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// The steps run in a set order: the validation rule is registered before any save button
        /// can be clicked, and captions and icons are set before the edited customer's values are
        /// copied in.
        /// </summary>
        private void EntryCategoryForm_Load(object sender, EventArgs e)
        {
            load_validation();
            translate_form();
            load_icon();

            //sets values  - edit customer 

            if (edit_customer != null && edit_customer.ID != 0)
            {
                // A null or empty source value becomes an empty string and any other value is
                // trimmed; for example, a stored contact name of "  Bob " appears as "Bob".
                textBox_contact_name.Text = string.IsNullOrEmpty(edit_customer.contact_name) ? string.Empty : edit_customer.contact_name.Trim();
                textEdit_company_name.Text = string.IsNullOrEmpty(edit_customer.company_name) ? string.Empty : edit_customer.company_name.Trim();
                textEdit_manager.Text = string.IsNullOrEmpty(edit_customer.manager) ? string.Empty : edit_customer.manager.Trim();
                textEdit_owner.Text = string.IsNullOrEmpty(edit_customer.owner) ? string.Empty : edit_customer.owner.Trim();
                textEdit_email_address.Text = string.IsNullOrEmpty(edit_customer.email_address) ? string.Empty : edit_customer.email_address.Trim();
                textEdit_fax.Text = string.IsNullOrEmpty(edit_customer.fax) ? string.Empty : edit_customer.fax.Trim();
                textEdit_phone_number.Text = string.IsNullOrEmpty(edit_customer.multiple_phone_number) ? string.Empty : edit_customer.multiple_phone_number.Trim();
                textEdit_website.Text = string.IsNullOrEmpty(edit_customer.website) ? string.Empty : edit_customer.website.Trim();
                textEdit_zip_code.Text = string.IsNullOrEmpty(edit_customer.zip_code) ? string.Empty : edit_customer.zip_code.Trim();
                textEdit_city.Text = string.IsNullOrEmpty(edit_customer.city) ? string.Empty : edit_customer.city.Trim();
                textEdit_state.Text = string.IsNullOrEmpty(edit_customer.state) ? string.Empty : edit_customer.state.Trim();
                // Carrying the edited customer's ID into the hidden label makes the next
                // save_csutomer send that ID, not 0.
                label_customer_id.Text = edit_customer.ID.ToString();


                // From here on the values are copied without trimming; ToString on a string
                // returns the same text, and save_csutomer trims these fields when it reads them
                // back.
                textEdit_address1.Text = string.IsNullOrEmpty(edit_customer.address1) ? string.Empty : edit_customer.address1.ToString();
                textEdit_address2.Text = string.IsNullOrEmpty(edit_customer.address2) ? string.Empty : edit_customer.address2.ToString();
                textBox_car_manufacturer.Text = string.IsNullOrEmpty(edit_customer.car_manufacturer) ? string.Empty : edit_customer.car_manufacturer;
                textBox_car_model.Text = string.IsNullOrEmpty(edit_customer.car_model) ? string.Empty : edit_customer.car_model.ToString();
                textEdit_license_plate.Text = string.IsNullOrEmpty(edit_customer.license_plate) ? string.Empty : edit_customer.license_plate.ToString();
                textEdit_year.Text = string.IsNullOrEmpty(edit_customer.year) ? string.Empty : edit_customer.year.ToString();
                textEdit_vin_number.Text = string.IsNullOrEmpty(edit_customer.vin_number) ? string.Empty : edit_customer.vin_number.ToString();
                textEdit_policy_number.Text = string.IsNullOrEmpty(edit_customer.policy_number) ? string.Empty : edit_customer.policy_number.ToString();
                textEdit_custom_identifier.Text = string.IsNullOrEmpty(edit_customer.custom_identifier) ? string.Empty : edit_customer.custom_identifier.ToString();
                textEdit_insurance_contact_name.Text = string.IsNullOrEmpty(edit_customer.insurance_contact_name) ? string.Empty : edit_customer.insurance_contact_name.ToString();
                textEdit_insurance_contact_number.Text = string.IsNullOrEmpty(edit_customer.insurance_contact_number) ? string.Empty : edit_customer.insurance_contact_number.ToString();
                textEdit_insurance_name.Text = string.IsNullOrEmpty(edit_customer.insurance_name) ? string.Empty : edit_customer.insurance_name.ToString();
                textEdit_insurance_address.Text = string.IsNullOrEmpty(edit_customer.insurance_address) ? string.Empty : edit_customer.insurance_address.ToString();
                textBox_country.Text = string.IsNullOrEmpty(edit_customer.country) ? string.Empty : edit_customer.country.ToString();
                textBox_pobox.Text = string.IsNullOrEmpty(edit_customer.pobox) ? string.Empty : edit_customer.pobox.ToString();




            }
            // Focus goes to the contact name, the first field in the tab order and the one field
            // the validation rule requires.
            textBox_contact_name.Focus();

        }

        /// <summary>
        /// Registers one rule on the contact name editor only; every other field may be left empty
        /// and still pass Validate.
        /// </summary>
        public void load_validation()
        {

            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule notEmptyValidationRule = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();

            // IsNotBlank makes the rule fail on an empty value, so Validate on the provider
            // returns false and shows the translated error text beside the editor.
            notEmptyValidationRule.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            notEmptyValidationRule.ErrorText = Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "entry_customer_mandatory_contact_name"); ;
            // Critical is the error level the provider reports when the rule fails.
            notEmptyValidationRule.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;

            this.dxValidationProvider1.SetValidationRule(textBox_contact_name, notEmptyValidationRule);
        }

        /// <summary>
        /// Builds a fresh customer object from the current field values rather than changing
        /// edit_customer, so that object keeps the values it had when the form opened.
        /// </summary>
        public long save_csutomer()
        {
            OBJECT.customer _customer_object = new OBJECT.customer();

            _customer_object.contact_name = textBox_contact_name.Text.Trim();
            _customer_object.manager = textEdit_manager.Text.Trim();
            _customer_object.email_address = textEdit_email_address.Text.Trim();
            _customer_object.fax = textEdit_fax.Text.Trim();
            _customer_object.multiple_phone_number = textEdit_phone_number.Text.Trim();
            _customer_object.website = textEdit_website.Text.Trim();
            _customer_object.company_name = textEdit_company_name.Text.Trim();
            _customer_object.zip_code = textEdit_zip_code.Text.Trim();
            _customer_object.city = textEdit_city.Text.Trim();
            _customer_object.state = textEdit_state.Text.Trim();
            // Convert.ToInt64 parses the hidden label, which holds "0" by default, the edited
            // customer's ID, or the ID from a previous save in this form.
            _customer_object.ID = Convert.ToInt64(label_customer_id.Text.Trim());
            // Each save from this form marks the record active and stamps it with the current user
            // and today's date.
            _customer_object.is_active = true;
            // The custom format gives a two-digit day, a two-digit month and a four-digit year;
            // the "/" is replaced by the current culture's date separator.
            _customer_object.date_added = DateTime.Now.ToString("dd/MM/yyyy");
            _customer_object.owner = textEdit_owner.Text.Trim();
            // GlobalData.user must already be set by the time of a save, since its ID is read here
            // without a null check.
            _customer_object.added_by = GlobalData.user.ID;
            _customer_object.address1 = textEdit_address1.Text.ToString().Trim();
            _customer_object.address2 = textEdit_address2.Text.ToString().Trim();
            _customer_object.car_manufacturer = textBox_car_manufacturer.Text.ToString().Trim();
            _customer_object.car_model = textBox_car_model.Text.ToString().Trim();
            _customer_object.license_plate = textEdit_license_plate.Text.ToString().Trim();
            _customer_object.year = textEdit_year.Text.ToString().Trim();
            _customer_object.vin_number = textEdit_vin_number.Text.ToString().Trim();
            _customer_object.policy_number = textEdit_policy_number.Text.ToString().Trim();
            _customer_object.custom_identifier = textEdit_custom_identifier.Text.ToString().Trim();
            _customer_object.insurance_address = textEdit_insurance_address.Text.ToString();
            _customer_object.insurance_name = textEdit_insurance_name.Text.Trim();
            _customer_object.insurance_contact_name = textEdit_insurance_contact_name.Text.Trim();
            _customer_object.insurance_contact_number = textEdit_insurance_contact_number.Text.Trim();

            _customer_object.country = textBox_country.Text.Trim();
            _customer_object.pobox = textBox_pobox.Text.Trim();


            // The returned status decides the result: a value greater than zero is shown as
            // success and returned as the customer ID.
            long save_status = CustomerDB.save_customer(_customer_object);
            if (save_status > 0)
            {
                // The success box comes before the return, so the caller acts only after the user
                // dismisses it.
                DevExpress.XtraEditors.XtraMessageBox.Show(Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "customer_save_confirmation_message"),
                    Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "success_message_header"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                return save_status;
            }
            else
            {
                // Zero and negative statuses are treated alike: an error box is shown and the
                // method returns 0, the value each caller checks for failure.
                DevExpress.XtraEditors.XtraMessageBox.Show(Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "massege_error"),
                    Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "massege_error"), MessageBoxButtons.OK, MessageBoxIcon.Hand);

                return 0;
            }


        }
        //save 
        private void barButtonItem_save_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Plain save checks the same rule as the other buttons but leaves the form open after
            // saving.
            bool is_validation_passed = this.dxValidationProvider1.Validate();

            if (is_validation_passed)
            {
                var id = save_csutomer();
                // The returned value is written to the label whether the save succeeded or not, so
                // after a failed save the label holds "0".
                label_customer_id.Text = id.ToString();
            }
        }
        //save new 
        private void barButtonItem_save_new_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            // The save runs first. After a successful save, clear_data empties the fields and
            // resets the id, so the next entry starts as a new customer.
            bool is_validation_passed = this.dxValidationProvider1.Validate();
            if (is_validation_passed)
            {
                long id = save_csutomer();
                // The fields are cleared only after a successful save, so a failed save keeps the
                // entered data on screen.
                if (id != 0)
                {
                    label_customer_id.Text = id.ToString();
                    clear_data();
                }
            }
        }


        /// <summary>
        /// Resets the editors and the hidden ID to their starting values, so the next save_csutomer
        /// reads ID 0 from the label.
        /// </summary>
        public void clear_data()
        {
            textBox_contact_name.Text = "";
            textEdit_company_name.Text = "";
            textEdit_manager.Text = "";
            textEdit_owner.Text = "";
            textEdit_email_address.Text = "";
            textEdit_fax.Text = "";
            textEdit_phone_number.Text = "";
            textEdit_website.Text = "";
            textEdit_company_name.Text = "";
            textEdit_zip_code.Text = "";
            textEdit_city.Text = "";
            textEdit_address1.Text = "";
            textEdit_state.Text = "";
            // Resetting the label to "0" is what separates the next entry from the record just
            // saved; without it the next save would carry the previous record's ID.
            label_customer_id.Text = "0";
            textEdit_address1.Text = "";
            textEdit_address2.Text = "";
            textBox_car_manufacturer.Text = "";
            textBox_car_model.Text = "";
            textEdit_license_plate.Text = "";
            textEdit_year.Text = "";
            textEdit_vin_number.Text = "";
            textEdit_policy_number.Text = "";
            textEdit_custom_identifier.Text = "";
            textEdit_insurance_contact_name.Text = "";
            textEdit_insurance_contact_number.Text = "";
            textEdit_insurance_name.Text = "";
            textEdit_insurance_address.Text = "";
        }
        /// <summary>
        /// The form receives this before the focused control because the designer sets KeyPreview
        /// to true.
        /// </summary>
        private void EntryCategoryForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter moves to the next field instead of triggering a button, following the
            // TabIndex order that runs from contact name (1) to insurance contact number (26).
            if (e.KeyCode == Keys.Return)
            {
                // SendKeys.Send queues a Tab keystroke to the active control, which moves focus
                // the same way a real Tab press would.
                SendKeys.Send("{TAB}");
            }
        }
        /// <summary>
        /// Closes without saving, so any unsaved field values are discarded.
        /// </summary>
        private void barButtonItem_exit_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }
    }
}
