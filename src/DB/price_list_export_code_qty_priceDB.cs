/*
 * Builds one export row for every active item of type 1, holding its code, its liters in stock and
 * its price in the base unit on the given price list. Stock rows, price lines and the base unit
 * are loaded once and then matched in memory for each item. A missing stock row or price line
 * gives 0 instead of skipping the item.
 */
using WELTETOR.OBJECT;
using WELTETOR.OBJECT.Configuration_DB;
using System;
using System.Collections.Generic;
using System.Linq;

namespace WELTETOR.DB
{
    internal class price_list_export_code_qty_priceDB
    {
        public static List<price_list_export_code_qty_price> get_report(long price_list_id)
        {
            List<price_list_export_code_qty_price> list = new List<price_list_export_code_qty_price>();
            try
            {
                DatabaseContext db = new DatabaseContext();
                List<item> list_item_toners = db.item.Where(r => r.is_active == true && r.type == 1).ToList();
                List<item_current_stock> list_stock = db.item_current_stock.ToList();
                List<pricelist_item_details> list_details = db.pricelist_item_details.Where(r => r.is_active == true && r.pricelist_item_id == price_list_id).ToList();

                // The unit flagged as base UOM decides which price line counts; if no such unit is
                // active, unit.ID throws on the first item and the catch returns null instead of a
                // list.
                Unit_Toner unit = db.Unit_Toner.Where(r => r.is_active == true && r.base_uom == true).FirstOrDefault();

                foreach (item toner in list_item_toners)
                {
                    price_list_export_code_qty_price obj = new price_list_export_code_qty_price();
                    obj.code = toner.code;
                    item_current_stock item_current = list_stock.Find(x => x.item_id == toner.ID);
                    if (item_current != null)
                        obj.remain_liter = item_current.amount_in_liter;
                    else
                        obj.remain_liter = 0;
                    pricelist_item_details fine_item = list_details.Find(x => x.item_id == toner.ID && x.unit_id == unit.ID);
                    if (fine_item != null)
                        obj.price = fine_item.price;
                    else
                        obj.price = 0;

                    list.Add(obj);
                }


                return list;
            }
            catch (Exception ex) { }

            return null;
        }
    }
}
