/*
 * Loads every Toner_basic_unit row through a new DatabaseContext, with no filter applied.
 */
namespace WELTETOR.DB
{
    using WELTETOR.OBJECT;
    using WELTETOR.OBJECT.Configuration_DB;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    internal class Toner_basic_unitDB
    {
        /// <summary>
        /// Returns null instead of a list when the query throws, so a caller cannot assume it
        /// receives a list.
        /// </summary>
        public static List<Toner_basic_unit> get_all_Toner_basic_unit()
        {
            List<Toner_basic_unit> returned_values = new List<Toner_basic_unit>();
            try
            {
                DatabaseContext db = new DatabaseContext();
                returned_values = db.Toner_basic_unit.ToList();
                return returned_values;
            }
            catch (Exception ex)
            {

            }
            return null;
        }
    }
}
