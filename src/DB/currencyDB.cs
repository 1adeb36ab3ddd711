/*
 * Keeps the currency table with soft deletes: rows are flagged inactive rather than removed, and
 * reads, deletes and update checks look only at active rows. Each method opens its own
 * DatabaseContext and swallows exceptions, reporting the outcome through its return value: an
 * empty list for reads, -1 for a failed or unmatched write, and -2 when an active row already has
 * the symbol.
 */
using WELTETOR.OBJECT;
using WELTETOR.OBJECT.Configuration_DB;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
namespace WELTETOR.DB
{
    class currencyDB
    {
        /// <summary>
        /// Returns the active rows only; on a database error the empty list created first is
        /// returned, so callers cannot tell an error from having no currencies.
        /// </summary>
        public static List<currency> get_all_currency()
        {
            List<currency> lists = new List<currency>();

            try
            {
                DatabaseContext db = new DatabaseContext();
                lists = db.Currency.Where(r => r.is_active == true).ToList();
            }
            catch (Exception) { }

            return lists;
        }

        /// <summary>
        /// Soft delete that returns 1 when an active row with this id was flagged inactive, and -1
        /// when none was found (an already inactive row counts as none) or the save failed.
        /// </summary>
        public static long delete_currency(long id)
        {
            long return_value = -1;

            try
            {
                DatabaseContext db = new DatabaseContext();
                var currency = db.Currency.Where(r => r.ID == id && r.is_active == true).FirstOrDefault();

                if (currency != null)
                {
                    currency.is_active = false;
                    db.SaveChanges();
                    return_value = 1;
                }
            }
            catch (Exception) { }

            return return_value;
        }
        public static long save_currency(currency currency)
        {
            long return_value = -1;

            try
            {
                // A non-zero ID means an update of an existing active row; zero means an insert.
                if (currency.ID != 0)
                {
                    DatabaseContext db = new DatabaseContext();
                    // Any other active row with the same symbol makes the update return -2; if the
                    // target row is missing or inactive, nothing is saved and -1 is kept.
                    currency r_currency1 = db.Currency.Where(r => r.ID != currency.ID && r.is_active == true && r.symbol == currency.symbol).FirstOrDefault();

                    currency r_currency2 = db.Currency.Where(r => r.ID == currency.ID && r.is_active == true).FirstOrDefault();

                    if (r_currency2 != null)
                    {
                        if (r_currency1 == null)
                        {
                            // Copies every scalar value of the passed object onto the tracked row,
                            // so fields left at their defaults in it overwrite the stored ones.
                            db.Entry(r_currency2).CurrentValues.SetValues(currency);

                            db.SaveChanges();

                            return_value = currency.ID;
                        }
                        else
                        {
                            return_value = -2;
                        }
                    }
                }
                else
                {
                    DatabaseContext db =  new DatabaseContext();
                    // For inserts an active row with this symbol, if any, is taken first. Inactive
                    // rows alone do not block adding a new row.
                    currency r_currenccy = db.Currency.Where(r => r.symbol == currency.symbol).OrderByDescending(r => r.is_active).FirstOrDefault();

                    if (r_currenccy == null)
                    {
                        // Add returns the tracked entity, and SaveChanges fills in its generated
                        // ID.
                        var new_id = db.Currency.Add(currency);
                        db.SaveChanges();
                        return_value = new_id.ID;
                    }
                    else if (r_currenccy.is_active)
                    {
                        return_value = -2;
                    }
                    else
                    {
                        var new_id = db.Currency.Add(currency);
                        db.SaveChanges();
                        return_value = new_id.ID;
                    }
                }
            }
            catch (Exception ex) { return_value = -1; }

            return return_value;
        }
    }
}
