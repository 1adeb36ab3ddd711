/*
 * Reads, soft-deletes and saves Category rows, creating a new DatabaseContext for each call. Reads
 * and deletes only see rows whose is_active flag is true, and deleting clears that flag instead of
 * removing the row. Results come back as numeric codes: a positive ID or 1 on success, -1 on
 * failure or when no active row matches, and -2 when the category is still in use.
 */
namespace WELTETOR.DB
{
    using WELTETOR.OBJECT;
    using WELTETOR.OBJECT.Configuration_DB;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;

    internal class CategoryDB
    {
        /// <summary>
        /// Returns the active categories of the given type. If the query throws, the list stays
        /// empty rather than null.
        /// </summary>
        public static List<Category> get_all_category(long type)
        {
            List<Category> returned_values = new List<Category>();
            try
            {
                DatabaseContext db = new DatabaseContext();
                returned_values = db.Category.Where(r => r.is_active == true && r.type == type).ToList();
            }
            catch (Exception ex)
            {

            }
            return returned_values;
        }

        /// <summary>
        /// Returns -2 while any active item or kit still holds this category_id. Otherwise it sets
        /// is_active to false and returns 1. It returns -1 when no active category has this id or a
        /// query throws.
        /// </summary>
        public static long delete_category(long id)
        {
            long saved_retund = -1;
            try
            {
                DatabaseContext db = new DatabaseContext();
                item check_items = db.item.Where(r => r.category_id == id && r.is_active == true).FirstOrDefault();
                Kit check_kit = db.Kit.Where(r => r.category_id == id && r.is_active == true).FirstOrDefault();
                // Either reference alone blocks the delete, so a category used only by kits is
                // refused just as one used by items.
                if (check_kit != null || check_items != null
                    )
                {
                    return -2;
                }
                else
                {
                    Category result = db.Category.Where(r => r.ID == id && r.is_active == true).FirstOrDefault();
                    if (result != null)
                    {
                        result.is_active = false;
                        db.SaveChanges();
                        saved_retund = 1;

                    }
                }

            }
            catch (Exception ex)
            {

            }
            return saved_retund;
        }
        /// <summary>
        /// An ID of 0 means insert: the method returns the ID read after SaveChanges, so any key
        /// the database generates is the one returned. Any other ID copies the given values onto
        /// the tracked active row with SetValues and returns that ID, or -1 if no active row has
        /// it.
        /// </summary>
        public static long save_category(Category  category)
        {
            long saved_retund = -1;
            try
            {

                if (category.ID != 0)
                {


                    DatabaseContext db = new DatabaseContext();
                    Category result = db.Category.Where(r => r.ID == category.ID && r.is_active == true).FirstOrDefault();
                    if (result != null)
                    {

                        db.Entry(result).CurrentValues.SetValues(category);
                        db.SaveChanges();
                        saved_retund = category.ID;
                    }
                }
                else
                {
                    DatabaseContext cnx = new DatabaseContext();
                    Category result = cnx.Category.Add(category);
                    cnx.SaveChanges();
                    saved_retund = result.ID;
                }
            }
            catch (Exception ex)
            {
                saved_retund = -1;
            }
            return saved_retund;
        }
    }
}
