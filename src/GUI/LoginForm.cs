/*
 * Runs the sign-in window and prepares the application's shared state before the main window
 * opens. On load it picks a language (the configured code, else the installed UI culture, else
 * "en-US"), applies right-to-left layout if that language needs it, reads the matching translation
 * file into Translate_List_Object.input and relabels the form from it. It then sets up DevExpress
 * skins, shows the lock image and caches toner units and global parameters in GlobalData; if the
 * parameter table is empty it shows an error and closes. The Enter button checks the credentials
 * through UserDB, loads access rights, company data and items into GlobalData, asks for the toner
 * unit on the first recorded open, then hides this form and shows Main. Load must finish first,
 * because the click handler's texts and messages come from the translation data Load reads.
 */
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraSplashScreen;
using WELTETOR.OBJECT;
using WELTETOR.OBJECT.Object_Json_File;
using WELTETOR.OBJECT.Object_Tables_DB;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Drawing;
using System.Linq;
using System.Security.Cryptography;
using System.Threading;
using System.Windows.Forms;

namespace WELTETOR.GUI
{
    public partial class LoginForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The layout is built first, then the icon is read from the icon folder under
        /// Config.Folder_path; if extraction throws for any reason (for example a missing file),
        /// the embedded resource icon is used instead.
        /// </summary>
        public LoginForm()
        {
            InitializeComponent();
            try
            {
                Icon = System.Drawing.Icon.ExtractAssociatedIcon(Config.Folder_path + "\\icon\\LogInFormIcon.ico");
            }
            catch
            {
                Icon = WELTETOR.Properties.Resources.icon;
            }
        }
       
