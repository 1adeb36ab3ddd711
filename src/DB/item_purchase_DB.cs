/*
 * Reads and writes purchase order headers (item_purchase) and their detail lines
 * (item_purchase_details) through Entity Framework, with every method creating its own new
 * DatabaseContext. Queries only consider rows whose is_active flag is true, and deletion is a soft
 * delete that clears that flag. Header edits and deletes are allowed only while the stored status
 * is Approved, close and open rewrite the status, and open works out the status from the lines'
 * remaining against initial quantities. Every method catches exceptions: list readers return null
 * and save or status methods return -1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WELTETOR.OBJECT.Configuration_DB;
using System.Data.Entity;
using WELTETOR.OBJECT;
using System.Data;

namespace WELTETOR.DB
{
    class item_purchase_DB
    {
        /// <summary>
        /// Lists active headers of the given type with their lines attached. A supplier_id of 0
        /// means any supplier, and with_date false skips the date range. When with_date is true,
        /// frm_date and to_date are inclusive bounds compared to the stored long date. Returns null
        /// if anything throws.
        /// </summary>
        public static List<item_purchase> get_all_item_purchase(long supplier_id, long frm_date, long to_date, bool with_date, int type)
        {
            try
            {
                List<item_purchase> bal = new List<item_purchase>();
                DatabaseContext _db = new DatabaseContext();
                // For example, supplier_id 0, with_date false and type 1 returns every active
                // type-1 header, whatever its supplier and date.
                bal = _db.item_purchase.Where(r => r.is_active == true
                    && r.type == type
                    && (supplier_id == 0 || r.supplier_id == supplier_id)
                    && (with_date == false || (r.date >= frm_date && r.date <= to_date))
                    ).ToList();
                // Lines whose unit_id is not among the ids returned by
                // item_unit_DB.get_all_item_unit are dropped. A header can therefore come back
                // with fewer lines than it holds in the table.
                List<item_unit> list_item_unit = item_unit_DB.get_all_item_unit();
                List<long> list_item_unit_id = list_item_unit.Select(e => e.ID).ToList();

                // The header ids are gathered in memory and passed to Contains in the details
                // query. When no headers match, the list is empty and no lines are loaded.
                List<long> list_header_purchase_id = bal.Select(e => e.ID).ToList();
                List<item_purchase_details> list_details = new List<item_purchase_details>();
                list_details = _db.item_purchase_details.Where(r => r.is_active == true
                    && list_header_purchase_id.Contains(r.item_purchase_id)
                    && list_item_unit_id.Contains(r.unit_id)
                    ).ToList();
                // Builds new header objects instead of returning the loaded entities, adds the
                // *_show values converted by Utilities.ConvertToDateTime, and attaches each
                // header's lines by matching item_purchase_id in memory.
                var list_bal = bal.Select(h => new item_purchase()
                {
                    added_by = h.added_by,
                    delivery_date = h.delivery_date,
                    date = h.date,
                    date_added = h.date_added,
                    ID = h.ID,
                    is_active = h.is_active,
                    status = h.status,
                    supplier_id = h.supplier_id,
                    total = h.total,
                    note = h.note,
                    date_show = Utilities.ConvertToDateTime(h.date),
                    delivery_date_show = Utilities.ConvertToDateTime(h.delivery_date),
                    expected_delivery = h.expected_delivery,
                    expected_delivery_date_show = Utilities.ConvertToDateTime(h.expected_delivery),
                    list = list_details.Where(d => h.ID == d.item_purchase_id).Select(d => new item_purchase_details()
                    {
                        unit_id = d.unit_id,
                        added_by = d.added_by,
                        date_added = d.date_added,
                        delivery_date = d.delivery_date,
                        ID = d.ID,
                        is_active = d.is_active,
                        price = d.price,
                        initial_qty = d.initial_qty,
                        remaining_qty = d.remaining_qty,
                        status = d.status,
                        item_purchase_id = d.item_purchase_id,
                        item_id = d.item_id,
                        total  = d.total,
                        item_code =d.item_code
                    }).ToList()
                }).ToList();
                return list_bal;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Inserts or updates a header. It returns the new or existing ID, -2 when the stored
        /// header is not Approved, or -1 on any exception. If no active header has purchase.ID,
        /// including an ID of 0 or a soft-deleted row, the object is added as a new row.
        /// </summary>
        public static long save_item_purchase(item_purchase purchase)
        {
            long result = -1;
            try
            {
                DatabaseContext _db = new DatabaseContext();
                item_purchase bal_parent = _db.item_purchase.Where(r => r.is_active == true && r.ID == purchase.ID).FirstOrDefault();
                if (bal_parent == null)
                {
                    item_purchase bal = _db.item_purchase.Add(purchase);
                    _db.SaveChanges();
                    result = bal.ID;
                }
                else
                {
                    // Edits go through only when the stored status is Approved. The incoming
                    // status overwrites it, so a save can move the order out of Approved.
                    // delivery_date is not copied on update.
                    if (bal_parent.status == (int)Statics.item_purchase_status.Approved)
                    {
                        bal_parent.added_by = purchase.added_by;
                        bal_parent.date = purchase.date;
                        bal_parent.date_added = purchase.date_added;
                        bal_parent.expected_delivery = purchase.expected_delivery;
                        bal_parent.status = purchase.status;
                        bal_parent.supplier_id = purchase.supplier_id;
                        bal_parent.note = purchase.note;
                        bal_parent.total = purchase.total;
                        _db.SaveChanges();
                        result = bal_parent.ID;
                    }
                    else
                        result = -2; // only approved orders can be edited
                }
            }
            catch (Exception ex)
            {

            }
            return result;
        }

        /// <summary>
        /// Inserts a line when details.ID is 0, otherwise updates the matching active line. A
        /// non-zero ID that matches no active line saves nothing and returns -1. unit_id,
        /// delivery_date and status are not copied on update. is_active is copied, so passing false
        /// soft-deletes the line through this method.
        /// </summary>
        public static long save_item_purchase_details(item_purchase_details details)
        {
            long result = -1;
            try
            {
                DatabaseContext _db = new DatabaseContext();
                if (details.ID == 0)
                {
                    item_purchase_details bal = _db.item_purchase_details.Add(details);
                    _db.SaveChanges();
                    result = bal.ID;
                }
                else
                {
                    item_purchase_details bal = _db.item_purchase_details.Where(r => r.is_active == true && r.ID == details.ID).FirstOrDefault();
                    if (bal != null)
                    {
                        bal.added_by = details.added_by;
                        bal.date_added = details.date_added;
                        bal.initial_qty = details.initial_qty;
                        bal.remaining_qty = details.remaining_qty;
                        bal.item_id = details.item_id;
                        bal.item_code = details.item_code;
                        bal.price = details.price;
                        bal.item_purchase_id = details.item_purchase_id;
                        bal.total = details.total;
                        bal.is_active = details.is_active;
                        _db.SaveChanges();
                        result = details.ID;
                    }
                }
            }
            catch (Exception ex)
            {

            }
            return result;
        }

        /// <summary>
        /// Soft-deletes a header and returns 1, or -2 when it is not Approved, or -1 when it is not
        /// found or an exception occurs. The lookup ignores is_active, so repeating the call on an
        /// already deleted Approved header still returns 1. Detail lines keep their own is_active
        /// flag.
        /// </summary>
        public static long delete_purchase(long id)
        {
            long result = -1;
            try
            {
                DatabaseContext _db = new DatabaseContext();
                item_purchase bal_parent = _db.item_purchase.Where(r => r.ID == id).FirstOrDefault();
                if (bal_parent != null)
                {
                    if (bal_parent.status == (int)Statics.item_purchase_status.Approved)
                    {
                        bal_parent.is_active = false;
                        _db.SaveChanges();
                        result = 1;
                    }
                    else
                        result = -2; // only approved orders can be deleted
                }
            }
            catch (Exception ex)
            {
                result = -1;
            }
            return result;
        }

        /// <summary>
        /// Returns the active lines of one header as a DataTable built by Utilities.ToDataTable, or
        /// null on exception. An unknown id gives a table made from an empty list.
        /// </summary>
        public static DataTable get_all_item_purchase_details_id(long id)
        {
            try
            {
                List<item_purchase_details> bal = new List<item_purchase_details>();
                DatabaseContext _db = new DatabaseContext();
                bal = _db.item_purchase_details.Where(r => r.is_active == true && r.item_purchase_id == id).ToList();
                DataTable dt = Utilities.ToDataTable(bal);
                return dt;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public static List<check_item_delivery_order> get_all_item_purchase_details_id_grouping_by_sundry_unit(long id)
        {
            try
            {
                List<check_item_delivery_order> bal = new List<check_item_delivery_order>();
                DatabaseContext _db = new DatabaseContext();
                // Groups the header's active lines by item and unit and sums remaining_qty per
                // group, with the grouping done in the query. For example, two lines for item 5
                // and unit 2 with remaining 3 and 4 give one row with qty 7.
                var query = _db.item_purchase_details.Where(r => r.is_active == true
                    && r.item_purchase_id == id
                    ).GroupBy(r => new { r.item_id, r.unit_id })
                .Select(r => new check_item_delivery_order() { item_id = r.Key.item_id, unit_id = r.Key.unit_id, qty = r.Sum(f => f.remaining_qty) }).ToList();

                bal = query;
                return bal;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Same shape as get_all_item_purchase but for a single header id. It does not filter lines
        /// by unit and does not fill the *_show fields. An unknown or inactive id gives an empty
        /// list, and an exception gives null.
        /// </summary>
        public static List<item_purchase> get_item_purchase(long purchase_id)
        {
            List<item_purchase> bal = new List<item_purchase>();
            try
            {
                DatabaseContext _db = new DatabaseContext();
                bal = _db.item_purchase.Where(r => r.is_active == true && r.ID == purchase_id).ToList();

                List<item_purchase_details> list_details = _db.item_purchase_details.Where(r => r.is_active == true && r.item_purchase_id == purchase_id).ToList();
                var list_bal = bal.Select(h => new item_purchase()
                {
                    added_by = h.added_by,
                    delivery_date = h.delivery_date,
                    date = h.date,
                    date_added = h.date_added,
                    ID = h.ID,
                    is_active = h.is_active,
                    status = h.status,
                    supplier_id = h.supplier_id,
                    total = h.total,
                    note = h.note,
                    expected_delivery = h.expected_delivery,
                    list = list_details.Where(d => h.ID == d.item_purchase_id).Select(d => new item_purchase_details()
                    {
                        unit_id = d.unit_id,
                        added_by = d.added_by,
                        date_added = d.date_added,
                        delivery_date = d.delivery_date,
                        ID = d.ID,
                        is_active = d.is_active,
                        price = d.price,
                        initial_qty = d.initial_qty,
                        remaining_qty = d.remaining_qty,
                        status = d.status,
                        item_purchase_id = d.item_purchase_id,
                        item_id = d.item_id,
                        item_code = d.item_code,
                        total = d.total,
                    }).ToList()
                }).ToList();
                return list_bal;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Sets an active header to Closed whatever its current status. It returns 1 even when no
        /// active header has that id, and -1 only on exception.
        /// </summary>
        public static long close_item_purchase_order(long purchase_id)
        {
            long result = -1;
            try
            {
                DatabaseContext _db = new DatabaseContext();
                item_purchase order = _db.item_purchase.Where(r => r.is_active == true && r.ID == purchase_id).FirstOrDefault();
                if(order != null)
                {
                    order.status = (int)Statics.item_purchase_status.Closed;
                    _db.SaveChanges();
                }
                result = 1;
            }
            catch (Exception ex)
            {
                result = -1;
            }
            return result;

        }

        /// <summary>
        /// Reopens an order with a status worked out from its active lines. remains is any line
        /// whose remaining_qty differs from initial_qty, and remains_all is any line with
        /// remaining_qty above 0.
        /// </summary>
        public static long open_item_purchase_order(long purchase_id)
        {
            long result = -1;
            try
            {
                DatabaseContext _db = new DatabaseContext();
                item_purchase order = _db.item_purchase.Where(r => r.is_active == true && r.ID == purchase_id).FirstOrDefault();
                item_purchase_details remains = _db.item_purchase_details.Where(r => r.is_active == true && r.item_purchase_id == purchase_id
                && r.remaining_qty != r.initial_qty
                ).FirstOrDefault();

                item_purchase_details remains_all = _db.item_purchase_details.Where(r => r.is_active == true && r.item_purchase_id == purchase_id
                && r.remaining_qty > 0
                ).FirstOrDefault();

                // No changed line (including an order with no lines) gives Approved. A changed
                // line with some quantity still remaining gives part, and a changed line with
                // nothing remaining gives Delivered. For example, lines of 10/10 and 5/0 give
                // part, and 5/0 alone gives Delivered.
                if (remains == null)
                {
                    if (order != null)
                    {
                        order.status = (int)Statics.item_purchase_status.Approved;
                        _db.SaveChanges();
                    }
                }
                else
                {
                    if (remains_all != null)
                    {
                        if (order != null)
                        {
                            order.status = (int)Statics.item_purchase_status.part;
                            _db.SaveChanges();
                        }
                    }
                    else
                    {
                        if (order != null)
                        {
                            order.status = (int)Statics.item_purchase_status.Delivered;
                            _db.SaveChanges();
                        }
                    }
                }
                // Returns 1 even if the header was missing and nothing was saved.
                result = 1;
            }
            catch (Exception ex)
            {
                result = -1;
            }
            return result;
        }

        /// <summary>
        /// Same query as get_all_item_purchase_details_id, returned as the entity list instead of a
        /// DataTable, or null on exception.
        /// </summary>
        public static List<item_purchase_details> get_all_item_purchase_list_details_id(long id)
        {
            try
            {
                List<item_purchase_details> bal = new List<item_purchase_details>();
                DatabaseContext _db = new DatabaseContext();
                bal = _db.item_purchase_details.Where(r => r.is_active == true && r.item_purchase_id == id).ToList();
               
                return bal;
            }
            catch (Exception ex)
            {
                return null;
            }
        }
    }
}
