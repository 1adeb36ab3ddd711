/*
 * Loads every Status row through a new DatabaseContext, with no is_active filter.
 */
namespace WELTETOR.DB
{
    using WELTETOR.OBJECT;
    using WELTETOR.OBJECT.Configuration_DB;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    internal class StatusDB
    {
        /// <summary>
        /// Exceptions are swallowed and the empty list created first is returned, so the result is
        /// a list even on failure.
        /// </summary>
        public static List<Status> get_all_status()
        {
            List<Status> returned_values = new List<Status>();
            try
            {
                DatabaseContext db = new DatabaseContext();
                returned_values = db.Status.ToList();
            }
            catch (Exception ex)
            {

            }
            return returned_values;
        }
    }

   
}
