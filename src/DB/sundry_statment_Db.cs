/*
 * Produces a statement of stock movements for one item, optionally limited to a date_added range
 * that includes both ends. The item's stock history entries drive the loop, and each one is kept
 * only when its related_transaction equals the ID of a loaded stock detail. That detail's header
 * then supplies the code, type and a dd/MM/yyyy date. Details, headers and history are each
 * fetched once and joined in memory, and any exception returns null.
 */
using WELTETOR.OBJECT;
using WELTETOR.OBJECT.Configuration_DB;
using System;
using System.Collections.Generic;
using System.Linq;

namespace WELTETOR.DB
{
    class sundry_statment_Db
    {
        public static List<OBJECT.sundry_statment> get_sundry_statment(long sundry_id,bool with_date,long frm_date,long to_date)
        {
            try
            {
                List<OBJECT.sundry_statment> list = new List<OBJECT.sundry_statment>();
                DatabaseContext db = new DatabaseContext();
                // When with_date is false the range bounds are ignored and every detail row for
                // the item is loaded.
                var list_sundry_stock_details = db.transaction_stock_details.Where(r => r.item_id == sundry_id && (with_date == false || (r.date_added >= frm_date && r.date_added <= to_date))).ToList();
                var list_header_transaction_id = list_sundry_stock_details.Select(e => e.transaction_id).ToList();
                // Headers are looked up by the transactions of the selected details only, so a detail
                // inside the range finds its header whatever the header's own date.
                var list_header = db.transaction_item_stock_header.Where(r => list_header_transaction_id.Contains(r.ID)).ToList();
                // History uses the same range filter, so an entry whose matching detail falls
                // outside the range is left out of the statement.
                var list_stock_hist = db.item_stock_history.Where(r => r.item_id == sundry_id && (with_date == false || (r.date_added >= frm_date && r.date_added <= to_date))).ToList();

                foreach (var s_hist in list_stock_hist)
                {
                    sundry_statment statment = new sundry_statment();
                    statment.current_amount = s_hist.current_amount_in_piece;
                    statment.previous_amount = s_hist.previous_amount_in_piece;
                    // related_transaction is compared with the detail's own ID, not with the
                    // header transaction ID.
                    var stock_details = list_sundry_stock_details.Find(x => x.ID == s_hist.related_transaction);
                    if (stock_details != null)
                    {
                        var header = list_header
                                         .Find(x => x.ID == stock_details.transaction_id);
                        statment.sundry = s_hist.item_id;
                        statment.transaction_code = header.transaction_code;
                        statment.transaction_type = header.transaction_type;
                        // The date shown comes from the header, not from the history entry; a null
                        // conversion result throws here and the whole call then returns null.
                        statment.date = Utilities.ConvertToDateTime(header.date).Value.ToString("dd/MM/yyyy");
                        statment.ID = s_hist.ID;
                        list.Add(statment);
                    }
                }
                return list;
            }
            catch (Exception) { }
            return null;
        }
    }
}
