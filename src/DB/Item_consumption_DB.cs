/*
 * Builds consumption records from stock transaction detail rows, optionally filtered to one item
 * and a date range. Only details whose transaction header is active and has type 16, 3 or 9 are
 * kept. All toner units, sundry units, item units and items are loaded up front. For each detail
 * kept, the code fills in item and unit names and converts the quantity to a base amount using the
 * unit's toner or sundry factor. Any exception makes the caller receive null instead of a list.
 */
namespace WELTETOR.DB
{
    using WELTETOR.OBJECT;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    internal class Item_consumption_DB
    {
        /// <summary>
        /// An item_id of 0 means all items. When with_date is false, frm_date and to_date are
        /// ignored; otherwise both bounds are inclusive and are compared with date_added as stored
        /// long values.
        /// </summary>
        public static List<Item_consumption> get_toner_consumption(long item_id, bool with_date, long frm_date, long to_date)
        {
            List<Item_consumption> item_consumptions;
            try
            {
                item_consumptions = new List<Item_consumption>();
                WELTETOR.OBJECT.Configuration_DB.DatabaseContext databaseContext = new WELTETOR.OBJECT.Configuration_DB.DatabaseContext();
                List<Unit_Toner> allUnitToner = UnitTonerDB.get_all_unit_toner();
                List<long> list = allUnitToner.Select<Unit_Toner, long>((Unit_Toner e) => e.ID).ToList<long>();
                List<Unit_Sundry> allUnitSundry = UnitSundryDB.get_all_unit_sundry();
                List<item_unit> allItemUnit = item_unit_DB.get_all_item_unit();
                List<item> allItems = item_DB.get_all_items(-1);
                // This first pass matches details by item and date, and is used only to collect
                // candidate transaction ids.
                List<transaction_stock_details> list1 = databaseContext.transaction_stock_details.Where<transaction_stock_details>((transaction_stock_details r) => r.is_deleted == false && (item_id == 0L || r.item_id == item_id) && (!with_date || r.date_added >= frm_date && r.date_added <= to_date)).ToList<transaction_stock_details>();
                List<long> list2 = list1.Select<transaction_stock_details, long>((transaction_stock_details e) => e.transaction_id).ToList<long>();
                // Duplicate ids in list2 do no harm, because Contains only tests membership.
                List<transaction_item_stock_header> list3 = databaseContext.transaction_item_stock_header.Where<transaction_item_stock_header>((transaction_item_stock_header r) => r.is_active == true && list2.Contains(r.ID) && (r.transaction_type == 16L || r.transaction_type == 3L || r.transaction_type == 9L)).ToList<transaction_item_stock_header>();
                List<long> list4 = list3.Select<transaction_item_stock_header, long>((transaction_item_stock_header e) => e.ID).ToList<long>();
                // The second query reloads details by header id without the date filter. A
                // transaction with any detail in range therefore contributes all of its details
                // for the item, including ones dated outside the range.
                foreach (transaction_stock_details item in 
                    (from r in databaseContext.transaction_stock_details
                    where r.is_deleted == false && (item_id == 0L || r.item_id == item_id) && list4.Contains(r.transaction_id)
                    select r).ToList<transaction_stock_details>())
                {
                    Item_consumption item_consumption = new Item_consumption()
                    {
                        item_id = item.item_id,
                        amount = item.qty,
                        item_unit = item.item_unit,
                        date = Utilities.ConvertToDateTime(new long?(item.date_added))
                    };
                    Global_params nullable = GlobalData.list_params.Find(new Predicate<Global_params>((Global_params x) => x.ID == 1L));
                    item_unit _item_unit = allItemUnit.FirstOrDefault<item_unit>((item_unit x) => x.ID == item_consumption.item_unit);
                    var _item = allItems.FirstOrDefault(x => x.ID == item_consumption.item_id);
                    // The detail's unit id is looked up in both the toner and sundry lists; if
                    // both match, the toner unit wins.
                    Unit_Toner unitToner = allUnitToner.FirstOrDefault<Unit_Toner>((Unit_Toner x) => x.ID == item.item_unit);
                    Unit_Sundry unitSundry = allUnitSundry.FirstOrDefault<Unit_Sundry>((Unit_Sundry x) => x.ID == item.item_unit);
                    item_consumption.ItemName = (_item == null ? "" : _item.description);
                    item_consumption.UnitName = (_item_unit == null ? "" : _item_unit.description);
                    // When global parameter ID 1 has value 2, toner units use amount_in_quarts;
                    // any other value uses amount_in_liter. Sundry units use amount_in_piece
                    // either way.
                    if (nullable.value != 2L)
                    {
                        // Example: qty 3 with a toner unit whose amount_in_liter is 0.5 gives 1.5.
                        // If neither a toner nor a sundry unit matches, the exception lands in the
                        // catch and the whole result becomes null.
                        item_consumption.amount_base_uom = item.qty * (unitToner == null ? unitSundry.amount_in_piece : unitToner.amount_in_liter);
                    }
                    else
                    {
                        item_consumption.amount_base_uom = item.qty * (unitToner == null ? unitSundry.amount_in_piece : unitToner.amount_in_quarts);
                    }
                    item_consumptions.Add(item_consumption);
                }
            }
            catch (Exception)
            {
                item_consumptions = null;
            }
            return item_consumptions;
        }
    }
}
