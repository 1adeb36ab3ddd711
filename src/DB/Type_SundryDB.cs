/*
 * Loads every Type_Add_Sundry row through a new DatabaseContext, with no filter applied.
 */
namespace WELTETOR.DB
{
    using WELTETOR.OBJECT;
    using WELTETOR.OBJECT.Configuration_DB;
    using WELTETOR.OBJECT.Object_Tables_DB;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    internal class Type_SundryDB
    {
        /// <summary>
        /// Returns null rather than an empty list if the query throws, so a null result signals
        /// failure.
        /// </summary>
        public static List<Type_Add_Sundry> get_type_add_sundry()
        {
            try
            {
                DatabaseContext db = new DatabaseContext();
                List<Type_Add_Sundry> type_Add_Sundry = db.Type_Add_Sundry.ToList();
                return type_Add_Sundry;
            }
            catch (Exception ex)
            {

            }
            return null;
        }
    }
}
