/*
 * Builds reorder suggestions for active, non-obsolete toners that have at least one order point
 * set, comparing them against current stock. Toners with no stock or zero liters get the full min
 * and max as suggestions. Toners below their minimum get the order points minus the current stock.
 * The result goes through Utilities.ToDataTable, and null is returned on any exception. The method
 * depends on GlobalData.list_params already holding the UOM_TONER row.
 */
using WELTETOR.OBJECT;
using WELTETOR.OBJECT.Configuration_DB;
using WELTETOR.OBJECT.Object_Tables_DB;
using System;
using System.Collections.Generic;
using System.Linq;

namespace WELTETOR.DB
{
    class toner_shortage_order_DB
    {
        public static System.Data.DataTable get_shortage_toner()
        {
            List<toner_shortage_order> toner_shortage_order_list = new List<toner_shortage_order>();
            try
            {
                DatabaseContext db = new DatabaseContext();
                List<item> list_toners = db.item.Where(r => r.is_active == true && r.type == (long)Object_Values.itemType.TONER && r.obsolete == false).ToList();
                if (list_toners != null)
                {
                    // Stock rows are loaded without an item type filter and matched to each toner
                    // by item_id.
                    List<item_current_stock> current_stock_list = db.item_current_stock.ToList();

                    item_current_stock current_stock;
                    toner_shortage_order toner_order;

                    foreach (item toner in list_toners)
                    {
                        current_stock = current_stock_list.Find(x => x.item_id == toner.ID);
                        // Passes when one order point is positive and the other is zero or
                        // positive. Toners with both points at zero, or with any negative point,
                        // are skipped.
                        if ((toner.min_order_point == 0 && toner.max_order_point > 0) || (toner.min_order_point > 0 && toner.max_order_point == 0) || (toner.min_order_point > 0 && toner.max_order_point > 0))
                        {
                            // With no stock row or zero liters, the suggestions equal the order
                            // points and the ordered amount defaults to the maximum. For example,
                            // min 5 and max 20 suggest 5 to 20 and order 20, in both liters and
                            // quarts.
                            if (current_stock == null || current_stock.amount_in_liter == 0)
                            {
                                toner_order = new toner_shortage_order();
                                toner_order.item_id = toner.ID;
                                toner_order.suggestion_max_amount_liter = toner.max_order_point;
                                toner_order.suggestion_min_amount_liter = toner.min_order_point;
                                toner_order.select_item = false;
                                toner_order.orderd_amount_liter = toner_order.suggestion_max_amount_liter;
                                toner_order.code = toner.code;

                                //uom  in quarts
                                toner_order.suggestion_max_amount_quarts = toner.max_order_point;
                                toner_order.suggestion_min_amount_quarts = toner.min_order_point;
                                toner_order.orderd_amount_quarts = toner_order.suggestion_max_amount_quarts;
                                // unit_id is the ID of the first active base unit of measure, or 0
                                // if there is none.
                                toner_order.unit_id = db.Unit_Toner.Where(r => r.is_active == true && r.base_uom == true).FirstOrDefault() == null ? 0 : db.Unit_Toner.Where(r => r.is_active == true && r.base_uom == true).FirstOrDefault().ID;
                                toner_shortage_order_list.Add(toner_order);
                            }
                            else
                            {
                                // Only stock below the minimum is considered. For example, min 10,
                                // max 30 and 4 liters in stock give a suggested min of 6 and max
                                // of 26 liters. The quarts figures subtract the stored quarts
                                // amount from the same order points.
                                if (current_stock.amount_in_liter < toner.min_order_point)
                                {
                                    toner_order = new toner_shortage_order();
                                    toner_order.item_id = toner.ID;
                                    toner_order.suggestion_max_amount_liter = toner.max_order_point - current_stock.amount_in_liter;
                                    toner_order.suggestion_min_amount_liter = toner.min_order_point - current_stock.amount_in_liter;

                                    toner_order.suggestion_max_amount_quarts = toner.max_order_point - current_stock.amount_in_quarts;
                                    toner_order.suggestion_min_amount_quarts = toner.min_order_point - current_stock.amount_in_quarts;
                                    // The quarts minimum is zeroed together with the liter
                                    // minimum, based only on the liter result.
                                    if (toner_order.suggestion_min_amount_liter < 0)
                                    {
                                        toner_order.suggestion_min_amount_liter = 0;
                                        toner_order.suggestion_min_amount_quarts = 0;
                                    }

                                    toner_order.orderd_amount_liter = toner_order.suggestion_max_amount_liter;
                                    toner_order.code = toner.code;

                                    toner_order.orderd_amount_quarts = toner_order.suggestion_max_amount_quarts;
                                    toner_order.unit_id = db.Unit_Toner.Where(r => r.is_active == true && r.base_uom == true).FirstOrDefault() == null ? 0 : db.Unit_Toner.Where(r => r.is_active == true && r.base_uom == true).FirstOrDefault().ID;

                                    toner_order.select_item = false;
                                    // The UOM_TONER parameter value decides whether the quarts
                                    // test or the liters test governs inclusion. If the parameter
                                    // is missing, gp is null, the access throws, and the whole
                                    // method returns null.
                                    Global_params gp = GlobalData.list_params.Find(x => x.ID == (int)Object_Values.Params.UOM_TONER);
                                    if (gp.value == (int)Object_Values.UOM_TONER.QUARTS)
                                    {
                                        if (toner_order.suggestion_min_amount_quarts < toner.min_order_point || current_stock.amount_in_quarts < 0)
                                            toner_shortage_order_list.Add(toner_order);
                                    }
                                    else
                                    {
                                        // With the liters unit and the example above, a suggested
                                        // min of 6 is below the point 10, so the line is added.
                                        // Negative stock also adds it.
                                        if (toner_order.suggestion_min_amount_liter < toner.min_order_point || current_stock.amount_in_liter < 0)
                                            toner_shortage_order_list.Add(toner_order);
                                    }

                                }
                            }
                        }
                    }
                }
             

                return Utilities.ToDataTable(toner_shortage_order_list);
            }
            catch (Exception ex)
            {
                return null;
            }

        }


    }
}
