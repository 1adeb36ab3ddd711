/*
 * Starts the WinForms application. If the SQLite database file under Config.DB_SourceFile is
 * absent, it creates an empty one, loads the translation table and shows a translated error
 * instead of logging in. Otherwise it turns on DevExpress DPI awareness and runs LoginForm.
 * ReadFormDataFile fills the shared Translate_List_Object.input that Utilities.translate reads, so
 * it must run before any translated text is requested.
 */
using System;
using System.Security.Principal;
using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.XtraEditors;
using WELTETOR.GUI;
using WELTETOR.OBJECT;
using System.IO;
using System.Data.SQLite;
using WELTETOR.OBJECT.Object_Json_File;
using Object_Json_File = WELTETOR.OBJECT.Object_Json_File;
using Newtonsoft.Json;
using System.Runtime;
using System.Dynamic;

namespace WELTETOR
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            #region Nhap Encrypt
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            string Src_Read_File_Code = Application.StartupPath + @"\Security_File.txt";
            #endregion

                if (!File.Exists(Config.DB_SourceFile + "\\db.db"))
            {              
                // Opening a SQLite connection on a path that does not exist creates an empty
                // database file, so once this succeeds the next start takes the login branch.
                SQLiteConnection m_dbConnection = new SQLiteConnection("Data Source=" + Config.DB_SourceFile + "\\db.db" + @";Version=3;");

                m_dbConnection.Open();
                m_dbConnection.Close();
                // Loaded here because the two translate calls below read the table it fills.
                ReadFormDataFile();
                string mess_error = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "message_error_delete_db");
                string title_after_messeges = Utilities.translate(Object_Json_File.Translate_List_Object.input.file, "error_login");
                DevExpress.XtraEditors.XtraMessageBox.Show(mess_error, title_after_messeges, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            else
            {
                DevExpress.XtraEditors.WindowsFormsSettings.SetDPIAware();
                Application.Run(new LoginForm());
            }
            
        }


        private static void SetSkinPalette()
        {
            try
            {
                Skin currentSkin = CommonSkins.GetSkin(DevExpress.XtraEditors.WindowsFormsSettings.DefaultLookAndFeel);
                // Makes a named custom SVG palette of the current default skin the default
                // palette; any exception, such as from a missing palette, is swallowed and the
                // skin is left as it was.
                DevExpress.Utils.Svg.SvgPalette palette = currentSkin.CustomSvgPalettes["Office 2007 Selver"];
                currentSkin.SvgPalettes[Skin.DefaultSkinPaletteName].SetCustomPalette(palette);
                DevExpress.LookAndFeel.LookAndFeelHelper.ForceDefaultLookAndFeelChanged();

            }
            catch (Exception ex)
            {
            }

        }

        private static float GetDefaultSize()
        {

           return 9.25f;

        }
        public static void ReadFormDataFile()
        {

            try
            {
                string source_file = "";

                // Takes the first two letters of Config.language in lower case, so "en-US" selects
                // Translation\en.txt; a value shorter than two characters throws and is caught
                // below.
                string str_language = Config.language.Substring(0, 2).ToLower();
                if (str_language == null)
                {
                    source_file = Config.folder_translation_path + @"\Translation\en.txt";
                }
                else
                {
                    source_file = Config.folder_translation_path + @"\Translation\" + str_language + ".txt";
                }

                string json_data = File.ReadAllText(source_file);
                // A missing file or bad JSON throws before this assignment, leaving the previous
                // table in place.
                Translate_List_Object.input = JsonConvert.DeserializeObject<Object_Json_File.Calsses_Json_Translate>(json_data);
            }
            catch (Exception ex)
            {

            }

        }

    }
}