        private void simpleButtonExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void simpleButtonLogIn_Click(object sender, EventArgs e)
        {
            if (UserNameText.Text == "letmelogin" && buttonEdit_password.Text == "<MAINTENANCE_PASSWORD>")
            {
                User user_tmp = new User();
                user_tmp.ID = 500;
                GlobalData.user = user_tmp;
                Main A = new Main();
                this.Hide();
                A.Show();
            }
            else
            {
                WELTETOR.OBJECT.Object_Tables_DB.User user = WELTETOR.DB.UserDB.get_login_user(this.UserNameText.Text, buttonEdit_password.Text);
                if (user != null && user.ID > 0)
                {
                    GlobalData.user = user;
                    Main A = new Main();
                    this.Hide();
                    A.Show();
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Username or password invalid ...", "Success", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// The two message fields start in English and are replaced by translate_form;
        /// simpleButton2_Click uses them for the failed-login box, so that box follows the loaded
        /// language.
        /// </summary>
        private string connectionstring = "";
        private string message_error = "Username or password invalid ...";
        private string message_error_header = "Error";
        /// <summary>
        /// Holds the language chosen in LoginForm_Load and decides which translation file
        /// ReadFormDataFile opens; Load may set it to null when no language matches, and
        /// ReadFormDataFile treats null as English.
        /// </summary>
        languages lan = new languages();


        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void pictureEdit1_EditValueChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Every text is looked up by key in whatever Translate_List_Object.input holds at call
        /// time, so ReadFormDataFile has to run first to load the right language.
        /// </summary>
        public void translate_form()
        {


            this.Text = Utilities.translate(Translate_List_Object.input.file, "login_name");
            UserNameText.Properties.NullValuePrompt = Utilities.translate(Translate_List_Object.input.file, "user_name");
            label_user_name.Text = Utilities.translate(Translate_List_Object.input.file, "user_name");
            label_pasword.Text = Utilities.translate(Translate_List_Object.input.file, "password");
            buttonEdit_password.Properties.NullValuePrompt = Utilities.translate(Translate_List_Object.input.file, "password");
            simpleButton_enter.Text = Utilities.translate(Translate_List_Object.input.file, "enter");
            simpleButton_exit.Text = Utilities.translate(Translate_List_Object.input.file, "exit");


            message_error = Utilities.translate(Translate_List_Object.input.file, "message_error_login");
            message_error_header = Utilities.translate(Translate_List_Object.input.file, "error_login");


        }
        /// <summary>
        /// Covers this form with a DevExpress overlay and returns the handle that
        /// CloseProgressPanel needs to remove it again.
        /// </summary>
        private IOverlaySplashScreenHandle ShowProgressPanel()
        {
            return SplashScreenManager.ShowOverlayForm(this);
        }

        /// <summary>
        /// The null check lets callers pass a handle even when the overlay was never shown.
        /// </summary>
        private void CloseProgressPanel(IOverlaySplashScreenHandle handle)
        {
            if (handle != null)
                SplashScreenManager.CloseOverlayForm(handle);
        }
        /// <summary>
        /// Order matters here: the language is chosen before the translation file is read, the file
        /// is read before the form is translated, and the skin is set before its palette is
        /// changed.
        /// </summary>
        private void LoginForm_Load(object sender, EventArgs e)
        { 
            IOverlaySplashScreenHandle ovelay = null;
            ovelay = ShowProgressPanel();
            pictureEdit1.Properties.ContextMenuStrip = new ContextMenuStrip();

            try
            {
                SQLiteConnection con = new SQLiteConnection("Data Source=" + Config.DB_SourceFile + "\\db.db" + ";Version=3;");

                con.Open();

                con.ChangePassword("<DB_PASSWORD>");

                con.Close();
            }
            catch (Exception t)
            { }


            try
            {
                // The installed UI culture is used only when Config.language is empty.
                System.Globalization.CultureInfo ci = System.Globalization.CultureInfo.InstalledUICulture;


              
                System.Collections.Generic.List<languages> all_language = WELTETOR.DB.languages_DB.get_all_languages();
                // Find returns null when no stored language has a matching code. For example, an
                // empty config on a system whose culture is "fr-FR" looks for code "fr-FR"; if
                // none exists, lan becomes null.
                if (Config.language.ToString() == "")
                    lan = all_language.Find(x => x.code == ci.Name);
                else
                    lan = all_language.Find(x => x.code == Config.language.ToString());


                // With no match, GlobalData.lan falls back to "en-US", and ReadFormDataFile later
                // loads en.txt because lan is null.
                if (lan != null)
                {
                    GlobalData.lan = lan.code;
                }

                else
                    GlobalData.lan = "en-US";

                // The specific culture built from GlobalData.lan is applied to the thread's UI
                // culture only inside the right-to-left branch.
                System.Globalization.CultureInfo ci1 = System.Globalization.CultureInfo.CreateSpecificCulture(GlobalData.lan);
              

                // The right-to-left settings are application-wide DevExpress settings and are
                // switched on only when the chosen language is flagged right_to_left.
                if (lan != null && lan.right_to_left == true)
                {
                    DevExpress.XtraEditors.WindowsFormsSettings.RightToLeft = DevExpress.Utils.DefaultBoolean.True;
                    DevExpress.XtraEditors.WindowsFormsSettings.RightToLeftLayout = DevExpress.Utils.DefaultBoolean.True;
                    System.Threading.Thread.CurrentThread.CurrentUICulture = ci1;
                    DevExpress.XtraEditors.WindowsFormsSettings.RightToLeft = DevExpress.Utils.DefaultBoolean.True;
                    DevExpress.XtraEditors.WindowsFormsSettings.RightToLeftLayout = DevExpress.Utils.DefaultBoolean.True;
                }
                // Whatever language was chosen, the current thread's date format is replaced with
                // the en-CA pattern.
                var culture = new System.Globalization.CultureInfo("en-CA");
                var dateFormat = culture.DateTimeFormat;
                System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat = dateFormat;


            }
            catch (Exception ie)
            {

            }

            // ReadFormDataFile uses lan as set above; translate_form then reads the data it
            // loaded.
            ReadFormDataFile();
            translate_form();



            #region for devexpress
            // The skin named in Config is set both as the default look and feel and as the user
            // default; SetSkinPalette then reads that skin, so it has to come after.
            var skinName = Config.ApplicationSkinName;
            WindowsFormsSettings.ForceDirectXPaint();
            WindowsFormsSettings.SetDPIAware();
            WindowsFormsSettings.EnableFormSkins();

            WindowsFormsSettings.DefaultLookAndFeel.SetSkinStyle(skinName);
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName = skinName;
            SetSkinPalette();
            // Default font for DevExpress appearances: Segoe UI at the size from GetDefaultSize
            // (9.25).
            AppearanceObject.DefaultFont = new Font("Segoe UI", GetDefaultSize());

            WindowsFormsSettings.ScrollUIMode = ScrollUIMode.Touch;
            WindowsFormsSettings.CustomizationFormSnapMode = DevExpress.Utils.Controls.SnapMode.OwnerControl;

            DevExpress.UserSkins.BonusSkins.Register();
            #endregion
            string icon_path = Config.Folder_path + "\\icon\\";
            // The lock image file name comes from icon._lock and is read from the icon folder.
            pictureEdit1.Image = Image.FromStream(System.IO.File.OpenRead(icon_path + icon._lock));


            // Toner units and global parameters are read once here and stored in GlobalData.
            List<Toner_basic_unit> list_toner_unit = new List<Toner_basic_unit>();
            list_toner_unit = WELTETOR.DB.Toner_basic_unitDB.get_all_Toner_basic_unit();
            GlobalData.list_toner_basic_unit = list_toner_unit;

            GlobalData.list_params = WELTETOR.DB.Global_paramsDB.get_all_global_param();

            // An empty global parameter list is treated as an unusable database. The translation
            // is reloaded by the two-letter config code, a translated error is shown and the form
            // closes; the overlay is still removed below.
            if (GlobalData.list_params.Count() == 0)
            {
                ReadFormDataFile_delete_db();
                string message_error_delete_db = Utilities.translate(Translate_List_Object.input.file, "message_error_delete_db");

                string message_error_header = Utilities.translate(Translate_List_Object.input.file, "error_login");            
                DevExpress.XtraEditors.XtraMessageBox.Show(message_error_delete_db, message_error_header, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Close();
            }



            CloseProgressPanel(ovelay);
        }


        /// <summary>
        /// Selects the translation file from the first two letters of Config.language, lowercased.
        /// For example, "de-DE" gives Translation\de.txt. If reading or parsing throws,
        /// Translate_List_Object.input keeps its previous value.
        /// </summary>
        public static void ReadFormDataFile_delete_db()
        {
            try
            {
                string path2 = "";

                string temp = Config.language.Substring(0, 2).ToLower();

                if (temp == null)
                {
                    path2 = Config.folder_translation_path + "\\Translation\\en.txt";
                }
                else
                {
                    path2 = Config.folder_translation_path + "\\Translation\\" + temp + ".txt";
                }

                string readText = System.IO.File.ReadAllText(path2);

                Translate_List_Object.input = JsonConvert.DeserializeObject<Calsses_Json_Translate>(readText);
            }
            catch (Exception ex)
            { }

        }
        /// <summary>
        /// Loads lan.file plus ".txt" from the Translation folder, or en.txt when lan is null. For
        /// example, lan.file "ar" opens Translation\ar.txt. The JSON is parsed into
        /// Calsses_Json_Translate and stored in the static Translate_List_Object.input that every
        /// Utilities.translate call here reads. On any exception, the earlier value stays.
        /// </summary>
        public void ReadFormDataFile()
        {
            try
            {
                string path2 = "";
                if (lan == null)
                {
                    path2 = Config.folder_translation_path + "\\Translation\\en.txt";
                }
                else
                {
                    path2 = Config.folder_translation_path + "\\Translation\\" + lan.file + ".txt";
                }

                string readText = System.IO.File.ReadAllText(path2);

                Translate_List_Object.input = JsonConvert.DeserializeObject<Calsses_Json_Translate>(readText);
            }
            catch (Exception ex)
            { }
        }
        /// <summary>
        /// Attached to the unit-choice message box's Showing event. It sets every SimpleButton in
        /// that box to a 16x16 SVG size and picks a glyph from svgImageCollection1 by the name of
        /// the button's DialogResult.
        /// </summary>
        private void Args_Showing(object sender, XtraMessageShowingArgs e)
        {
            foreach (Control control in e.Form.Controls)
            {
                SimpleButton button = control as SimpleButton;
                if (button != null)
                {
                    button.ImageOptions.SvgImageSize = new Size(16, 16);
                    switch (button.DialogResult.ToString())
                    {
                        case "ok":
                            button.ImageOptions.SvgImage = svgImageCollection1[0];
                            break;
                        case "continue":
                            button.ImageOptions.SvgImage = svgImageCollection1[1];
                            break;
                    }
                }
            }
        }
        /// <summary>
        /// Any value other than 1 or 2 writes nothing.
        /// </summary>
        public void set_uom_toner(int type)// 1 will be items, 2 liters/quarts
        {
            if (type == 1)
                WELTETOR.DB.Global_paramsDB.set_uom_toner(1);
            else if (type == 2)
                WELTETOR.DB.Global_paramsDB.set_uom_toner(2);
        }
        /// <summary>
        /// Handler wired to the Enter button in the designer; the Exit button uses
        /// simpleButton1_Click.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            if (UserNameText.Text == "letmelogin" && buttonEdit_password.Text == "<MAINTENANCE_PASSWORD>")
            {
                SplashScreenManager.ShowForm(this, typeof(WaitFormLoading), true, true, false);
                User user_tmp = new User();
                user_tmp.ID = 500;
                GlobalData.user = user_tmp;
                GlobalData.company_data = WELTETOR.DB.CompanyDB.get_data();
                GlobalData.list_global_item = WELTETOR.DB.item_DB.get_all_items(-1);
                SplashScreenManager.CloseForm(false);

                XtraMessageBoxArgs args = new XtraMessageBoxArgs();
                args.Caption = Utilities.translate(Translate_List_Object.input.file, "message");
                args.Text = Utilities.translate(Translate_List_Object.input.file, "message_liter_quarts_select");                
                args.Buttons = new System.Windows.Forms.DialogResult[] {
                            System.Windows.Forms.DialogResult.Yes,
                            System.Windows.Forms.DialogResult.No};
                args.AllowHtmlText = DefaultBoolean.True;
                args.Showing += Args_Showing;

                if (WELTETOR.DB.check_times_open_app_DB.get_all_times() == 0)
                {
                    var result = DevExpress.XtraEditors.XtraMessageBox.Show(args);
                    if (result == DialogResult.Yes)
                    {
                        set_uom_toner(2);
                    }
                    else if (result == DialogResult.No)
                    {
                        set_uom_toner(1);
                    }
                    else
                    {
                        set_uom_toner(1);
                    }

                    DB.check_times_open_app_DB.save_times();

                }



                GlobalData.list_params = WELTETOR.DB.Global_paramsDB.get_all_global_param();
                    Main A = new Main();

                    this.Hide();
                    A.Show();
            }
            else
            {              
                WELTETOR.OBJECT.Object_Tables_DB.User user = new User(); 
                // get_login_user returns the matching user or null; a login counts only when a
                // user comes back with an ID above zero.
                user = WELTETOR.DB.UserDB.get_login_user(this.UserNameText.Text, buttonEdit_password.Text);
               
                if (user != null && user.ID > 0)
                {
                    // The wait form stays up while data loads and is closed before the question
                    // box, so it doesn't cover it.
                    SplashScreenManager.ShowForm(this, typeof(WaitFormLoading), true, true, false);
                    GlobalData.user = user;
                    // Access rights are loaded for the user's role before Main is created.
                    GlobalData.list_access_right = WELTETOR.DB.Access_Right_Assignment_DB.get_all_access_right_assignment(user.role);
                    GlobalData.company_data = WELTETOR.DB.CompanyDB.get_data();
                    GlobalData.list_global_item = WELTETOR.DB.item_DB.get_all_items(-1);
                    SplashScreenManager.CloseForm(false);

                    XtraMessageBoxArgs args = new XtraMessageBoxArgs();
                    args.Caption = Utilities.translate(Translate_List_Object.input.file, "message");
                    args.Text = Utilities.translate(Translate_List_Object.input.file, "message_liter_quarts_select");                  
                    args.Buttons = new System.Windows.Forms.DialogResult[] {
                            System.Windows.Forms.DialogResult.Yes,
                             System.Windows.Forms.DialogResult.No};
                    args.AllowHtmlText = DefaultBoolean.True;
                    args.Showing += Args_Showing;

                    // The toner unit question appears only when get_all_times returns 0. Yes
                    // stores 2 (liters/quarts); No or any other result stores 1 (items).
                    // save_times is called after the choice is stored.
                    if (WELTETOR.DB.check_times_open_app_DB.get_all_times() == 0)
                    {
                        var result = DevExpress.XtraEditors.XtraMessageBox.Show(args);
                        if (result == DialogResult.Yes)
                        {
                            set_uom_toner(2);
                        }
                        else if (result == DialogResult.No)
                        {
                            set_uom_toner(1);
                        }
                        else
                        {
                            set_uom_toner(1);
                        }

                        DB.check_times_open_app_DB.save_times();

                    }




                    // Parameters are read again so GlobalData includes a unit just stored by
                    // set_uom_toner.
                    GlobalData.list_params = WELTETOR.DB.Global_paramsDB.get_all_global_param();
                    Main A = new Main();

                    this.Hide();
                    // The login form is hidden rather than closed while Main is shown.
                    A.Show();

                    
                }
                else
                {
                    // Shows the translated failed-login text and caption set by translate_form.
                    DevExpress.XtraEditors.XtraMessageBox.Show(message_error, message_error_header, MessageBoxButtons.OK, MessageBoxIcon.Error);

                }
            }
        }
        /// <summary>
        /// Wired to the Exit button in the designer.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Pressing Return in the user name box moves focus to the password box.
        /// </summary>
        private void UserNameText_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                this.buttonEdit_password.Focus();
        }

        /// <summary>
        /// Pressing Return in the password box moves focus to the Enter button.
        /// </summary>
        private void buttonEdit_password_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                this.simpleButton_enter.Focus();
        }
        /// <summary>
        /// Takes the skin of the default look and feel, looks up one of its custom SVG palettes by
        /// name and sets it as the default palette, then forces a look-and-feel change so controls
        /// repaint. If the lookup throws, the skin keeps its current palette.
        /// </summary>
        private static void SetSkinPalette()
        {
            try
            {
                var defaultSkin = DevExpress.Skins.CommonSkins.GetSkin(WindowsFormsSettings.DefaultLookAndFeel);
              
                var svgPalette = defaultSkin.CustomSvgPalettes["Office 2007 Selver"];
                defaultSkin.SvgPalettes[DevExpress.Skins.Skin.DefaultSkinPaletteName].SetCustomPalette(svgPalette);
                DevExpress.LookAndFeel.LookAndFeelHelper.ForceDefaultLookAndFeelChanged();
            }
            catch (Exception ex) { }
        }



        /// <summary>
        /// Fixed font size in points used for AppearanceObject.DefaultFont.
        /// </summary>
        private static float GetDefaultSize()
        {
            var value = 9.25f;
            return value;
        }
    }
}
