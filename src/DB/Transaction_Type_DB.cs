/*
 * Loads every Transaction_Type row, unfiltered, through a new DatabaseContext.
 */
namespace WELTETOR.DB
{
    using WELTETOR.OBJECT;
    using WELTETOR.OBJECT.Configuration_DB;
    using WELTETOR.OBJECT.Object_Tables_DB;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    internal class Transaction_Type_DB
    {
        /// <summary>
        /// On any exception the method returns null rather than an empty list, so a caller must
        /// handle both a list and null.
        /// </summary>
        public static List<Transaction_Type> get_type_transacctions()
        {
            try
            {
                DatabaseContext db = new DatabaseContext();
                List<Transaction_Type> transacction_Type = db.Transaction_Type.ToList();
                return transacction_Type;
            }
            catch (Exception ex)
            {

            }
            return null;
        }

       
 }
}
