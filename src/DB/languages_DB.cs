/*
 * Loads every language row, active or not, in a new DatabaseContext.
 */
using WELTETOR.OBJECT.Configuration_DB;
using System;
using System.Collections.Generic;
using System.Linq;

namespace WELTETOR.DB
{
    class languages_DB
    {
        public static List<WELTETOR.OBJECT.Object_Tables_DB.languages> get_all_languages() {
            List<WELTETOR.OBJECT.Object_Tables_DB.languages> list_data = new List<WELTETOR.OBJECT.Object_Tables_DB.languages>();

            try {
                DatabaseContext db_context = new DatabaseContext();
                list_data = db_context.language.ToList();

            } catch (Exception ex) {

            }

            // On an exception the initial empty list is returned, so a failure looks like there
            // are no languages.
            return list_data;
        }
    }
}
