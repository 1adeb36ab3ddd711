/*
 * Builds a stock table for every active, non-obsolete item of type 2, with one row per item
 * whether or not a stored stock record exists for it. The items, their stock rows and the full
 * unit list are each loaded once and then joined in memory item by item. The result goes through
 * Utilities.ToDataTable.
 */
using WELTETOR.OBJECT.Configuration_DB;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using WELTETOR.OBJECT;

namespace WELTETOR.DB
{
    class sundry_current_stock_DB
    {
        public static DataTable get_current_sundry_stock()
        {
            List<OBJECT.item_current_stock> get_satock = new List<OBJECT.item_current_stock>();
            List<item> get_list_sundry = new List<OBJECT.item>();
            DatabaseContext db = new DatabaseContext();
            get_list_sundry = db.item.Where(r => r.is_active == true && r.type == 2 && r.obsolete == false).ToList();
            var list_sundry_id = get_list_sundry.Select(e => e.ID).ToList();
            // Only stock rows belonging to the selected items are fetched, using their ID list as
            // a Contains filter inside the query.
            get_satock = db.item_current_stock.Where(r => list_sundry_id.Contains(r.item_id)).ToList();
            List<item_current_stock> list_sundry_satock = new List<item_current_stock>();
            var list_unit = UnitSundryDB.get_all_unit_sundry();
            foreach (var sundry in get_list_sundry)
            {
                var sundry_satock = new item_current_stock();
                var get_sundry_satock = get_satock.Find(x => x.item_id == sundry.ID);
                sundry_satock.item_id = sundry.ID;
                // An item with no stock row is still listed, with an amount of 0, so the table
                // always has as many rows as selected items.
                if (get_sundry_satock == null)
                {
                    sundry_satock.amount_in_piece = 0;
                }
                else
                {
                    sundry_satock.amount_in_piece = get_sundry_satock.amount_in_piece;
                }
                sundry_satock.code = sundry.code;
                sundry_satock.min_order_point = sundry.min_order_point;
                sundry_satock.max_order_point = sundry.max_order_point;
                // The description comes from the first unit marked as base for this item; when
                // there is none the column holds an empty string rather than null.
                sundry_satock.base_unit = list_unit.Find(x => x.sundry_id == sundry.ID && x.base_uom == true) == null ? "" : list_unit.Find(x => x.sundry_id == sundry.ID && x.base_uom == true).description;
                list_sundry_satock.Add(sundry_satock);
            }
            DataTable get_list = Utilities.ToDataTable<OBJECT.item_current_stock>(list_sundry_satock);

            return get_list;
        }
    }
}
