/*
 * Builds a movement statement for one toner from its item_stock_history rows. Each history row is
 * linked to a transaction detail line, and from there to the header's code, type and date. When
 * with_date is true, detail lines, headers and history are all limited to the inclusive frm_date
 * to to_date range, compared as long values. Returns null if the outer setup throws.
 */
using WELTETOR.OBJECT;
using WELTETOR.OBJECT.Configuration_DB;
using System;
using System.Collections.Generic;
using System.Linq;

namespace WELTETOR.DB
{
    class toner_statment_DB
    {
        public static List<toner_statment> get_toner_statment(long toner_id,bool with_date,long frm_date,long to_date)
        {
            try
            {
                List<toner_statment> list_s = new List<toner_statment>();
                DatabaseContext db = new DatabaseContext();

                // When with_date is false, frm_date and to_date are ignored and the toner's whole
                // history is read.
                List<transaction_stock_details> list_toner_stock_details = db.transaction_stock_details.Where(r=>r.item_id==toner_id && (with_date==false ||(r.date_added>=frm_date && r.date_added <=to_date))).ToList();
                List<long> list_header_transaction_id = list_toner_stock_details.Select(e => e.transaction_id).ToList();
                // Headers are limited to those referenced by this toner's detail lines. They are
                // also date-filtered, so a header outside the range removes its history rows from
                // the result.
                List<transaction_item_stock_header> list_headers=db.transaction_item_stock_header.Where(r=> list_header_transaction_id.Contains(r.ID)&&(with_date==false ||(r.date >=frm_date && r.date <=to_date))).ToList();

                List<item_stock_history> list_s_history = db.item_stock_history.Where(r => r.item_id == toner_id && (with_date == false || (r.date_added >= frm_date && r.date_added <= to_date))).ToList();

                List<transaction_item_stock_header> new_list_choosed = list_headers.Select(h => new transaction_item_stock_header()
                {
                    ID = h.ID,
                    transaction_code = h.transaction_code,
                    transaction_type = h.transaction_type,
                    list = list_toner_stock_details.Where(d => d.transaction_id == h.ID).Select(d => new transaction_stock_details()
                    {
                        item_id = d.item_id,
                        transaction_id = d.transaction_id
                    }).ToList()
                }).ToList();


                toner_statment ts;
                foreach (item_stock_history s_hist in list_s_history)
                {
                    try
                    {
                        ts = new toner_statment();
                        ts.current_amount_liter = s_hist.current_amount_in_liter;
                        ts.current_amount_quarts = s_hist.current_amount_in_quarts;
                        ts.previous_amount_liter = s_hist.previous_amount_in_liter;
                        ts.previous_amount_quarts = s_hist.previous_amount_in_quarts;
                        // related_transaction is matched against the detail line's own ID. The
                        // header is then reached through that line's transaction_id.
                        transaction_stock_details transaction_stock_selected = list_toner_stock_details.Find(x => x.ID == s_hist.related_transaction);
                        // History rows whose detail line is not in the filtered list are left out
                        // of the statement.
                        if (transaction_stock_selected != null)
                        {
                            transaction_item_stock_header header_relate_to_stock = list_headers.Find(x => x.ID == transaction_stock_selected.transaction_id);
                            ts.toner = s_hist.item_id;
                            // If the header was dropped by the date filter, header_relate_to_stock
                            // is null. The exception is caught by the inner catch, and only this
                            // row is skipped.
                            ts.transaction_code = header_relate_to_stock.transaction_code;
                            ts.transaction_type = header_relate_to_stock.transaction_type;
                            // The date shown comes from the header, converted from its long value
                            // and formatted as dd/MM/yyyy, not from the history row's date_added.
                            ts.date = Utilities.ConvertToDateTime(header_relate_to_stock.date).Value.ToString("dd/MM/yyyy");
                            ts.ID = s_hist.ID;
                            list_s.Add(ts);
                        }
                    }
                    catch (Exception ex)
                    {}
                }

                // Rows keep the order in which the history was loaded.
                return list_s;
            }
            catch (Exception ex)
            {
                return null;
            }
        }


    }
}
