/*
 * Reads the global parameter rows and updates the toner unit-of-measure parameter. Each parameter
 * row is looked up by an ID taken from Object_Values.Params. Exceptions give an empty list or -1.
 */
using WELTETOR.OBJECT;
using WELTETOR.OBJECT.Configuration_DB;
using System;
using System.Collections.Generic;
using System.Linq;

namespace WELTETOR.DB
{
    class Global_paramsDB
    {
        /// <summary>
        /// Description of the global_params row (ID 2) that MigrationDB adds once.
        /// </summary>
        public const string IS_OLD_JOBS_UPDATED_description = "IS_OLD_JOBS_UPDATED";

        /// <summary>
        /// Returns every row, with no is_active filter. If the query throws, an empty list is
        /// returned.
        /// </summary>
        public static List<Global_params> get_all_global_param()
        {
            List<Global_params> all_global_params=new List<Global_params>();
            try
            {
                DatabaseContext db = new DatabaseContext();
                all_global_params = db.Global_params.ToList();
              
            }
            catch (Exception ex)
            {

            }

            return all_global_params;
        }

        public static int set_uom_toner(int uom_select)
        {
            int rows_returned=-1;
            try
            {
                DatabaseContext db = new DatabaseContext();
                  // Looks up the parameter row whose ID equals Object_Values.Params.UOM_TONER and
                  // stores the chosen unit in its value field.
                  Global_params g = db.Global_params.Where(r => r.ID == (int)Object_Values.Params.UOM_TONER).FirstOrDefault();
                  if (g != null)
                      g.value = uom_select;
                 // SaveChanges runs and 1 is returned even when that row is missing. So 1 only
                 // means no exception occurred, not that a value was written.
                 db.SaveChanges();
                rows_returned = 1;
            }
            catch (Exception ex)
            {

            }
            return rows_returned;
        }

    }

}
