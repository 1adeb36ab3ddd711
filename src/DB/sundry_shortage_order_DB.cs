/*
 * Builds a suggested order list for active, non-obsolete items of type 2 that have usable order
 * points and whose stock is missing, zero or below the minimum. Items and every stock row are
 * loaded first, then each item is checked in memory, while the base unit ID is queried separately
 * for each suggested item. The list is converted to a DataTable, and any exception along the way
 * makes the method return null instead.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using WELTETOR.OBJECT;
using WELTETOR.OBJECT.Configuration_DB;

namespace WELTETOR.DB
{
    class sundry_shortage_order_DB
    {
        public static DataTable get_shortage_sundry()
        {
            List<OBJECT.Object_Tables_DB.item_shortage_order> list_shortage = new List<OBJECT.Object_Tables_DB.item_shortage_order>();
            try
            {
                DatabaseContext db = new DatabaseContext();
                var list_sundry = db.item.Where(r => r.is_active == true && r.type == 2 && r.obsolete == false).ToList();
                if (list_sundry != null)
                {
                    var list_sundry_satock = db.item_current_stock.ToList();
                    foreach (var sundry in list_sundry)
                    {
                        var sundry_satock = list_sundry_satock.Find(x => x.item_id == sundry.ID);
                        // Passes only when one order point is positive and the other is zero or
                        // positive; an item with both at zero, or with either one negative, is
                        // skipped entirely.
                        if ((sundry.min_order_point == 0 && sundry.max_order_point > 0) || (sundry.min_order_point > 0 && sundry.max_order_point == 0) || (sundry.min_order_point > 0 && sundry.max_order_point > 0))
                        {
                            // A missing stock row is treated like zero stock, so the item's min
                            // and max order points are suggested unchanged.
                            if (sundry_satock == null || sundry_satock.amount_in_piece == 0)
                            {
                                OBJECT.Object_Tables_DB.item_shortage_order order = new OBJECT.Object_Tables_DB.item_shortage_order();
                                order.item_id = sundry.ID;
                                order.suggestion_max_amount = sundry.max_order_point;
                                order.suggestion_min_amount = sundry.min_order_point;
                                order.select_item = false;
                                // The ordered amount starts at the max suggestion, and select_item
                                // starts false so nothing is preselected.
                                order.orderd_amount = order.suggestion_max_amount;
                                // Uses the ID of the first active base unit for the item, or 0
                                // when the item has none.
                                order.unit_id = db.Unit_Sundry.Where(r => r.is_active == true && r.base_uom == true && r.sundry_id == order.item_id).FirstOrDefault() == null ? 0 :
                                    db.Unit_Sundry.Where(r => r.is_active == true && r.base_uom == true && r.sundry_id == order.item_id).FirstOrDefault().ID;
                                list_shortage.Add(order);
                            }
                            else
                            {
                                // Stock at or above the minimum produces no order; with a minimum
                                // of 0, only negative stock reaches this branch.
                                if (sundry_satock.amount_in_piece < sundry.min_order_point)
                                {
                                    OBJECT.Object_Tables_DB.item_shortage_order order = new OBJECT.Object_Tables_DB.item_shortage_order();
                                    order.item_id = sundry.ID;
                                    if (sundry_satock.amount_in_piece > 0)
                                    {
                                        // Positive stock is measured as the gap to each point,
                                        // e.g. stock 3, min 10, max 50 gives a max suggestion of
                                        // 47 and a min suggestion of 7.
                                        order.suggestion_max_amount = Math.Abs((sundry_satock.amount_in_piece - sundry.max_order_point));
                                        order.suggestion_min_amount = Math.Abs((sundry_satock.amount_in_piece - sundry.min_order_point));
                                    }
                                    else
                                    {
                                        // Negative stock is added to each point, e.g. stock -4,
                                        // min 10, max 50 gives 54 and 14.
                                        order.suggestion_max_amount = Math.Abs((-1 * sundry_satock.amount_in_piece + sundry.max_order_point));
                                        order.suggestion_min_amount = Math.Abs((-1 * sundry_satock.amount_in_piece + sundry.min_order_point));
                                    }

                                    if (order.suggestion_min_amount < 0)
                                        order.suggestion_min_amount = 0;


                                    order.select_item = false;
                                    order.orderd_amount = order.suggestion_max_amount;
                                    order.unit_id = db.Unit_Sundry.Where(r => r.is_active == true && r.base_uom == true && r.sundry_id == order.item_id).FirstOrDefault() == null ? 0 :
                                        db.Unit_Sundry.Where(r => r.is_active == true && r.base_uom == true && r.sundry_id == order.item_id).FirstOrDefault().ID;
                                    list_shortage.Add(order);
                            }
                            }
                        }
                    }
                }
                DataTable get_list = Utilities.ToDataTable<OBJECT.Object_Tables_DB.item_shortage_order>(list_shortage);
                return get_list;
            }
            catch (Exception) { }
                    // Any failure, including during the DataTable conversion, ends here, so
                    // callers receive null rather than an empty table and must check for it.
                    return null;
        }
    }
}
