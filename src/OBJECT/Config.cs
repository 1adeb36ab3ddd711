/*
 * Reads named values from the application's appSettings through ConfigurationManager each time a
 * property is read, with no caching, so a changed value is picked up on the next read. Each typed
 * property converts the raw string and falls back to a default only when reading or converting
 * throws. A key that is absent gives null, so string properties then return null rather than their
 * fallback, and integer properties return 0.
 */
using System;
using System.Windows.Forms;
namespace WELTETOR.OBJECT
{
    /// <summary>
    /// Internal static-style holder; no instance state, every member is static.
    /// </summary>
    class Config
    {
        public static string DB_SourceFile
        {
            get
            {
                return System.Configuration.ConfigurationManager.AppSettings["DB_SourceFile"];
            }
            
        }
        /// <summary>
        /// Reads the key DB_DestinationFile, whose spelling differs from the property name.
        /// </summary>
        public static string DB_DistinationFile
        {
            get
            {
                return System.Configuration.ConfigurationManager.AppSettings["DB_DestinationFile"];
            }
        }
        /// <summary>
        /// True only when the value is exactly "1"; "true", "yes" or a missing key all give false.
        /// </summary>
        public static bool CustomersReadOnly
        {
            get
            {
                // A missing key yields null, and null == "1" is false, so the catch is reached
                // only if reading the settings throws.
                try { return System.Configuration.ConfigurationManager.AppSettings["CustomersReadOnly"] == "1";  }
                catch (Exception ex) { return false; }
            }
        }

        public static int default_min_order_point
        {
            get
            {
                // Convert.ToInt32(null) returns 0, while "" or "12a" throw FormatException and are
                // caught, so each of these cases gives 0.
                try { return System.Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["default_min_order_point"]); }
                catch (Exception ex) { return 0; } 
            }
        }
        /// <summary>
        /// Reads the key default_max_order, not default_max_order_point.
        /// </summary>
        public static int default_max_order_point
        {
            get
            {
                try { return System.Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["default_max_order"]); }
                catch (Exception ex) { return 0; }
            }
        }

        public static string folder_translation_path
        {
            get
            {
                // Convert.ToString on a null string returns null, so a missing key returns null,
                // not the startup path; the fallback applies only when reading throws.
                try { return System.Convert.ToString(System.Configuration.ConfigurationManager.AppSettings["folder_translation_path"]); }
                catch (Exception ex) { return Application.StartupPath; }
            }
        }

        public static int superuser
        {
            get
            {
                try { return System.Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["superuser"]); }
                catch (Exception ex) { return 0; }
            }
        }

        public static string ApplicationSkinName
        {
            get
            {
                // The fallback "The Bezier" is used only when reading throws; a missing key
                // returns null.
                try { return System.Convert.ToString(System.Configuration.ConfigurationManager.AppSettings["ApplicationSkinName"]); }
                catch (Exception ex) { return "The Bezier"; }
            }
        }
        public static string language
        {
            get
            {
                try { return System.Convert.ToString(System.Configuration.ConfigurationManager.AppSettings["language"]); }
                catch (Exception ex) { return "en"; }
            }
            // The setter discards the value, so assigning language has no effect and the getter
            // still returns the configured setting.
            set { }
        }
        /// <summary>
        /// Falls back to 1000 only when the value cannot be converted, such as "wide"; a missing
        /// key gives 0, not 1000.
        /// </summary>
        public static int ScreenWidth
        {
            get
            {
                try
                {
                    return System.Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["ScreenWidth"]);
                }
                catch (Exception ex) { return 1000; }
            }
        }
        /// <summary>
        /// As with the other string settings, a missing key returns null and
        /// Application.StartupPath is returned only when reading throws.
        /// </summary>
        public static string Folder_path
        {
            get
            {
                try { return System.Convert.ToString(System.Configuration.ConfigurationManager.AppSettings["Folder_path"]); }
                catch (Exception ex) { return Application.StartupPath; }
            }
        }
    }
}
