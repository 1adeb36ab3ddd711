/*
 * Edits the single company record and a few app-wide settings. On load, the form translates its
 * captions and fills the currency and language lists from the database. It shows the toner unit
 * combo only to user ID 500 or to users holding the "update_base_uom_toner" right, then copies the
 * stored company into the editors. Saving writes the company row and the toner unit parameter,
 * then writes the chosen language into the exe config and restarts the program when that language
 * differs from the one at open. The signature image is copied into a folder when picked, and only
 * its path is stored on save.
 */
using DevExpress.LookAndFeel;
using DevExpress.UserSkins;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Helpers;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.Gallery;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Object_Json_File = WELTETOR.OBJECT.Object_Json_File;

namespace WELTETOR.GUI
{
    public partial class CompanyForm : RibbonForm
    {
        /// <summary>
        /// Filled by laod_currency; load_company_data picks the selected currency by ID from this
        /// list, so it must be filled first.
        /// </summary>
        List<OBJECT.currency> list_currency = new List<OBJECT.currency>();
        List<OBJECT.Object_Tables_DB.languages> list_lan = new List<OBJECT.Object_Tables_DB.languages>();
        /// <summary>
        /// Path written into company.signature on save; it is set either by a successful signature
        /// load or by the file picker, and stays "" when neither has happened.
        /// </summary>
        string path_signature = "";
        /// <summary>
        /// Language code from the config when the form opened; save compares the chosen code
        /// against it to decide whether to restart.
        /// </summary>
        string old_lang = "";
        public CompanyForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each caption is looked up by key in the loaded translation file; an exception stops at
        /// the failing line, so later captions keep their designer text.
        /// </summary>
        public void translate_form()
        {
            try
            {
                this.Text = OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "companyForm");
                barButtonItem_exit.Caption = OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "exit");
                barButtonItem_save.Caption = OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "save");
                layoutControlItem_signature.Text = OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "signature");
                layoutControlItem_name.Text = OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "general_setup_company_name");
                layoutControlItem_address.Text = OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "general_setup_company_address");
                layoutControlItem_currencey.Text = OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "general_setup_company_currencey");
                layoutControlItem_email.Text = OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "general_setup_company_email");
                layoutControlItem_phone.Text = OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "general_setup_company_phone");
                layoutControlItem_mobile.Text = OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "general_setup_company_mobile");
                layoutControlItem_uom.Text = OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "general_setup_uom_toner");
                ribbonPageGroup_operations.Text = OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "operations");
                layoutControlItem_Language.Text = OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "language");
                ribbonPageGroup_operations.Text = OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "operations");
                ribbonPageGroup_exit.Text = OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "exit");

            }
            catch (Exception)
            {
            }
        }

        private void CompanyForm_Load(object sender, EventArgs e)
        {
            // Captured before anything else, so it holds the config language as it was when the
            // form opened.
            old_lang = OBJECT.Config.language;
            translate_form();
            load_icon();
            load_languages();
            // User ID 500 gets the skin gallery and the unit combo unconditionally. Every other
            // user loses the skin group and gets the unit combo only through the access right
            // below.
            if (OBJECT.GlobalData.user.ID == 500)
            {
                OfficeSkins.Register();
                BonusSkins.Register();
                SkinHelper.InitSkinGallery(skinRibbonGalleryBarItem_skin);
                string SkinGroupCaption = "Standard Skins";
                // Added in this order on purpose: index 0 is Liter and 1 is Quarts, and save
                // stores SelectedIndex + 1, so Liter is 1 and Quarts is 2, matching
                // load_company_data, which reads 2 as Quarts.
                comboBox_uom.Items.Add("Liter");
                comboBox_uom.Items.Add("Quarts");
                layoutControlItem_uom.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
            {
                ribbonPageGroup3.Visible = false;
                // Find returns null when no assignment has this code; the combo then stays empty
                // and hidden.
                OBJECT.access_rights_assignment find_1 = OBJECT.GlobalData.list_access_right.Find(x => x.access_rights_code == "update_base_uom_toner");
                if (find_1 != null)
                {
                    comboBox_uom.Items.Add("Liter");
                    comboBox_uom.Items.Add("Quarts");
                    layoutControlItem_uom.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
            }




            // Both the currency and language lists are filled before this point, because
            // load_company_data selects items out of them.
            laod_currency();
            load_company_data();
        }

        /// <summary>
        /// Removes the first gallery group whose caption equals skinGroup exactly; First throws
        /// InvalidOperationException when no group matches.
        /// </summary>
        void RemoveSkinGroups(string skinGroup)
        {
            skinRibbonGalleryBarItem_skin.Gallery.Groups.Remove(
                skinRibbonGalleryBarItem_skin.Gallery.Groups.OfType<GalleryItemGroup>().
                First(x => string.Equals(x.Caption, skinGroup)));
        }

        public void laod_currency()
        {
            // The list is replaced, but the combo items are appended to whatever the combo already
            // holds.
            list_currency = DB.currencyDB.get_all_currency();
            foreach (OBJECT.currency _obj in list_currency)
                comboBoxEdit_currency.Properties.Items.Add(_obj);

        }
        public void load_icon()
        {
            // For a folder "C:\App" this gives "C:\App\icon\" followed by each icon's file name.
            string _path = OBJECT.Config.Folder_path + "\\icon\\";
            barButtonItem_save.ImageUri.Uri = _path + OBJECT.icon._save;
            barButtonItem_exit.ImageUri.Uri = _path + OBJECT.icon._exit;
        }
        public void load_languages()
        {
            list_lan = DB.languages_DB.get_all_languages();
            foreach (OBJECT.Object_Tables_DB.languages _obj in list_lan)
                comboBoxEdit_languages.Properties.Items.Add(_obj);
        }
        private void ribbon_Click(object sender, EventArgs e)
        {

        }

        private void CompanyForm_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        public void load_company_data()
        {
            // This part runs outside any try, so a failure reading or using the company record
            // propagates to the caller.
            OBJECT.Company company = DB.CompanyDB.get_data();

            textEdit_address.Text = company.address;
            textEdit_name.Text = company.name;
            textEdit_email.Text = company.email;
            textEdit_phone.Text = company.phone;
            textEdit_mobile.Text = company.mobile;


            try
            {
                // Find returns null when no currency has the stored ID, which leaves the combo
                // with no selection.
                comboBoxEdit_currency.SelectedItem = list_currency.Find(x => x.ID == (long)company.currency);


            }
            catch (Exception)
            {
            }
            try
            {
                // The global parameter with ID 1 holds the toner unit: value 2 shows Quarts and
                // anything else shows Liter. If the parameter is missing, .value throws and the
                // combo is left unchanged.
                OBJECT.Global_params global_Params = OBJECT.GlobalData.list_params.Find(x => x.ID == 1);
                if (global_Params.value == 2)
                {
                    // Setting Text on a WinForms ComboBox selects the matching item, which fixes
                    // SelectedIndex for save. When the items were never added, SelectedIndex stays
                    // -1.
                    comboBox_uom.Text = "Quarts";

                }
                else
                {
                    comboBox_uom.Text = "Liter";
                }

            }
            catch (Exception)
            {
            }

            try
            {
                // Reading throws on an empty or missing path. path_signature is then left
                // unchanged, so a save keeps whatever path was last loaded or picked.
                pictureEdit_signature.Image = Image.FromStream(System.IO.File.OpenRead(company.signature));
                path_signature = company.signature;
            }
            catch (Exception)
            {
            }
            try
            {

                // Selects the language whose code equals the current config language; no match
                // leaves the combo empty.
                comboBoxEdit_languages.SelectedItem = list_lan.Find(x => x.code == OBJECT.Config.language);

            }
            catch (Exception)
            {
            }


            // The global company data is refreshed by a second read, after the editors are filled.
            OBJECT.GlobalData.company_data = DB.CompanyDB.get_data();
        }

        private void barButtonItem_save_ItemClick(object sender, ItemClickEventArgs e)
        {

            try
            {
                OBJECT.Company company = new OBJECT.Company();

                company.address = textEdit_address.Text;
                company.mobile = textEdit_mobile.Text;
                company.email = textEdit_email.Text;
                company.name = textEdit_name.Text;
                company.phone = textEdit_phone.Text;
                // The signature comes from the stored path, not from the image shown in the
                // picture control.
                company.signature = path_signature;
                try
                {
                    // With no selection, EditValue is null and reading .ID throws; typed text that
                    // is not a currency object fails the cast. Both cases fall back to currency 0.
                    company.currency = ((OBJECT.currency)comboBoxEdit_currency.EditValue).ID;

                }
                catch (Exception)
                {
                    company.currency = 0;
                }

                long _save = DB.CompanyDB.save_company(company);
                // Example: Quarts at index 1 stores 2. SelectedIndex is -1 when nothing is chosen
                // or the combo was never filled, so the parameter is not written.
                int save_params = comboBox_uom.SelectedIndex >= 0 ? DB.Global_paramsDB.set_uom_toner(comboBox_uom.SelectedIndex + 1) : 0;

                // Reloaded so that load_company_data at the end reads the new unit value.
                OBJECT.GlobalData.list_params = DB.Global_paramsDB.get_all_global_param();
                if (_save > 0)
                    XtraMessageBox.Show(OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "general_setup_save_confirmation_message"), OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "success_message_header"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                else
                    XtraMessageBox.Show(OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "massege_error"), OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "message_error_header"), MessageBoxButtons.OK, MessageBoxIcon.Stop);

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "massege_error") + "\n" + ex.Message, OBJECT.Utilities.translate(OBJECT.Object_Json_File.Translate_List_Object.input.file, "message_error_header"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            try
            {

                // A null EditValue throws here and lands in the language error message below; the
                // company save above has already happened by then.
                if (comboBoxEdit_languages.EditValue.ToString() != "")
                {
                    Configuration configuration = ConfigurationManager.OpenExeConfiguration
                        (Application.ExecutablePath);
                    // Remove followed by Add replaces the key whether or not it already existed.
                    configuration.AppSettings.Settings.Remove("language");
                    configuration.AppSettings.Settings.Add("language", ((OBJECT.Object_Tables_DB.languages)comboBoxEdit_languages.SelectedItem).code);


                    configuration.Save(ConfigurationSaveMode.Modified);
                    // The new process starts with no arguments, and Environment.Exit ends this one
                    // at once, so the reload below is skipped on a language change.
                    if (old_lang != ((OBJECT.Object_Tables_DB.languages)comboBoxEdit_languages.SelectedItem).code)
                    {
                        // Start the child process.
                        Process p = new Process();
                        p.StartInfo.FileName = Application.ExecutablePath;
                        p.StartInfo.Arguments = "";
                        p.Start();
                        Environment.Exit(0);
                    }

                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An Error Occured While Saving Language!\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Re-reads the company from the database so the editors show what was actually stored.
            load_company_data();
        }


        private void textEdit_mobile_KeyDown(object sender, KeyEventArgs e)
        {
          
        }

        private void CompanyForm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees Enter before the focused editor and turns it into
            // a Tab to move to the next field.
            if (e.KeyCode == Keys.Enter)
            {
                SendKeys.Send("{TAB}");
            }

        }

        private void barButtonItem_exit_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }

        private void CompanyForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                string last_skin_name = UserLookAndFeel.Default.SkinName;
                var configuration = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                // The indexer yields null when the ApplicationSkinName key is absent; the
                // exception is swallowed and the skin is not saved.
                configuration.AppSettings.Settings["ApplicationSkinName"].Value = UserLookAndFeel.Default.SkinName;
                configuration.Save(ConfigurationSaveMode.Modified);
                // Refreshing the section makes later ConfigurationManager.AppSettings reads return
                // the value just written.
                ConfigurationManager.RefreshSection("appSettings");
            }
            catch (Exception)
            {
            }

        }

        private void pictureEdit_signature_Click(object sender, EventArgs e)
        {
            try
            {
                string filename = "";
                using (OpenFileDialog fdlg = openFileDialog1)
                {


                    openFileDialog1.Filter =
                                "Image files (*.jpg, *.jpeg, *.jpe, *.jfif, *.png) | *.jpg; *.jpeg; *.jpe; *.jfif; *.png";
                    openFileDialog1.FilterIndex = 2;
                    openFileDialog1.RestoreDirectory = true;


                    if (openFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        filename = openFileDialog1.FileName;
                        Image img = Image.FromFile(openFileDialog1.FileName);
                        Random rng = new Random();
                        // The name is the date as ddMMyyyy (8 digits), then a random number from
                        // 1000 to 9998 (Next excludes 9999), then the picked file's name. For
                        // example, "sig.png" becomes 12 digits followed by "sig.png".
                        path_signature = OBJECT.Config.Folder_path + "\\signature\\" + DateTime.Now.ToString("ddMMyyyy") + rng.Next(1000, 9999).ToString() + System.IO.Path.GetFileName(filename);
                        // Save the image.
                        System.IO.Directory.CreateDirectory(OBJECT.Config.Folder_path + "\\signature");
                        // The copy keeps the image's original raw format; the database receives
                        // the new path only on the next save.
                        using (System.IO.Stream file = System.IO.File.Create(path_signature)) img.Save(file, img.RawFormat);
                        pictureEdit_signature.Image = img;
                    }

                }
            }
            catch (Exception)
            {
            }
        }

        private void pictureEdit_signature_EditValueChanged(object sender, EventArgs e)
        {

        }
    }
}
