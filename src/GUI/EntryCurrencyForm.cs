/*
 * Adds or edits one currency record, made of a description and a symbol. On load the form
 * translates its captions, registers not-blank rules on both text fields, sets the icon paths and,
 * when edit_currency carries a nonzero ID, fills the fields from it. The hidden label
 * label_currency_id holds the record ID as text, and save_currency reads the ID from it. The save,
 * save-and-close and save-and-new handlers all run the validation provider first and call
 * save_currency only when it passes. They then write a nonzero result back to the label before
 * staying open, closing or clearing.
 */
using System;

using System.Windows.Forms;
using WELTETOR.OBJECT;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using WELTETOR.DB;
using Object_Json_File = WELTETOR.OBJECT.Object_Json_File;

namespace WELTETOR.GUI
{
    public partial class EntryCurrencyForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        public EntryCurrencyForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Save &amp; Close handler. The form closes only when save_currency returns nonzero, so
        /// after a duplicate or failed save it stays open with the user's input intact.
        /// </summary>
        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            bool validate = dxValidationProvider1.Validate(); //Menampilkan error pada control jika tidak sesuai dengan validasi
            if (validate)
            {
                long hasil = save_currency();
                if (hasil != 0)
                {
                    label_currency_id.Text = hasil.ToString();
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Each caption is looked up by key in the loaded translation file. If any lookup throws,
        /// the catch ignores it, and that caption and every one after it keep their previous text.
        /// </summary>
        public void translate_form()
        {
            try
            {
                this.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "entry_currency_name");
                layoutControlItem10_description.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "description");
                barButtonItem_exit.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "exit");
                barButtonItem_save_close.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "save_close");
                barButtonItem_save.Caption = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "save");
                layoutControlItem_symbol.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "symbol");

                ribbonPageGroup_operations.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "operations");
                ribbonPageGroup_operations.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "operations");
                ribbonPageGroup_exit.Text = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "exit");
            }
            catch (Exception)
            {
            }
        }

        private object userdb;
        /// <summary>
        /// The rules are registered here, before the user can leave the description field or press
        /// a save button, because both of those call Validate. An ID of 0 means a new record: the
        /// fields stay empty and the label keeps its "0".
        /// </summary>
        private void EntryCategoryForm_Load(object sender, EventArgs e)
        {
            translate_form();
            load_validation();
            load_icon();

            if (edit_currency.ID != 0)
            {
                label_currency_id.Text = edit_currency.ID.ToString();

                textBox_description.Text = edit_currency.description.Trim();
                textEdit_symbol.Text = edit_currency.symbol;
            }

            textBox_description.Focus();
        }

        public void load_icon()
        {
            // Each image URI is the application folder, then an "icon" subfolder, then the file
            // name from the icon class, joined by plain string concatenation.
            string p = Config.Folder_path + "\\icon\\";
            barButtonItem_save.ImageUri.Uri = p + icon._save;
            barButtonItem_save_close.ImageUri.Uri = p + icon._save_close;
            barButtonItem_save_new.ImageUri.Uri = p + icon._save_new;
            barButtonItem_exit.ImageUri.Uri = p + icon._exit;
        }

        /// <summary>
        /// Builds a currency from the form: the ID is parsed from the hidden label, so "0" becomes
        /// 0. Description and symbol are trimmed, the added-by user comes from GlobalData and the
        /// record is marked active. Callers only ever get back a positive ID or 0.
        /// </summary>
        public long save_currency()
        {
            currency newCurrency = new currency()
            {
                ID = Convert.ToInt64(label_currency_id.Text),
                description = textBox_description.Text.Trim(),
                symbol = textEdit_symbol.Text.Trim(),
                date_added = DateTime.Now.ToString("dd/MM/yyyy"),
                added_by = GlobalData.user.ID,
                is_active = true
            };

            // The result is mapped in three ways. A value above 0 counts as success and is
            // returned. The value -2 shows the duplicate-currency message and returns 0. Any other
            // value, such as 0 or -1, shows the generic error and also returns 0.
            long hasil = currencyDB.save_currency(newCurrency);
            if (hasil > 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "currencies_save_confirmation_message"), Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "success_message_header"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return hasil;
            }
            else if (hasil == -2)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "entry_currency_error_duplicate_currency_message"), Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "message_error_header"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return 0;
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "massege_error"), Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "message_error_header"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return 0;
            }
        }

        private void barButtonItem_save_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            bool validate = dxValidationProvider1.Validate(); //Menampilkan error pada control jika tidak sesuai dengan validasi
            if (validate)
            {
                // The returned ID is written back into the hidden label, so the next save of this
                // form updates the same record; a failed save leaves the label as it was.
                long hasil = save_currency();
                if (hasil != 0)
                    label_currency_id.Text = hasil.ToString();
            }
        }

        private void barButtonItem_save_new_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            bool validate = dxValidationProvider1.Validate(); //Menampilkan error pada control jika tidak sesuai dengan validasi
            if (validate)
            {
                long hasil = save_currency();
                // Clearing resets the ID to "0" so the next entry is treated as new, not as an
                // edit of the one just saved; a refused save keeps the input and the ID.
                if (hasil != 0)
                {
                    label_currency_id.Text = hasil.ToString();
                    clear_data();
                }
            }
        }

        public void clear_data()
        {
            textBox_description.Text = "";
            textEdit_symbol.Text = "";
            label_currency_id.Text = "0";
        }

        /// <summary>
        /// KeyPreview is set on the form, so this handler sees keys before the focused editor does.
        /// Pressing Enter then sends a Tab, which moves focus to the next field in tab order,
        /// description (TabIndex 1) then symbol (TabIndex 2).
        /// </summary>
        private void EntryCategoryForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{TAB}");
            }
        }
        private void barButtonItem_exit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }
        public void load_validation()
        {
            // IsNotBlank fails for empty or whitespace-only text. With the Critical error type, a
            // blank field makes Validate return false, which blocks every save handler.
            ConditionValidationRule NotEmptyRuleR = new ConditionValidationRule(); //Condition Empty
            NotEmptyRuleR.ErrorText = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "currencies_mandatory_description");
            NotEmptyRuleR.ErrorType = ErrorType.Critical;
            NotEmptyRuleR.ConditionOperator = ConditionOperator.IsNotBlank;
            dxValidationProvider1.SetValidationRule(textBox_description, NotEmptyRuleR);

            // This is the same kind of rule as the one above, for the symbol field, with its own
            // translated message.
            ConditionValidationRule NotEmptyRuleR1 = new ConditionValidationRule(); //Condition Empty
            NotEmptyRuleR1.ErrorText = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "currencies_mandatory_symbol");
            NotEmptyRuleR1.ErrorType = ErrorType.Critical;
            NotEmptyRuleR1.ConditionOperator = ConditionOperator.IsNotBlank;
            dxValidationProvider1.SetValidationRule(textEdit_symbol, NotEmptyRuleR1);
        }
        /// <summary>
        /// Validate checks every control that has a rule. Leaving the description field can
        /// therefore also flag an empty symbol that the user has not reached yet.
        /// </summary>
        private void textBox_description_Leave(object sender, EventArgs e)
        {
            dxValidationProvider1.Validate();
        }

        private void ribbon_Click(object sender, EventArgs e)
        {

        }
    }
}
