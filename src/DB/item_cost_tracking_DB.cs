/*
 * Lists the purchase price history of one item. It reads the active purchase detail rows for that
 * item, optionally within a date range, and keeps only those whose parent purchase is also active.
 * Each kept row becomes a cost tracking record carrying the date, unit, price and the item's code.
 * Any exception yields null rather than a partial list.
 */
namespace WELTETOR.DB
{
    using WELTETOR.OBJECT;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    internal class item_cost_tracking_DB
    {
        public static List<item_cost_tracking> get_item_costtracking(long item_id, bool with_date, long frm_date, long to_Date)
        {
            List<item_cost_tracking> item_cost_trackings;
            try
            {
                item_cost_trackings = new List<item_cost_tracking>();
                WELTETOR.OBJECT.Configuration_DB.DatabaseContext databaseContext = new WELTETOR.OBJECT.Configuration_DB.DatabaseContext();
                List<item_purchase_details> list = databaseContext.item_purchase_details.Where<item_purchase_details>((item_purchase_details r) => r.is_active == true && r.item_id == item_id && (!with_date || r.date_added >= frm_date && r.date_added <= to_Date)).ToList<item_purchase_details>();
                List<long> list1 = list.Select<item_purchase_details, long>((item_purchase_details e) => e.item_purchase_id).ToList<long>();
                // Keeps only the ids of purchases that are themselves active, so details under an
                // inactive purchase are dropped.
                List<long> list2 = (
                    from e in databaseContext.item_purchase.Where<item_purchase>((item_purchase r) => r.is_active == true && list1.Contains(r.ID))
                    select e.ID).ToList<long>();
                // Repeats the first query with the active-purchase filter added. When with_date is
                // false both date bounds are skipped; otherwise they are inclusive.
                List<item_purchase_details> list3 = databaseContext.item_purchase_details.Where<item_purchase_details>((item_purchase_details r) => r.is_active == true && r.item_id == item_id && (!with_date || r.date_added >= frm_date && r.date_added <= to_Date) && list2.Contains(r.item_purchase_id)).ToList<item_purchase_details>();
                // The item is read once to supply its code. If it is missing or inactive, item is
                // null and reading item.code in the loop throws, so the method returns null. The
                // exception is when list3 is empty, in which case an empty list is returned.
                item item = databaseContext.item.Where<item>((item r) => r.ID == item_id && r.is_active == true).FirstOrDefault<item>();
                foreach (item_purchase_details item_purchaseDetail in 
                    from r in list3
                    select r)
                {
                    item_cost_tracking _itemCostTracking = new item_cost_tracking()
                    {
                        date = Utilities.ConvertToDateTime(new long?(item_purchaseDetail.date_added)),
                        item_code = item.code,
                        item_id = item_purchaseDetail.item_id,
                        item_unit = item_purchaseDetail.unit_id,
                        price = item_purchaseDetail.price
                    };
                    item_cost_trackings.Add(_itemCostTracking);
                }
            }
            catch (Exception)
            {
                item_cost_trackings = null;
            }
            return item_cost_trackings;
        }
    }
}
