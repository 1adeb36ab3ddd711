/*
 * Runs a ribbon dialog for entering a new supplier or editing an existing one, and saves the
 * record through SupplierDB. On load it registers the mandatory-field rules, translates the
 * captions, fills the editors from edit_supplier when its ID is not 0, and points the ribbon icons
 * at files under Config.Folder_path. The hidden label_supplier_id holds the current supplier ID as
 * text. save_supplier reads that ID into the record it sends, and the save handlers write the
 * returned ID back, so later saves carry it. Save and Save & Close validate first; Save & New and
 * clear_data reset the editors and set the ID back to 0.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraSplashScreen;
using WELTETOR.DB;
using WELTETOR.OBJECT;
using WELTETOR.OBJECT.Object_Json_File;
using System;
using System.Windows.Forms;

namespace WELTETOR.GUI
{
    public partial class EntrySupplierForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// The caller sets this before showing the form. A supplier whose ID is not 0 switches the
        /// form to edit mode in Load, and save_supplier keeps its type.
        /// </summary>
        public OBJECT.Supplier edit_supplier = new OBJECT.Supplier();
        public EntrySupplierForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Handles Save &amp; Close. The form closes only when save_supplier returns a nonzero ID,
        /// so a blank mandatory field or a failed save leaves the dialog open with the user's
        /// entries intact.
        /// </summary>
        private void barButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
        {
            bool result = dxValidationProvider1.Validate();
            if (result == true)
            {
                long add_category_result = save_supplier();
                if (add_category_result != 0)
                {
                    label_supplier_id.Text = add_category_result.ToString();
                    this.Close();
                }
            }
        }
        /// <summary>
        /// Every caption sits in one try block. If any lookup throws, the assignments after it are
        /// skipped, those captions keep their designer text, and the exception is swallowed.
        /// </summary>
        public void translate_form()
        {
            try
            {
                this.Text = Utilities.translate(Translate_List_Object.input.file, "entry_supplier_name");
                //Button names
                barButtonItem_exit.Caption = Utilities.translate(Translate_List_Object.input.file, "exit");
                barButtonItem_save_close.Caption = Utilities.translate(Translate_List_Object.input.file, "save_close");
                barButtonItem_save.Caption = Utilities.translate(Translate_List_Object.input.file, "save");
                ribbonPageGroup_operations.Text = Utilities.translate(Translate_List_Object.input.file, "operations");

                layoutControlItem_contact_name.Text = Utilities.translate(Translate_List_Object.input.file, "contact_name");
                layoutControlItem_contact_number.Text = Utilities.translate(Translate_List_Object.input.file, "contact_number");
                layoutControlItem_email_addrress.Text = Utilities.translate(Translate_List_Object.input.file, "email_address");
                layoutControlItem_phone_numbers.Text = Utilities.translate(Translate_List_Object.input.file, "multiple_phone_number");
                layoutControlItem_fax.Text = Utilities.translate(Translate_List_Object.input.file, "fax");
                layoutControlItem_website.Text = Utilities.translate(Translate_List_Object.input.file, "website");
                layoutControlItem_company_name.Text = Utilities.translate(Translate_List_Object.input.file, "company_name");
                layoutControlItem_zipcode.Text = Utilities.translate(Translate_List_Object.input.file, "zip_code");
                layoutControlItem_city.Text = Utilities.translate(Translate_List_Object.input.file, "city");
                layoutControlItem_country.Text = Utilities.translate(Translate_List_Object.input.file, "country");
                layoutControlItem_region.Text = Utilities.translate(Translate_List_Object.input.file, "region");
                layoutControlItem_tax_number.Text = Utilities.translate(Translate_List_Object.input.file, "tax_number");
                layoutControlItem_pobox.Text = Utilities.translate(Translate_List_Object.input.file, "pobox");




                ribbonPageGroup_operations.Text = Utilities.translate(Translate_List_Object.input.file, "operations");
                ribbonPageGroup_exit.Text = Utilities.translate(Translate_List_Object.input.file, "exit");


            }
            catch (Exception)
            {

            }

        }

        /// <summary>
        /// load_validation runs first so the rules and their translated error texts are in place
        /// before the user can press Save.
        /// </summary>
        private void EntryCategoryForm_Load(object sender, EventArgs e)
        {
            load_validation();
            translate_form();
            // Each editor gets the stored value with its whitespace trimmed, except company_name,
            // which is copied as is.
            if (edit_supplier.ID != 0)
            {
                textBox_contact_name.Text = edit_supplier.contact_name.Trim();
                textEdit_contact_number.Text = edit_supplier.contact_number.Trim();
                textEdit_email_address.Text = edit_supplier.email_address.Trim();
                textEdit_fax.Text = edit_supplier.fax.Trim();
                textEdit_phone_number.Text = edit_supplier.multiple_phone_number.Trim();
                textEdit_website.Text = edit_supplier.website.Trim();
                textEdit_company_name.Text = edit_supplier.company_name;
                textEdit_zip_code.Text = edit_supplier.zip_code.Trim();
                textEdit_city.Text = edit_supplier.city.Trim();
                textEdit_country.Text = edit_supplier.country.Trim();
                textEdit_region.Text = edit_supplier.region.Trim();
                // Writing the ID here makes save_supplier send the existing supplier's ID instead
                // of 0.
                label_supplier_id.Text = edit_supplier.ID.ToString();
                textEdit_tax_number.Text = edit_supplier.tax_number.ToString().Trim();
                textEdit_terms.Text = edit_supplier.terms.ToString().Trim();
                textEdit_pobox.Text = edit_supplier.pobox.ToString().Trim();
            }
            textBox_contact_name.Focus();
            load_icon();
        }

        public void load_icon()
        {
            // Builds the icon paths as the configured folder plus "\icon\" plus the file name held
            // in OBJECT.icon for each button.
            string icon_path = Config.Folder_path + "\\icon\\";

            barButtonItem_save.ImageUri.Uri = icon_path + OBJECT.icon._save;
            barButtonItem_save_close.ImageUri.Uri = icon_path + OBJECT.icon._save_close;
            barButtonItem_save_new.ImageUri.Uri = icon_path + OBJECT.icon._save_new;
            barButtonItem_exit.ImageUri.Uri = icon_path + OBJECT.icon._exit;

        }

        /// <summary>
        /// Both rules are IsNotBlank with Critical severity. dxValidationProvider1.Validate()
        /// returns false while either the contact name or the company name is blank, and the
        /// handlers that call it skip the save in that case.
        /// </summary>
        public void load_validation()
        {
            ConditionValidationRule notEmptyValidationRule = new ConditionValidationRule();
            notEmptyValidationRule.ConditionOperator = ConditionOperator.IsNotBlank;
            notEmptyValidationRule.ErrorText = Utilities.translate(Translate_List_Object.input.file, "entry_supplier_message_mandatory_contact_name");
            notEmptyValidationRule.ErrorType = ErrorType.Critical;
            dxValidationProvider1.SetValidationRule(textBox_contact_name, notEmptyValidationRule);

            ConditionValidationRule notEmptyValidationRule1 = new ConditionValidationRule();
            notEmptyValidationRule1.ConditionOperator = ConditionOperator.IsNotBlank;
            notEmptyValidationRule1.ErrorText = Utilities.translate(Translate_List_Object.input.file, "entry_supplier_message_mandatory_company");
            notEmptyValidationRule1.ErrorType = ErrorType.Critical;
            dxValidationProvider1.SetValidationRule(textEdit_company_name, notEmptyValidationRule1);
        }

        /// <summary>
        /// Builds a fresh Supplier from the trimmed editor texts and hands it to
        /// SupplierDB.save_supplier. It returns the positive result on success and 0 on any
        /// failure, so callers can test against 0.
        /// </summary>
        public long save_supplier()
        {
            OBJECT.Supplier _supp = new OBJECT.Supplier();
            _supp.contact_name = textBox_contact_name.Text.Trim();
            _supp.contact_number = textEdit_contact_number.Text.Trim();
            _supp.email_address = textEdit_email_address.Text.Trim();
            _supp.fax = textEdit_fax.Text.Trim();
            _supp.multiple_phone_number = textEdit_phone_number.Text.Trim();
            _supp.website = textEdit_website.Text.Trim();
            _supp.company_name = textEdit_company_name.Text.Trim();
            _supp.zip_code = textEdit_zip_code.Text.Trim();
            _supp.city = textEdit_city.Text.Trim();
            _supp.country = textEdit_country.Text.Trim();
            _supp.region = textEdit_region.Text.Trim();
            // Reads back the ID that Load or an earlier save put in the hidden label; it is "0"
            // for a new supplier.
            _supp.ID = Convert.ToInt64(label_supplier_id.Text.Trim());
            _supp.is_active = true;
            // Stores the current local date as text in day/month/four-digit-year form.
            _supp.date_added = DateTime.Now.ToString("dd/MM/yyyy");
            _supp.added_by = GlobalData.user.ID;
            _supp.tax_number = textEdit_tax_number.Text.Trim();
            _supp.pobox = textEdit_pobox.Text.Trim();
            // The terms editor is hidden on the layout, so its text is either empty (giving 0) or
            // comes from edit_supplier.terms. For example, "30" becomes 30. Text that is not a
            // whole number makes Convert.ToInt64 throw.
            _supp.terms =  Convert.ToInt64((textEdit_terms.Text.ToString() == "" ? "0" : textEdit_terms.Text));
            // New suppliers are sundry suppliers; an edited one keeps its type.
            _supp.type = edit_supplier.ID != 0 ? edit_supplier.type : 2;

            long result = SupplierDB.save_supplier(_supp);



            // A positive result is treated as the saved supplier's ID. -2 gets its own message
            // about a matching contact and company name, and any other value shows a generic
            // error.
            if (result > 0)
            {
                XtraMessageBox.Show(Utilities.translate(Translate_List_Object.input.file, "supplier_save_confirmation_message"), Utilities.translate(Translate_List_Object.input.file, "success_message_header"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return result;
            }
            else if (result == -2)
            {
                XtraMessageBox.Show(Utilities.translate(Translate_List_Object.input.file, "supplier_save_same_contact_company_name"), Utilities.translate(Translate_List_Object.input.file, "message_error_header"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return 0;
            }
            else
            {
                XtraMessageBox.Show(Utilities.translate(Translate_List_Object.input.file, "massege_error"), Utilities.translate(Translate_List_Object.input.file, "message_error_header"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return 0;
            }
        }

        /// <summary>
        /// Handles Save. The form stays open, and the returned ID goes into the hidden label, so
        /// pressing Save again sends that same ID instead of 0.
        /// </summary>
        private void barButtonItem_save_ItemClick(object sender, ItemClickEventArgs e)
        {
            bool result = dxValidationProvider1.Validate();
            if (result == true)
            {
                long add_category_result = save_supplier();
                if (add_category_result != 0)
                {
                    label_supplier_id.Text = add_category_result.ToString();
                }
            }
        }

        /// <summary>
        /// Unlike the other save buttons, this handler calls no validation. The ID it writes is
        /// overwritten at once by clear_data, and the editors are cleared whether or not the save
        /// succeeded. The designer hides this button.
        /// </summary>
        private void barButtonItem_save_new_ItemClick(object sender, ItemClickEventArgs e)
        {
            long add_category_result = save_supplier();
            label_supplier_id.Text = add_category_result.ToString();
            clear_data();
        }
        /// <summary>
        /// Setting the label back to "0" makes the next save_supplier call send ID 0.
        /// </summary>
        public void clear_data()
        {
            textBox_contact_name.Text = "";
            textEdit_contact_number.Text = "";
            textEdit_email_address.Text = "";
            textEdit_fax.Text = "";
            textEdit_phone_number.Text = "";
            textEdit_website.Text = "";
            textEdit_company_name.Text = "";
            textEdit_zip_code.Text = "";
            textEdit_city.Text = "";
            textEdit_country.Text = "";
            textEdit_region.Text = "";
            label_supplier_id.Text = "0";
            textEdit_tax_number.Text = "";
            textEdit_terms.Text = "";
            textEdit_pobox.Text = "";

        }

        /// <summary>
        /// KeyPreview is on, so an Enter pressed in any editor reaches this handler and is turned
        /// into a Tab, which moves focus to the next control.
        /// </summary>
        private void EntryCategoryForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// Closes the form without saving or validating.
        /// </summary>
        private void barButtonItem_exit_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }
    }
}
