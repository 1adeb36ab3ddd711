/*
 * Builds a DataTable with one stock line for every active, non-obsolete toner. Stored
 * item_current_stock amounts are merged with the toner's code and order points. A toner with no
 * stock row still gets a line, with both amounts at zero. The list is converted by
 * Utilities.ToDataTable.
 */
using WELTETOR.OBJECT;
using WELTETOR.OBJECT.Configuration_DB;
using System.Collections.Generic;
using System.Linq;

namespace WELTETOR.DB
{
    class toner_current_stock_DB
    {
        /// <summary>
        /// There is no try/catch here, so database errors reach the caller instead of producing an
        /// empty or null result.
        /// </summary>
        public static System.Data.DataTable get_current_toner_stock()
        {
            List<item_current_stock> current_stock_list = new List<item_current_stock>();
            List<item_current_stock> current_stock_final_list = new List<item_current_stock>();
            DatabaseContext db = new DatabaseContext();
            List<item> list_toners = db.item.Where(r => r.is_active == true && r.type == (long)Object_Values.itemType.TONER && r.obsolete == false).ToList();
            // All toner stock rows are loaded in one query and then matched in memory by item_id.
            // Find takes the first matching row.
            current_stock_list = db.item_current_stock.Where(r => r.item_type == (long)Object_Values.itemType.TONER).ToList();
            item_current_stock temp_item_current_stock, old_current_stock;
            foreach (item toner in list_toners)
            {
                temp_item_current_stock = new item_current_stock();
                old_current_stock = current_stock_list.Find(x => x.item_id == toner.ID);
                if (old_current_stock != null)
                {
                    temp_item_current_stock.item_id = old_current_stock.item_id;
                    temp_item_current_stock.amount_in_liter = old_current_stock.amount_in_liter;
                    temp_item_current_stock.amount_in_quarts = old_current_stock.amount_in_quarts;
                }
                else
                {
                    // A toner with no stock row, for example ID 7, gets item_id 7 and 0 liters and
                    // 0 quarts.
                    temp_item_current_stock.item_id = toner.ID;
                    temp_item_current_stock.amount_in_liter = 0;
                    temp_item_current_stock.amount_in_quarts = 0;
                }
                // Code and order points always come from the item row, never from the stored stock
                // row.
                temp_item_current_stock.code = toner.code;
                temp_item_current_stock.min_order_point = toner.min_order_point;
                temp_item_current_stock.max_order_point = toner.max_order_point;
                current_stock_final_list.Add(temp_item_current_stock);
            }

            return Utilities.ToDataTable(current_stock_final_list);
        }


    }

}
