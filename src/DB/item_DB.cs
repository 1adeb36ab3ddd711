/*
 * Looks up, soft-deletes and saves inventory items, and finds the suppliers an item was bought
 * from. Each method opens its own DatabaseContext, runs a few chained queries and returns an empty
 * list or a negative code when an exception occurs. Deleting and saving first look for references
 * to the item in stock transactions, purchases, kits, price lists and sundry-to-job records before
 * changing it. A delete clears is_active rather than removing the row, and the lookups here only
 * consider rows that are still active.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WELTETOR.OBJECT.Configuration_DB;
using WELTETOR.OBJECT.Object_Tables_DB;
using WELTETOR.OBJECT;

namespace WELTETOR.DB
{
    class item_DB
    {
        /// <summary>
        /// Returns the active items of the given type; passing -1 matches every type, so
        /// get_all_items(3) yields active type-3 items and get_all_items(-1) yields all active
        /// items.
        /// </summary>
        public static List<item> get_all_items(int type)
        {
            List<item> list = new List<item>();
            try
            {
                DatabaseContext db = new DatabaseContext();
                list = db.item.Where(r => r.is_active == true && (r.type == type || type==-1)).ToList();
            }
            catch (Exception)
            {

            }
            return list;
        }

        /// <summary>
        /// Walks from purchase detail lines for the item, to their active purchase headers, to
        /// active suppliers, so each supplier appears once even if it supplied the item on several
        /// purchases.
        /// </summary>
        public static List<Supplier> get_supplier_toner(long toner_id)
        {
            List<Supplier> list = new List<Supplier>();
            try
            {
                DatabaseContext db = new DatabaseContext();
                #region logic
                // Detail lines are not filtered on is_active here, so lines on any purchase count
                // as long as the purchase header is active.
                List<long> list_purchase_id = db.item_purchase_details.Where(r => r.item_id == toner_id).Select(e=>e.item_purchase_id).ToList();

                List<long> list_supplier_id = db.item_purchase.Where(r => list_purchase_id.Contains(r.ID) && r.is_active==true).Select(e=>e.supplier_id).ToList();

                list = db.Supplier.Where(r => r.is_active == true && list_supplier_id.Contains(r.ID)).ToList();
                #endregion
            }
            catch (Exception)
            {

            }
            return list;
        }

        /// <summary>
        /// Returns -2 when the item is still referenced, 1 after it is marked inactive, and -1 when
        /// no active item has that ID or an exception occurs.
        /// </summary>
        public static long delete_item(long id)
        {
            long flag = -1;
            try
            {
                DatabaseContext db = new DatabaseContext();
                #region logic
                // Gathers the headers of undeleted stock transactions that include this item; a
                // header whose type is listed in GlobalData.list_delete_transaction_code does not
                // block the delete.
                List<long> list_first_transactions_id = db.transaction_stock_details.Where(r => r.is_deleted == false && r.item_id == id).Select(e => e.transaction_id).ToList();

                transaction_item_stock_header first_transaction_header = db.transaction_item_stock_header.Where(r => r.is_active == true && list_first_transactions_id.Contains(r.ID) && (!GlobalData.list_delete_transaction_code.Contains(r.transaction_type))).FirstOrDefault();

                if (first_transaction_header != null)
                {
                    // Any other active transaction that uses the item stops the delete before the
                    // remaining reference checks run.
                    return -2;
                }
                

                List<item_purchase_details> list_item_detail = db.item_purchase_details.Where(r => r.is_active == true && r.item_id == id).ToList();
                bool check_header = false;
                // Kit, price list and sundry references are each resolved from their detail rows
                // to an active parent, and only the existence of one matters.
                List<Kit_Details> list_kit_details = db.KitDetails.Where(r => r.is_active == true && r.item_id == id).ToList();
                List<long> list_kit_details_id = list_kit_details.Select(e => e.kit_id).ToList();
                Kit kit_details = db.Kit.Where(r => r.is_active == true && list_kit_details_id.Contains(r.ID)).FirstOrDefault();

                List<pricelist_item_details> list_pricelist_details = db.pricelist_item_details.Where(r => r.is_active == true && r.item_id == id).ToList();
                List<long> list_pricelist_details_id = list_pricelist_details.Select(e => e.pricelist_item_id).ToList();
                pricelist_item pricelist_details = db.pricelist_item.Where(r => r.is_active == true && list_pricelist_details_id.Contains(r.ID)).FirstOrDefault();

                // Only sundry-to-job rows with Type_Add_Sundry equal to 1 are checked, matching
                // the item ID against sundry_kit_ID.
                Add_Sundries_To_Job add_sundry_details = db.Add_Sundries_To_Job.Where(r => r.is_active == true && r.sundry_kit_ID == id && r.Type_Add_Sundry == 1).FirstOrDefault();
                // Stops at the first detail line whose purchase header is still active, since one
                // such purchase is enough to block the delete.
                foreach (var item_details in list_item_detail)
                {
                    item_purchase toner_purchase = db.item_purchase.Where(r => r.ID == item_details.item_purchase_id && r.is_active == true).FirstOrDefault();
                    if (toner_purchase != null)
                    {
                        check_header = true;
                        break;
                    }
                }

                if (check_header == true || kit_details != null || pricelist_details != null|| add_sundry_details!=null)
                {
                    return -2;
                }
                else
                {
                    item itm_delete = db.item.Where(r => r.ID == id && r.is_active == true).FirstOrDefault();
                    if (itm_delete != null)
                    {
                        // Marks the item inactive instead of removing the row, so the lookups in
                        // this class no longer see it.
                        itm_delete.is_active = false;
                        db.SaveChanges();
                        flag = 1;
                    }
                }
                #endregion
            }
            catch (Exception)
            {

            }
            return flag;
        }

        /// <summary>
        /// Returns the item's ID after an insert or update, -2 when another active item of the same
        /// type already uses the code, -3 when an update is refused, and -1 for an empty code, an
        /// exception, or an existing item whose stored code differs from the incoming one.
        /// </summary>
        public static long save_item(item item)
        {
            long flag = -1;
            try
            {
                // An empty code skips all database work and leaves the result at -1.
                if (Convert.ToString(item.code) != "")
                {
                    DatabaseContext db = new DatabaseContext();
                    #region logic
                    // Codes only need to be unique within one type; a match is accepted when it is
                    // the same record being saved.
                    item item_check = db.item.Where(r => r.code == item.code && r.is_active == true && r.type == item.type).FirstOrDefault();
                    if (item_check == null || (item_check != null && item_check.ID == item.ID))
                    {
                        // An active row with this ID means an update; otherwise the item is added
                        // as a new row.
                        item item_update = db.item.Where(r => r.ID == item.ID && r.is_active == true).FirstOrDefault();
                        if (item_update != null)
                        {
                            // When the stored code differs from the incoming one, neither branch
                            // runs and the method returns -1 without saving.
                            if (item_update.code == item.code)
                            {
                                #region update
                                // Collects the same kinds of references that delete_item checks,
                                // here to decide whether the update may go ahead.
                                List<long> list_price_list_details_id = db.pricelist_item_details.Where(r => r.item_id == item.ID && r.is_active == true).Select(e => e.pricelist_item_id).ToList();
                                pricelist_item pricelist_details = db.pricelist_item.Where(r => r.is_active == true && list_price_list_details_id.Contains(r.ID)).FirstOrDefault();

                                Add_Sundries_To_Job add_sundry_details = db.Add_Sundries_To_Job.Where(r => r.is_active == true && r.sundry_kit_ID == item.ID&&r.Type_Add_Sundry==1).FirstOrDefault();

                                List<long> list_transactions_details_id = db.transaction_stock_details.Where(r => r.item_id == item.ID && r.is_deleted == false).Select(e => e.transaction_id).ToList();

                                transaction_item_stock_header transaction_header = db.transaction_item_stock_header.Where(r => r.is_active == true && list_transactions_details_id.Contains(r.ID) && (!GlobalData.list_delete_transaction_code.Contains(r.transaction_type))).FirstOrDefault();

                                List<long> list_item_purchase_details = db.item_purchase_details.Where(r => r.is_active == true && r.item_id == item.ID).Select(e => e.item_purchase_id).ToList();
                                item_purchase toner_purchase = db.item_purchase.Where(r => r.is_active == true && list_item_purchase_details.Contains(r.ID)).FirstOrDefault();

                                if (toner_purchase == null && transaction_header == null && add_sundry_details == null && pricelist_details == null|| item.obsolete == false)
                                {
                                    // Copies every scalar value of the incoming item onto the
                                    // tracked row, so fields left unset on the incoming object
                                    // overwrite the stored ones.
                                    db.Entry(item_update).CurrentValues.SetValues(item);
                                    db.SaveChanges();
                                    flag = item.ID;
                                }
                                else
                                {
                                    // Returns -3 when the condition above is false, and nothing is
                                    // saved.
                                    return -3;
                                }
                                #endregion
                            }
                        }
                        else
                        {
                            var add_item = db.item.Add(item);
                            db.SaveChanges();
                            // Returns the ID read from the added entity after SaveChanges.
                            flag = add_item.ID;
                        }
                    }
                    else
                        flag = -2;
                    #endregion
                }
            }
            catch (Exception)
            {
                flag = -1;
            }
            return flag;
        }
        /// <summary>
        /// Returns the active suppliers that appear on any purchase containing the sundry, going
        /// from purchase detail lines to purchase headers to suppliers.
        /// </summary>
        public static List<Supplier> get_supplier_uom_sundry(long sundry_id)
        {
            List<sundry_supplier_uom> list = new List<sundry_supplier_uom>();
            List<Supplier> list_supplier = new List<Supplier>();
            try
            {
                DatabaseContext db = new DatabaseContext();
                #region logic
                List<long> list_purchase_id = db.item_purchase_details.Where(r => r.item_id == sundry_id).Select(e => e.item_purchase_id).ToList();

                // Unlike get_supplier_toner, purchase headers are not filtered on is_active here,
                // so suppliers from inactive purchases are included as long as the supplier itself
                // is active.
                List<long> list_supplier_id = db.item_purchase.Where(r => list_purchase_id.Contains(r.ID)).Select(e => e.supplier_id).ToList();

                

                list_supplier = db.Supplier.Where(r => r.is_active == true && list_supplier_id.Contains(r.ID)).ToList();

                List<Unit_Sundry> list_unit_sundrys = db.Unit_Sundry.Where(r => r.is_active == true && r.sundry_id == sundry_id).ToList();
                sundry_supplier_uom sundry_supplier_uom_ = new sundry_supplier_uom();
                sundry_supplier_uom_.list = list_unit_sundrys;
                sundry_supplier_uom_.list_supplier = list_supplier;
                list.Add(sundry_supplier_uom_);
                #endregion
            }
            catch (Exception)
            {

            }
            return list_supplier;
        }
    }
}
