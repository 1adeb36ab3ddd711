/*
 * Holds the file names of the images and icon used across the program as static string fields, so
 * one name can be changed in a single place. The fields are neither readonly nor const, so
 * assigning one at runtime changes the name for every later reader. Several fields share a file:
 * _canel and _exit, _additem and _new, and _find and _search.
 */
namespace WELTETOR.OBJECT
{
    public static class icon
    {
        public static string _additem =  "add_item.png";
        /// <summary>
        /// Points to the same file as _exit.
        /// </summary>
        public static string _canel = "exit.png";
        public static string _exit = "exit.png";
        public static string _save_close = "save_close.png";
        public static string _save_new = "save_new.png";
        public static string _save = "save.png";
        public static string _delete = "delete.png";
        public static string _edit = "edit.png";
        /// <summary>
        /// Uses reload.png, while _reload below uses import.png.
        /// </summary>
        public static string _refresh = "reload.png";
        public static string _find = "search.png";
        public static string _new = "add_item.png";
        public static string _reload = "import.png";
        public static string _search = "search.png";
        public static string _closeorder = "closeorder.png";
        public static string _delivery = "delivery.png";
        public static string _sendPO = "send_po.png";
        public static string _lock = "lock.png";
        /// <summary>
        /// The only entry that is an .ico file; the rest are .png images.
        /// </summary>
        public static string _icon = "icon.ico";
        public static string _delete_sundry = "delete_sundry.png";
        public static string _report = "report.png";
        public static string _browse = "browse.png";
        public static string _backup = "backup.png";
        public static string _export_csv = "export_to_csv.png";
        public static string _stock_reset = "stock_reset.png";
        public static string _bulk_price_list = "bulk_price_list.png";
        public static string _add_customer_to_job = "add_customer_to_job.png";
        public static string _import_excel = "import_excel.png";
        public static string _print_all = "print_all.png";
        public static string _print = "print.png";
        public static string _open_order = "open_order.png";

        
    }
}
