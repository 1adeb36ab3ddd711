/*
 * Holds process-wide shared state in static fields, set once when the type is first used: the
 * current user, lists of toner units, parameters, access rights and items, the company record and
 * a language string. Every list starts empty, and every field can be replaced or changed by any
 * caller.
 */
using System;
using System.Collections.Generic;

namespace WELTETOR.OBJECT
{
    public static class GlobalData
    {
        public static Object_Tables_DB.User user = new Object_Tables_DB.User();
        public static List<Toner_basic_unit> list_toner_basic_unit = new List<Toner_basic_unit>();
        public static List<Global_params> list_params = new List<Global_params>();
        public static List<access_rights_assignment> list_access_right = new List<access_rights_assignment>();
        public static Company company_data = new Company();
        public static List<item> list_global_item = new List<item>();
        public static string lan = "";
        /// <summary>
        /// Eleven fixed transaction codes; the list is mutable and shared, so a change made at
        /// runtime is seen by every reader.
        /// </summary>
        public static List<Int64> list_delete_transaction_code = new List<long>() { 4L, 6L, 7L, 8L, 12L, 13L, 15L, 17L, 18L, 20L, 23L };

    }
}
