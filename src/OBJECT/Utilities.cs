using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using WELTETOR.OBJECT.Object_Json_File;

namespace WELTETOR.OBJECT
{
    /// <summary>
    /// Shared helpers: translation lookup, date stamps, list-to-table conversion and the codes the
    /// stock and purchase tables store.
    /// </summary>
    public static class Utilities
    {
        public enum item_type { toner = 1, sundry = 2 }
        public enum purchase_status { spproved = 1, delivered_some_qty = 2, delivered = 3 }
        public enum toner_stock_in_type { purchase = 1 }
        public enum transaction_status { approved = 1 }
        public enum transaction_type { delete_stock_in_toner = 6, delivery_sundry = 14, delete_stock_in = 15 }

        private static readonly DateTime epoch = new DateTime(1970, 1, 1);

        /// <summary>
        /// The text of the language-file key that has the same name as a File_Json property; null
        /// when the file has no such key. A null file throws NullReferenceException.
        /// </summary>
        public static string translate(File_Json file, string key)
        {
            return (string)typeof(File_Json).GetProperty(key).GetValue(file);
        }

        public static string connectionstring()
        {
            return "Data Source=" + Config.DB_SourceFile + "\\db.db;Version=3;";
        }

        /// <summary>
        /// Seconds from 1970-01-01 to the given local date and time; ConvertToDateTime reverses it.
        /// </summary>
        public static long ConvertToTimestamp(DateTime date)
        {
            return (long)(date - epoch).TotalSeconds;
        }

        /// <summary>
        /// Null for no timestamp or one out of range.
        /// </summary>
        public static DateTime? ConvertToDateTime(long? timestamp)
        {
            if (timestamp == null)
                return null;
            try
            {
                return epoch.AddSeconds(timestamp.Value);
            }
            catch (ArgumentOutOfRangeException)
            {
                return null;
            }
        }

        /// <summary>
        /// One column per public property, typed as the property (nullable types as their
        /// underlying type), with null written as DBNull.
        /// </summary>
        public static DataTable ToDataTable<T>(IList<T> items)
        {
            DataTable table = new DataTable(typeof(T).Name);
            PropertyInfo[] properties = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance);
            foreach (PropertyInfo property in properties)
                table.Columns.Add(property.Name, Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType);
            foreach (T item in items)
            {
                DataRow row = table.NewRow();
                foreach (PropertyInfo property in properties)
                    row[property.Name] = property.GetValue(item) ?? DBNull.Value;
                table.Rows.Add(row);
            }
            return table;
        }

        public static DataTable ToDataTable2<T>(this IList<T> items)
        {
            return ToDataTable(items);
        }
    }
}
