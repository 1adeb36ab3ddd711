/*
 * Reads and writes sundry units, using a new DatabaseContext in each method and treating is_active
 * as a soft-delete flag, so reads, deletes and updates only see active rows. Saving inserts when
 * ID is zero and updates otherwise; after an insert it looks for a toner unit with the same new ID
 * and, if one exists, soft-deletes the new row through delete_unit_sundry and returns -3. Two
 * checks decide whether a unit is still referenced: one looks at stock transactions and active
 * purchases, the other at purchases, kits, price lists and sundries added to jobs. Most methods
 * catch every exception and fall back to an empty list, null, 0 or -1.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using WELTETOR.OBJECT;
using WELTETOR.OBJECT.Configuration_DB;

namespace WELTETOR.DB
{
    class UnitSundryDB
    {
        /// <summary>
        /// Returns every active sundry unit; if the query throws, the empty list created first is
        /// returned instead.
        /// </summary>
        public static List<Unit_Sundry> get_all_unit_sundry()
        {
            List<Unit_Sundry> list = new List<Unit_Sundry>();

            try
            {
                DatabaseContext db = new DatabaseContext();
                list = db.Unit_Sundry.Where(r => r.is_active == true).ToList();
            }
            catch (Exception)
            {

            }

            return list;
        }

        /// <summary>
        /// Soft-deletes by clearing is_active and returns 1, or -1 when no active row has the ID or
        /// saving fails, so a second delete of the same ID yields -1.
        /// </summary>
        public static long delete_unit_sundry(long id)
        {
            long result = -1;

            try
            {
                DatabaseContext db = new DatabaseContext();
                var data = db.Unit_Sundry.Where(r => r.ID == id && r.is_active == true).FirstOrDefault();

                if (data != null)
                {
                    data.is_active = false;

                    db.SaveChanges();
                    result = 1;
                }
            }
            catch (Exception)
            {

            }
            return result;
        }

        public static long save_unit_sundry(Unit_Sundry unit_sundry)
        {
            long result = -1;

            try
            {
                // A zero ID marks a new entity; any other ID, negative included, goes down the
                // update path.
                if (unit_sundry.ID == 0)
                {
                    // INSERT
                    DatabaseContext db = new DatabaseContext();
                    Unit_Sundry unit = db.Unit_Sundry.Add(unit_sundry);
                    db.SaveChanges();
                    // After SaveChanges the added entity carries its database-generated key, so
                    // result holds the new ID.
                    result = unit.ID;

                    // CHECK IF EXSIST ON TONERS
                    var data = db.Unit_Toner.Where(r => r.ID == result).FirstOrDefault();
                    if (data != null)
                    {
                        // delete_unit_sundry opens its own context and saves separately, so the
                        // just-inserted row stays stored but inactive, and the caller gets -3
                        // instead of the new ID.
                        delete_unit_sundry(result);
                        return -3;
                    }
                }
                else
                {
                    // UPDATE
                    DatabaseContext db = new DatabaseContext();
                    var data = db.Unit_Sundry.Where(r => r.ID == unit_sundry.ID && r.is_active == true).FirstOrDefault();

                    if (data != null)
                    {
                        // SetValues copies the incoming object's property values onto the tracked
                        // row; when no active row matches, nothing is written and result stays -1.
                        db.Entry(data).CurrentValues.SetValues(unit_sundry);
                        db.SaveChanges();
                        result = unit_sundry.ID;
                    }
                }
            }
            catch (Exception)
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// Same filter as get_all_unit_sundry_list_id, converted with ToDataTable2; on failure it
        /// returns null rather than an empty table.
        /// </summary>
        public static DataTable get_all_unit_sundry_id(long sundry_id)
        {
            List<Unit_Sundry> list = new List<Unit_Sundry>();

            try
            {
                DatabaseContext db = new DatabaseContext();
                list = db.Unit_Sundry.Where(r => r.is_active == true && r.sundry_id == sundry_id).ToList();

                DataTable dt = list.ToDataTable2();
                return dt;
            }
            catch (Exception)
            {

            }

            return null;
        }

        /// <summary>
        /// Returns the active units of one sundry, or an empty list if the query throws.
        /// </summary>
        public static List<Unit_Sundry> get_all_unit_sundry_list_id(long sundry_id)
        {
            List<Unit_Sundry> list = new List<Unit_Sundry>();

            try
            {
                DatabaseContext db = new DatabaseContext();
                list = db.Unit_Sundry.Where(r => r.is_active == true && r.sundry_id == sundry_id).ToList();
            }
            catch (Exception)
            {

            }

            return list;
        }

        // CHECK IF THE UOM OF ITEM IS USED ON DOCUMENT
        public static int check_base_uom_or_used_unit(long unit_id)
        {
            // Returns -5 when the unit appears on a non-deleted type 2 stock transaction detail or
            // on an active type 2 purchase detail whose purchase is active, and 0 otherwise,
            // including when any query throws.
            DatabaseContext db = new DatabaseContext();

            try
            {
                // CHECK IF UOM IS USED ON DOCUMENT
                var used_unit = db.transaction_stock_details.Where(r => r.is_deleted == false && r.item_unit == unit_id && r.type == 2).FirstOrDefault();

                // CHECK STOCK
                var list_purchase_item = db.item_purchase_details.Where(r => r.is_active == true && r.type == 2 && r.unit_id == unit_id).ToList();
                bool have_purchase_item = false;
                // Stops at the first detail whose parent purchase is active; details of inactive
                // purchases do not count as use.
                foreach (var item_details in list_purchase_item)
                {
                    var purchase_item = db.item_purchase.Where(r => r.ID == item_details.item_purchase_id && r.is_active == true).FirstOrDefault();
                    if (purchase_item != null)
                    {
                        have_purchase_item = true;
                        break;
                    }
                }

                var unit = db.Unit_Sundry.Where(r => r.is_active == true && r.ID == unit_id).FirstOrDefault();

                // SHOW ALERT IF UOM IS USED
                if (used_unit != null || have_purchase_item)
                {
                    return -5;
                }
            }
            catch (Exception)
            {

            }

            return 0;
        }

        ////CHECK IF UNIT WE CAN MODIFY OR NOTED

        public static Boolean check_units_modify_or_note(long unit_id)
        {
            // Unlike the other methods it catches nothing, so a database error reaches the caller.
            DatabaseContext db = new DatabaseContext();

            var item_purchase_details_list = db.item_purchase_details.Where(r => r.is_active == true && r.unit_id == unit_id).ToList();
            List<long> list_item_details_purchase_id = item_purchase_details_list.Select(e => e.item_purchase_id).ToList();
            // Contains over the in-memory ID list becomes an IN condition in the query; an empty
            // list matches no purchase.
            var item_purchase = db.item_purchase.Where(r => r.is_active == true && (list_item_details_purchase_id).Contains( r.ID)).FirstOrDefault();

            var kitDetails = db.KitDetails.Where(r => r.is_active == true && r.item_unit == unit_id).ToList();
            List<long>list_kit_details_id= kitDetails.Select(e => e.kit_id).ToList();
            var Kit = db.Kit.Where(r => r.is_active == true && ( list_kit_details_id).Contains(r.ID)).FirstOrDefault();

            var item_purchase_details_UNT_list = db.item_purchase_details.Where(r => r.is_active == true && r.unit_id == unit_id).ToList();
            List<long> list_purchase_details_id = item_purchase_details_UNT_list.Select(e => e.item_purchase_id).ToList();
            var item_purchase_UNT = db.item_purchase.Where(r => r.is_active == true && ( list_purchase_details_id).Contains( r.ID)).FirstOrDefault();

            var pricelist_item_details_list = db.pricelist_item_details.Where(r => r.is_active == true && r.unit_id == unit_id).ToList();
            List<long> list_pricelist_details_id = pricelist_item_details_list.Select(e => e.pricelist_item_id).ToList();
            var pricelist_item_UNT = db.pricelist_item.Where(r => r.is_active == true && (list_pricelist_details_id).Contains(r.ID)).FirstOrDefault();

            var Add_Sundries_To_Job_list = db.Add_Sundries_To_Job.Where(r => r.is_active == true && r.unit_id == unit_id).FirstOrDefault();
            // Example: a unit used only by an active price list makes pricelist_item_UNT non-null,
            // so the method returns false; unit_id 0 returns true whatever the lookups found.
            if (!(item_purchase != null||Kit !=null
                ||item_purchase_UNT != null|| pricelist_item_UNT != null
                || Add_Sundries_To_Job_list != null) ||unit_id==0)
            {
                return true;
            }
            else {
                return false;
            }
        }
    }
}
