/*
 * Reads, soft-deletes and saves toner units through a DatabaseContext, each method creating its
 * own context. Results are coded as longs: a positive ID, or 1 for a delete, on success; -1 for no
 * match or an exception; -2 when a usage or base-unit rule blocks the change; -3 when a newly
 * inserted ID is also used by a sundry unit.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using WELTETOR.OBJECT;
using WELTETOR.OBJECT.Configuration_DB;
using WELTETOR.OBJECT.Object_Tables_DB;

namespace WELTETOR.DB
{
    class UnitTonerDB
    {
        /// <summary>
        /// Only active rows are returned; any exception yields an empty list instead of
        /// propagating.
        /// </summary>
        public static List<Unit_Toner> get_all_unit_toner()
        {
            List<Unit_Toner> list = new List<Unit_Toner>();

            try
            {
                DatabaseContext db = new DatabaseContext();
                list = db.Unit_Toner.Where(r => r.is_active == true).ToList();
            }
            catch (Exception)
            {

            }

            return list;
        }

        public static long delete_unit_toner(long id)
        {
            // Stays -1 if no active row matches the ID or an exception occurs; becomes 1 only
            // after the soft delete is saved.
            long result = -1;

            try
            {
                DatabaseContext db = new DatabaseContext();

                // CHECK IF IS USED IN TRANSACTION
                var stock_details = db.transaction_stock_details.Where(r => r.is_deleted == false && r.item_unit == id).FirstOrDefault();
                if (stock_details != null)
                {
                    return -2;
                }

                // CHECK IF IS USED IN PERCHASE ITEM
                var list_item_details = db.item_purchase_details.Where(r => r.is_active == true && r.unit_id == id).ToList();
                // A purchase detail blocks deletion only if its parent purchase is also active, so
                // each detail's purchase is looked up until one active parent is found.
                bool have_purchase_item = false;
                foreach (var item_details in list_item_details)
                {
                    var item_purchase = db.item_purchase.Where(r => r.ID == item_details.item_purchase_id && r.is_active == true).FirstOrDefault();
                    if (item_purchase != null)
                    {
                        have_purchase_item = true;
                        break;
                    }
                }

                if (have_purchase_item)
                {
                    return -2;
                }

                var data = db.Unit_Toner.Where(r => r.ID == id && r.is_active == true).FirstOrDefault();

                if (data != null)
                {
                    // The delete is soft: the row stays but is flagged inactive, so
                    // get_all_unit_toner no longer returns it.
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

        public static long save_unit_toner(Unit_Toner unit_toner)
        {
            long result = -1;

            try
            {
                // ID 0 means a new unit; any other ID updates the active row with that ID.
                if (unit_toner.ID == 0)
                {
                    // INSERT
                    DatabaseContext db = new DatabaseContext();

                    // CHECK IF THERE IS BASE UNIT ALREADY
                    if (unit_toner.base_uom)
                    {
                        // Only one active base unit may exist: with base_uom true this finds any
                        // active row that is already a base unit.
                        var data_base = db.Unit_Toner.Where(r => r.is_active == true && r.base_uom == unit_toner.base_uom).FirstOrDefault();
                        if (data_base != null)
                        {
                            return -2;
                        }
                    }

                    Unit_Toner unit = db.Unit_Toner.Add(unit_toner);
                    db.SaveChanges();
                    // SaveChanges fills the generated ID into the added entity, which becomes the
                    // result.
                    result = unit.ID;

                    // CHECK IF EXSIST ON SUNDRIES
                    var data = db.Unit_Sundry.Where(r => r.ID == result).FirstOrDefault();
                    if (data != null)
                    {
                        delete_unit_toner(result);
                        return -3;
                    }
                }
                else
                {
                    // UPDATE
                    DatabaseContext db = new DatabaseContext();
                    var data = db.Unit_Toner.Where(r => r.ID == unit_toner.ID && r.is_active == true).FirstOrDefault();
                    // Excludes the unit being saved, so re-saving the current base unit itself is
                    // not blocked.
                    var data_base = db.Unit_Toner.Where(r => r.ID != unit_toner.ID && r.is_active == true && r.base_uom == true).FirstOrDefault();

                    // Saves when the row exists and either the unit is not a base unit or no other
                    // base unit is active; e.g. saving unit 7 as base while unit 5 is the active
                    // base gives -2. A missing or inactive row also gives -2.
                    if (data != null && (unit_toner.base_uom == false || (unit_toner.base_uom && data_base == null)))
                    {
                        // Copies every property value of the passed object onto the tracked row,
                        // including is_active and added_by as the caller set them.
                        db.Entry(data).CurrentValues.SetValues(unit_toner);
                        db.SaveChanges();
                        result = unit_toner.ID;
                    }
                    else
                    {
                        return -2;
                    }
                }
            }
            catch (Exception)
            {
                result = -1;
            }

            return result;
        }
    }
}
