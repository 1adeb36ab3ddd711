// Stand-in for DevExpress data access (DevExpress.Data): how the grid and the lookup editors read
// the rows and fields of a data source (DataTable, DataView, DataSet or a list of objects).
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace DevExpress.Data
{
    internal static class ListData
    {
        /// <summary>
        /// The rows of a data source: a table's default view, a list as it is, or a copy of any
        /// other sequence; null for none.
        /// </summary>
        public static IList ToList(object source)
        {
            if (source == null)
                return null;
            if (source is DataSet set)
                return set.Tables.Count > 0 ? set.Tables[0].DefaultView : null;
            if (source is DataTable table)
                return table.DefaultView;
            if (source is IList list)
                return list;
            if (source is IListSource listSource)
                return listSource.GetList();
            if (source is IEnumerable sequence)
            {
                ArrayList items = new ArrayList();
                foreach (object item in sequence)
                    items.Add(item);
                return items;
            }
            return null;
        }

        /// <summary>
        /// The fields of the rows of a list, also of an empty typed list.
        /// </summary>
        public static PropertyDescriptorCollection Fields(IList list)
        {
            return list == null ? PropertyDescriptorCollection.Empty : ListBindingHelper.GetListItemProperties(list);
        }

        /// <summary>
        /// A field that holds a list of child rows (a relation), not a value.
        /// </summary>
        public static bool IsRelation(PropertyDescriptor field)
        {
            return typeof(IList).IsAssignableFrom(field.PropertyType) && !field.PropertyType.IsArray;
        }

        public static object GetValue(object row, string field)
        {
            if (row == null || string.IsNullOrEmpty(field))
                return null;
            if (row is DataRowView view)
                return view.Row.Table.Columns.Contains(field) ? view[field] : null;
            PropertyDescriptor property = TypeDescriptor.GetProperties(row).Find(field, false);
            return property == null ? null : property.GetValue(row);
        }

        public static bool IsNull(object value)
        {
            return value == null || value is DBNull;
        }

        /// <summary>
        /// Equal values, also where one side is the other's text (a lookup's key 5 and a table cell
        /// "5").
        /// </summary>
        public static bool ValuesEqual(object a, object b)
        {
            if (IsNull(a) || IsNull(b))
                return IsNull(a) && IsNull(b);
            if (a.Equals(b))
                return true;
            return string.Equals(System.Convert.ToString(a, CultureInfo.InvariantCulture), System.Convert.ToString(b, CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// A value made fit for a field of the given type: blank text and null become DBNull for a
        /// table column and null (or the default of a value type) for an object's property.
        /// </summary>
        public static object Convert(object value, Type type, bool table)
        {
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            bool blank = IsNull(value) || (value is string text && text.Length == 0 && target != typeof(string));
            if (blank)
            {
                if (table)
                    return DBNull.Value;
                return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
            }
            if (target.IsInstanceOfType(value) || target == typeof(object))
                return value;
            if (target == typeof(string))
                return System.Convert.ToString(value, CultureInfo.CurrentCulture);
            if (target.IsEnum)
                return Enum.Parse(target, value.ToString());
            return System.Convert.ChangeType(value, target, CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// A value as a cell shows it: dates without a time of day as short dates.
        /// </summary>
        public static string Format(object value)
        {
            if (IsNull(value))
                return "";
            if (value is DateTime date)
                return date.TimeOfDay == TimeSpan.Zero ? date.ToShortDateString() : date.ToString("g");
            return System.Convert.ToString(value, CultureInfo.CurrentCulture);
        }
    }
}
