/*
 * Reads and writes kits and their detail lines, creating a new DatabaseContext for each call and
 * seeing only rows with is_active true. A kit counts as in use while an active Add_Sundries_To_Job
 * row holds its ID in sundry_kit_ID with Type_Add_Sundry equal to 2. delete_kit and
 * check_for_update apply that same test: the first refuses the delete and the second returns
 * false. The save methods return the row ID, or -1 on failure.
 */
namespace WELTETOR.DB
{
    using WELTETOR.OBJECT;
    using WELTETOR.OBJECT.Configuration_DB;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;

    internal class KitDB
    {
        /// <summary>
        /// Loads all active kits and all active details in two queries, then builds new Kit and
        /// Kit_Details objects rather than returning those the context tracks. Each kit receives
        /// only the details whose kit_id matches its ID: for kits 1 and 2 and details with kit_id
        /// 1, 1 and 2, kit 1 gets two details and kit 2 gets one. Every kit scans the whole detail
        /// list. Any exception returns null instead of a list.
        /// </summary>
        public static List<Kit> get_all_kit()
        {
            List<Kit> returned_values = new List<Kit>();
            List<Kit_Details> list_details = new List<Kit_Details>();
            try
            {
                DatabaseContext db = new DatabaseContext();
                returned_values = db.Kit.Where(r => r.is_active == true).ToList();
                list_details = db.KitDetails.Where(r => r.is_active == true).ToList();
                List<Kit> list_copy = returned_values.Select(
                    h => new Kit
                    {
                        category_id = h.category_id,
                        date_added = h.date_added,
                        description = h.description,
                        ID = h.ID,
                        is_active = h.is_active,
                        list_details = list_details.Where(d => d.kit_id == h.ID).Select(

                            d => new Kit_Details
                            {
                                ID = d.ID,
                                is_active = d.is_active,
                                kit_id = d.kit_id,
                                date_added = d.date_added,
                                qty = d.qty,
                                item_id = d.item_id,
                                item_unit = d.item_unit
                            }
                            ).ToList()
                    }).ToList();
                return list_copy;
            }
            catch (Exception ex)
            {

            }
            return null;
        }

        /// <summary>
        /// Sets is_active to false and returns 1 only when an active kit has this id and no active
        /// job row uses it as a type-2 sundry. A missing kit and a kit in use both return -2; -1
        /// comes only from an exception.
        /// </summary>
        public static long delete_kit(long id)
        {
            long saved_retund = -1;
            try
            {
                DatabaseContext db = new DatabaseContext();
                Kit result = db.Kit.Where(r => r.ID == id && r.is_active == true).FirstOrDefault();
                WELTETOR.OBJECT.Object_Tables_DB.Add_Sundries_To_Job check_job = db.Add_Sundries_To_Job.Where(r => r.sundry_kit_ID == id
                      && r.Type_Add_Sundry == 2 && r.is_active == true).FirstOrDefault();
                if (result != null && check_job == null)
                {
                    result.is_active = false;
                    db.SaveChanges();
                    saved_retund = 1;

                }
                else
                {
                    saved_retund = -2;
                }

            }
            catch (Exception ex)
            {

            }
            return saved_retund;
        }

        /// <summary>
        /// An ID of 0 inserts the kit and returns the ID read after SaveChanges. Any other ID
        /// copies the given kit onto the tracked active row with SetValues and returns that ID, or
        /// -1 when no such row exists.
        /// </summary>
        public static long save_kit(Kit kit)
        {
            long saved_retund = -1;
            try
            {

                if (kit.ID != 0)
                {


                    DatabaseContext db = new DatabaseContext();
                    Kit result = db.Kit.Where(r => r.ID == kit.ID && r.is_active == true).FirstOrDefault();
                    if (result != null)
                    {

                        db.Entry(result).CurrentValues.SetValues(kit);
                        db.SaveChanges();
                        saved_retund = kit.ID;
                    }

                }
                else
                {
                    DatabaseContext cnx = new DatabaseContext();
                    Kit result = cnx.Kit.Add(kit);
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

        /// <summary>
        /// Applies the same insert-or-update rule as save_kit to a single detail line in
        /// KitDetails. It returns -1 when an update finds no active row or the save throws.
        /// </summary>
        public static long save_kit_details(Kit_Details kit_details)
        {
            long saved_retund = -1;
            try
            {

                if (kit_details.ID != 0)
                {


                    DatabaseContext db = new DatabaseContext();
                    Kit_Details result = db.KitDetails.Where(r => r.ID == kit_details.ID && r.is_active == true).FirstOrDefault();
                    if (result != null)
                    {

                        db.Entry(result).CurrentValues.SetValues(kit_details);
                        db.SaveChanges();
                        saved_retund = kit_details.ID;
                    }

                }
                else
                {
                    DatabaseContext cnx = new DatabaseContext();
                    Kit_Details result = cnx.KitDetails.Add(kit_details);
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

        /// <summary>
        /// Returns the active details of one kit, converted by Utilities.ToDataTable, or null if
        /// the query or the conversion throws.
        /// </summary>
        public static DataTable get_all_kit_deatils_id(long kit_id)
        {
            List<Kit_Details> returned_values = new List<Kit_Details>();
            try
            {
                DatabaseContext db = new DatabaseContext();
                returned_values = db.KitDetails.Where(r => r.is_active == true && r.kit_id == kit_id).ToList();
                DataTable dt = Utilities.ToDataTable<Kit_Details>(returned_values);
                return dt;
            }
            catch (Exception ex)
            {

            }
            return null;
        }


        /// <summary>
        /// Returns the same query as a list. On an exception it returns the empty list created up
        /// front rather than null.
        /// </summary>
        public static List<Kit_Details> get_all_kit_list_deatils_id(long kit_id)
        {
            List<Kit_Details> returned_values = new List<Kit_Details>();
            try
            {
                DatabaseContext db = new DatabaseContext();
                returned_values = db.KitDetails.Where(r => r.is_active == true && r.kit_id == kit_id).ToList();

                return returned_values;
            }
            catch (Exception ex)
            {

            }
            return returned_values;
        }

        /// <summary>
        /// Returns false when an active job row holds this kit as a type-2 sundry, and true
        /// otherwise, including when the lookup throws.
        /// </summary>
        public static bool check_for_update(long kit_id)
        {
            try
            {
                WELTETOR.OBJECT.Configuration_DB.DatabaseContext db = new WELTETOR.OBJECT.Configuration_DB.DatabaseContext();
                WELTETOR.OBJECT.Object_Tables_DB.Add_Sundries_To_Job retuned = db.Add_Sundries_To_Job.Where(r => r.sundry_kit_ID == kit_id && r.Type_Add_Sundry == 2 && r.is_active == true).FirstOrDefault();
                if (retuned != null)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception ex)
            {

            }
            return true;
        }
    }
}
