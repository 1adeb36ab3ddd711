/*
 * A WinForms ribbon dialog for creating or editing one user record. On Load it translates its
 * captions, adds a rule that the password must not be blank, fills the role combo from the level
 * table and, when edit_user has a non-zero ID, copies that user into the editors. Every save
 * button runs the validation provider and then save_user, which builds a User from the editors and
 * hands it to UserDB.save_user. A hidden label holds the current record ID as text. save_user
 * reads it, and each successful save writes the returned ID back, so a second Save targets the
 * same record instead of inserting again.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using Object_Json_File = WELTETOR.OBJECT.Object_Json_File;


namespace WELTETOR.GUI
{
    public partial class EntryUSerForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Read only during Load: an ID of 0 leaves the editors empty for a new user, and any other
        /// ID fills them from this object, so it must be set before the form loads.
        /// </summary>
        public OBJECT.Object_Tables_DB.User edit_user = new OBJECT.Object_Tables_DB.User();
        private object userdb;
        /// <summary>
        /// Replaced in Load by the full level list from the database. The role combo holds these
        /// same Level instances, and the edit path matches against them by ID.
        /// </summary>
        private List<OBJECT.Level> list_level = new List<OBJECT.Level>();

        public EntryUSerForm()
        {
            InitializeComponent();
            
        }
        /// <summary>
        /// Registers one Critical rule: the password editor may not be blank.
        /// dxValidationProvider1.Validate() then returns false for an empty password, and every
        /// save handler skips save_user.
        /// </summary>
        public void load_validation()
        {
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule con_password = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            con_password.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            con_password.ErrorText = WELTETOR.OBJECT.Utilities.translate(WELTETOR.OBJECT.Object_Json_File.Translate_List_Object.input.file, "entry_user_message_mandatory_password");
            con_password.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            dxValidationProvider1.SetValidationRule(textEdit_Password, con_password);


        }



        /// <summary>
        /// Save &amp; Close: closes the form only when save_user returns a positive ID. A duplicate
        /// (-2) or any failure (0) keeps the dialog open with the user's input intact.
        /// </summary>
        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            bool valid = dxValidationProvider1.Validate();
            if (valid)
            {
                long result = save_user();
                if (result > 0)
                {
                    label_user_id.Text = result.ToString();
                    this.Close();
                }
            }
        }


        public void load_icon()
        {
            // Icon file names are appended to the configured folder plus an "icon" subfolder, so
            // the files must sit there under those names.
            string Icons_folder_path = OBJECT.Config.Folder_path + "\\icon\\";
            barButtonItem_save.ImageUri.Uri = Icons_folder_path + OBJECT.icon._save;
            barButtonItem_save_close.ImageUri.Uri = Icons_folder_path + OBJECT.icon._save_close;
            barButtonItem_save_new.ImageUri.Uri = Icons_folder_path + OBJECT.icon._save_new;
            barButtonItem_exit.ImageUri.Uri = Icons_folder_path + OBJECT.icon._exit;
        }
        /// <summary>
        /// Adds items to the combo without clearing it first, so it must run after list_level is
        /// loaded and only once per form instance.
        /// </summary>
        public void load_roles()
        {
            foreach (OBJECT.Level item in list_level)
            {
                comboBoxEdit_role.Properties.Items.Add(item);
            }
        }
        public void translate_form()
        {
            // If any lookup throws, the remaining captions keep their designer text and the error
            // is discarded.
            try
            {
                this.Text = WELTETOR.OBJECT.Utilities.translate(WELTETOR.OBJECT.Object_Json_File.Translate_List_Object.input.file, "entry_user_name");
                barButtonItem_save.Caption = WELTETOR.OBJECT.Utilities.translate(WELTETOR.OBJECT.Object_Json_File.Translate_List_Object.input.file, "save");
                barButtonItem_save_close.Caption = WELTETOR.OBJECT.Utilities.translate(WELTETOR.OBJECT.Object_Json_File.Translate_List_Object.input.file, "save_close");
                barButtonItem_exit.Caption = WELTETOR.OBJECT.Utilities.translate(WELTETOR.OBJECT.Object_Json_File.Translate_List_Object.input.file, "exit");
                layoutControlItem_user_code.Text = WELTETOR.OBJECT.Utilities.translate(WELTETOR.OBJECT.Object_Json_File.Translate_List_Object.input.file, "user_code");
                layoutControlItem_user_name.Text = WELTETOR.OBJECT.Utilities.translate(WELTETOR.OBJECT.Object_Json_File.Translate_List_Object.input.file, "user_name");
                layoutControlItem_password.Text = WELTETOR.OBJECT.Utilities.translate(WELTETOR.OBJECT.Object_Json_File.Translate_List_Object.input.file, "password");
                layoutControlItem_phone.Text = WELTETOR.OBJECT.Utilities.translate(WELTETOR.OBJECT.Object_Json_File.Translate_List_Object.input.file, "phone");
                layoutControlItem_mobiler.Text = WELTETOR.OBJECT.Utilities.translate(WELTETOR.OBJECT.Object_Json_File.Translate_List_Object.input.file, "mobile");
                layoutControlItem_address.Text = WELTETOR.OBJECT.Utilities.translate(WELTETOR.OBJECT.Object_Json_File.Translate_List_Object.input.file, "address");
                layoutControlItem_region.Text = WELTETOR.OBJECT.Utilities.translate(WELTETOR.OBJECT.Object_Json_File.Translate_List_Object.input.file, "region");
                layoutControlItem_role.Text = WELTETOR.OBJECT.Utilities.translate(WELTETOR.OBJECT.Object_Json_File.Translate_List_Object.input.file, "role");
                checkBox_is_active.Text = WELTETOR.OBJECT.Utilities.translate(WELTETOR.OBJECT.Object_Json_File.Translate_List_Object.input.file, "is_active");
                layoutControlItem_country.Text = WELTETOR.OBJECT.Utilities.translate(WELTETOR.OBJECT.Object_Json_File.Translate_List_Object.input.file, "country");
                layoutControlItem_email.Text = WELTETOR.OBJECT.Utilities.translate(WELTETOR.OBJECT.Object_Json_File.Translate_List_Object.input.file, "email");
                ribbonPageGroup_operations.Text = WELTETOR.OBJECT.Utilities.translate(WELTETOR.OBJECT.Object_Json_File.Translate_List_Object.input.file, "operations");
                ribbonPageGroup_exit.Text = WELTETOR.OBJECT.Utilities.translate(WELTETOR.OBJECT.Object_Json_File.Translate_List_Object.input.file, "exit");
            }
            catch (Exception error)
            {

            }
        }

        /// <summary>
        /// Order matters here: list_level must be fetched before load_roles, and the role combo
        /// must be filled before the edit path selects a role from it. Any exception in the outer
        /// try is swallowed. For example, a null string field on edit_user makes Trim throw, and
        /// the editors after it are silently left empty.
        /// </summary>
        private void EntryUSerForm_Load(object sender, EventArgs e)
        {
            try
            {
                translate_form();
                load_validation();
                list_level = WELTETOR.DB.LevelDB.get_all_level();
                // New users default to active; the edit branch below overwrites this with the
                // stored flag.
                checkBox_is_active.Checked = true;
                load_icon();
                load_roles();
                if (edit_user.ID!=0)
                {
                    textEdit_country.Text = edit_user.country.ToString();
                    textEdit_email.Text = edit_user.email_address.Trim();
                    textEdit_phone.Text = edit_user.phone.Trim();
                    textBox_user_code.Text = edit_user.user_code.Trim();
                    textEdit_region.Text = edit_user.region.Trim();
                    textEdit_mobile.Text = edit_user.mobile.Trim();
                    textEdit_user_name.Text = edit_user.user_name.Trim() ;
                    // Copies the existing ID into the hidden label so that save_user updates this
                    // record rather than creating a new one.
                    label_user_id.Text = edit_user.ID.ToString().Trim();
                    textEdit_Password.Text = edit_user.password.Trim();
                    checkBox_is_active.Checked = edit_user.is_active;
                    try
                    {
                        // A role of 0 leaves the combo unselected. Otherwise Find returns the
                        // Level with a matching ID, or null when none exists, which also leaves
                        // nothing selected.
                        if (edit_user.role!=0)
                        {
                            comboBoxEdit_role.SelectedItem=list_level.Find(x => x.ID == edit_user.role);
                        }
                    }
                    catch (Exception error)
                    {
                    
                    }
                    textEdit_address.Text = edit_user.address.Trim();
                }
                // Puts the cursor in the first field, User Code, whether the user is new or being
                // edited.
                textBox_user_code.Focus();
            }
            catch (Exception error)
            {

            }
        }


        /// <summary>
        /// Returns the saved record's ID (greater than 0) on success, -2 when the database reports
        /// a duplicate user, and 0 for every other failure. Each outcome shows its own translated
        /// message box before returning, so callers only decide what to do with the form.
        /// </summary>
        public Int64 save_user()
        {
            try
            {
                OBJECT.Object_Tables_DB.User m_user = new OBJECT.Object_Tables_DB.User();
                // Parses the hidden label. Non-numeric text throws, lands in the outer catch, and
                // returns 0 with the generic error message.
                m_user.ID = Convert.ToInt64(label_user_id.Text);
                m_user.user_code = textBox_user_code.Text.Trim();
                m_user.user_name = textEdit_user_name.Text.Trim();
                // The password is trimmed like every other field, so leading and trailing spaces
                // are never stored.
                m_user.password = textEdit_Password.Text.Trim();
                m_user.country = textEdit_country.Text.Trim();
                m_user.region = textEdit_region.Text.Trim();
                m_user.phone = textEdit_phone.Text.Trim();
                m_user.mobile =textEdit_mobile.Text.Trim();
                m_user.email_address = textEdit_email.Text.Trim();
                // A role is required. With no value in the combo, or with a SelectedItem that is
                // not a Level, the cast or the ID read throws, and the method shows the
                // select-role message and returns 0 without touching the database.
                if(comboBoxEdit_role.EditValue!=null)
                {
                    try
                    {
                        m_user.role = ((OBJECT.Level)comboBoxEdit_role.SelectedItem).ID;
                    }
                    catch (Exception error)
                    {
                        XtraMessageBox.Show(OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "entery_user_select_role_message"), OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "message_error_header"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        return 0;
                    }
                   
                }
                else
                {
                    XtraMessageBox.Show(OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "entery_user_select_role_message"), OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "message_error_header"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    return 0;
                }
                m_user.is_active = checkBox_is_active.Checked;
                m_user.address = textEdit_address.Text.Trim();
                // The "/" in this custom format is replaced by the current culture's date
                // separator, so the stored text follows the machine's regional settings.
                m_user.date_added = DateTime.Now.ToString("dd/MM/yyyy");
                // The result codes checked below (positive ID, -2, anything else) are the contract
                // with UserDB.save_user.
                Int64 result = DB.UserDB.save_user(m_user);
                if (result>0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(WELTETOR.OBJECT.Utilities.translate(WELTETOR.OBJECT.Object_Json_File.Translate_List_Object.input.file, "entry_user_save_confirmation_message"), WELTETOR.OBJECT.Utilities.translate(WELTETOR.OBJECT.Object_Json_File.Translate_List_Object.input.file, "success_message_header"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);

                    return result;
                }
                else
                {
                    if (result==-2)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(WELTETOR.OBJECT.Utilities.translate(WELTETOR.OBJECT.Object_Json_File.Translate_List_Object.input.file, "entry_user_error_duplicate_user_message"), WELTETOR.OBJECT.Utilities.translate(WELTETOR.OBJECT.Object_Json_File.Translate_List_Object.input.file, "message_error_header"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        return -2;
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(WELTETOR.OBJECT.Utilities.translate(WELTETOR.OBJECT.Object_Json_File.Translate_List_Object.input.file, "massege_error"), WELTETOR.OBJECT.Utilities.translate(WELTETOR.OBJECT.Object_Json_File.Translate_List_Object.input.file, "message_error_header"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        return 0;
                    }
                    
                }
            }
            catch (Exception error)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(WELTETOR.OBJECT.Utilities.translate(WELTETOR.OBJECT.Object_Json_File.Translate_List_Object.input.file, "massege_error"), WELTETOR.OBJECT.Utilities.translate(WELTETOR.OBJECT.Object_Json_File.Translate_List_Object.input.file, "message_error_header"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return 0;
            }
        }

        /// <summary>
        /// Plain Save: keeps the form open and, on success, stores the returned ID so that later
        /// saves from this form update the same record.
        /// </summary>
        private void barButtonItem_save_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            bool valid = dxValidationProvider1.Validate();
            if (valid)
            {
                 Int64 result = save_user();
                if (result>0)
                {
                    label_user_id.Text = result.ToString();
                }
               
               
            }
        }

        /// <summary>
        /// Save &amp; New: the button is set to Never visibility in the designer, so this handler
        /// runs only if that setting is changed. On success it stores the ID and then resets the
        /// form for another entry.
        /// </summary>
        private void barButtonItem_save_new_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            bool valid = dxValidationProvider1.Validate();
            if (valid)
            {
                Int64 result = save_user();
                if (result > 0)
                {
                    label_user_id.Text = result.ToString();
                    clear_data();
                }
            }
        }
        /// <summary>
        /// Resets the editors to the state of a fresh new-user form: the ID label back to "0",
        /// active checked and no role selected, so the next save_user builds a user with ID 0.
        /// </summary>
        public void clear_data()
        {
            textEdit_country.Text = "";
            textEdit_email.Text = "";
            textEdit_phone.Text = "";
            textBox_user_code.Text = "";
            textEdit_region.Text = "";
            textEdit_mobile.Text = "";
            textEdit_user_name.Text = "";
            label_user_id.Text = "0";
            textEdit_Password.Text = "";

            checkBox_is_active.Checked = true;
            
            comboBoxEdit_role.SelectedIndex = -1;
        }

        /// <summary>
        /// The form's KeyPreview is on, so this handler sees keys before the focused editor. Enter
        /// is turned into Tab to move focus to the next field in tab order.
        /// </summary>
        private void EntryUSerForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode==System.Windows.Forms.Keys.Return)
            {
                System.Windows.Forms.SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// Closes without running validation or saving, so unsaved edits are lost.
        /// </summary>
        private void barButtonItem_exit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        private void ribbon_Click(object sender, EventArgs e)
        {

        }
    }
}
