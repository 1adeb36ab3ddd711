/*
 * Saves a toner unit through the sp_save_unit_toner stored procedure, passing its fields as quoted
 * literals in one SQL string, and returns the first column of the first result row as a long.
 */
using WELTETOR.OBJECT;
using System;
using System.Data;

namespace WELTETOR.DB
{
   public class UnitTonerDB
    {
        /// <summary>
        /// Doubles single quotes so O'Neil becomes O''Neil and stays inside its literal; null
        /// passes through and concatenates as empty text.
        /// </summary>
        private static string escape_sql(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        public static long save_unit_toner(Unit_Toner unit_toner)
        {
            try
            {
                DataManager.dt = DataManager.dbc.getResultsql("sp_save_unit_toner '" + unit_toner.ID + "','"
                    + escape_sql(unit_toner.description) + "','"
                    + unit_toner.is_active + "','"
                    + unit_toner.added_by + "','"
                    + escape_sql(unit_toner.date_added) + "','"
                    + unit_toner.amount_in_quarts + "','"
                    + unit_toner.amount_in_liter + "','"
                    + unit_toner.base_uom + "',"
                    +"'"+ escape_sql(unit_toner.code)+"'");
                DataTable dt = DataManager.dt;
                return  Convert.ToInt64(dt.Rows[0][0]);
                
            }
           
            catch (Exception e)
            {
             // Any exception, such as an empty result making Rows[0] fail, yields 0.
             return 0;
             }
            
        }
    }
}
