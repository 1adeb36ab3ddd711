/*
 * Lists, soft-deletes and saves suppliers, creating a new DatabaseContext for each call and
 * working only with active rows. Deleting clears is_active instead of removing the row. Delete and
 * save both return -2 when a rule blocks them, -1 on failure and a positive value on success.
 */
namespace WELTETOR.DB
{
    using WELTETOR.OBJECT;
    using WELTETOR.OBJECT.Configuration_DB;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;

    internal class SupplierDB
    {
        /// <summary>
        /// A type of -1 matches every active supplier; any other value keeps only the suppliers of
        /// that type. If the query throws, the list stays empty.
        /// </summary>
        public static List<Supplier> get_all_supplier(int type)
        {
            List<Supplier> returned_values = new List<Supplier>();
            try
            {
                DatabaseContext db = new DatabaseContext();
                returned_values = db.Supplier.Where(r => r.is_active == true && (type == -1 || r.type == type)).ToList();
            }
            catch (Exception ex)
            {

            }
            return returned_values;
        }
        /// <summary>
        /// Returns -2 while an active item_purchase or pricelist_item refers to this supplier.
        /// Otherwise it deactivates the active supplier with this id and returns 1, or returns -1
        /// if none exists or a query throws.
        /// </summary>
        public static long delete_supplier(long id)
        {
            long saved_retund = -1;
            try
            {
                DatabaseContext db = new DatabaseContext();
                item_purchase check_items = db.item_purchase.Where(r => r.is_active == true && r.supplier_id == id).FirstOrDefault();
                pricelist_item check_pricelist = db.pricelist_item.Where(r => r.is_active == true && r.supplier_id == id).FirstOrDefault();
                Supplier check_cnx = db.Supplier.Where(r => r.is_active == true).FirstOrDefault();
                if (check_items != null || check_pricelist != null)
                {
                    return -2;
                }
                else
                {
                    Supplier result = db.Supplier.Where(r => r.ID == id && r.is_active == true).FirstOrDefault();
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
        /// Before saving, returns -2 if another active supplier already has this company_name.
        /// Excluding the supplier's own ID lets an update keep its name: renaming nothing on
        /// supplier 5 passes when only supplier 5 holds that name. A new supplier has ID 0, so it
        /// is compared against every active row.
        /// </summary>
        public static long save_supplier(Supplier supplier)
        {
            long saved_retund = -1;
            try
            {
                DatabaseContext db = new DatabaseContext();
                Supplier check_supplier = db.Supplier.Where(r => r.is_active == true && r.ID != supplier.ID && r.company_name == supplier.company_name).FirstOrDefault();
                if (check_supplier == null)
                {

                    // The name check and the save share one context. An ID of 0 inserts and
                    // returns the new ID; any other ID updates the active row with SetValues and
                    // returns that ID, or -1 if it is absent.
                    if (supplier.ID != 0)
                    {


                        Supplier result = db.Supplier.Where(r => r.ID == supplier.ID && r.is_active == true).FirstOrDefault();
                        if (result != null)
                        {
                            db.Entry(result).CurrentValues.SetValues(supplier);
                            db.SaveChanges();
                            saved_retund = supplier.ID;
                        }

                    }
                    else
                    {
                        Supplier result = db.Supplier.Add(supplier);
                        db.SaveChanges();
                        saved_retund = result.ID;

                    }
                }
                else
                {
                    return -2;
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
