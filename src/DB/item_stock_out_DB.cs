/*
 * Records stock-out transactions for toner and sundry items and keeps item_current_stock and
 * item_stock_history in step with them. Saving queues a header and its detail lines on a context
 * the caller supplies. When asked to save, it writes them and then hands the header ID to a
 * calculate method. That method opens its own context and takes the converted quantities off
 * stock: pieces for sundry, liters and quarts for toner. It writes a history row for each line and
 * flags each line stock_processed, so no line is applied twice. Deleting a transaction writes a
 * new reversing header with mirror lines, adds the quantities back and deactivates the original.
 * Codes come from a transaction_serial counter, added_by always comes from GlobalData.user, and
 * the mixed-item methods read item types from GlobalData.list_global_item.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WELTETOR.OBJECT;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Data;
using WELTETOR.OBJECT.Configuration_DB;
namespace WELTETOR.DB
{
    /// <summary>
    /// A static data-access class that keeps no state of its own. Several methods open a fresh
    /// DatabaseContext: the calculate methods, the single-line delete and the readers. Their writes
    /// are committed apart from any context a caller passes in.
    /// </summary>
    class item_stock_out_DB
    {
        /// <summary>
        /// Lists active headers of one transaction_type, each with its non-deleted detail lines. A
        /// supplier_id of 0 turns off the supplier filter, and a with_date of false turns off the
        /// inclusive frm_date to to_date range on the stored timestamp. For example, supplier 0
        /// with dates 100 to 200 returns every active header of that type dated 100 through 200.
        /// Any exception returns null, so callers must tell null apart from an empty list.
        /// </summary>
        public static List<transaction_item_stock_header> get_all_stock_out(long frm_date,long to_date,bool with_date,long supplier_id,int type)
        {
            try
            {
                List<transaction_item_stock_header> list = new List<transaction_item_stock_header>();
                DatabaseContext db = new DatabaseContext();
                list = db.transaction_item_stock_header.Where(r => r.is_active == true && r.transaction_type == type  && (supplier_id ==0 || r.supplier_id == supplier_id) && (with_date ==false || (r.date >= frm_date && r.date <= to_date))).ToList();
                // The header IDs are gathered so that all their lines come back in one query, with
                // Contains turned into an IN list, instead of one query per header.
                List<long> list_header_transaction_id = list.Select(e => e.ID).ToList();
                List<transaction_stock_details> list_details = new List<transaction_stock_details>();
                list_details = db.transaction_stock_details.Where(r => r.is_deleted == false && list_header_transaction_id.Contains(r.transaction_id)).ToList();
                // Builds fresh objects rather than handing out tracked entities, and adds a
                // readable date_show to each one. Each header's lines are matched in memory. The
                // copied lines carry only the fields listed, so any other line property, such as
                // type, stays at its default.
                var result = list.Select(h =>
                new transaction_item_stock_header()
                {
                    is_active = h.is_active,
                    reason = h.reason,
                    related_transaction = h.related_transaction,
                    status = h.status,
                    date_added = h.date_added,
                    ID = h.ID,
                    date = h.date,
                    supplier_id = h.supplier_id,
                    added_by = h.added_by,
                    transaction_code = h.transaction_code,
                    transaction_type = h.transaction_type,
                    date_show = Utilities.ConvertToDateTime(h.date),
                    list = list_details.Where(d => d.transaction_id == h.ID).Select(d =>
                    new transaction_stock_details()
                    {
                        transaction_id = d.transaction_id,
                        added_by = d.added_by,
                        is_deleted = d.is_deleted,
                        qty = d.qty,
                        related_transaction_body = d.related_transaction_body,
                        stock_processed = d.stock_processed,
                        date_added = d.date_added,
                        ID = d.ID,
                        item_id = d.item_id,
                        item_unit = d.item_unit,
                    }).ToList()
                }).ToList();
                return result;
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Queues the header and its lines on db_context. When is_save_change is true, it saves
        /// them and returns the 1 or -1 of calculate_stock_sundry, which takes the pieces off
        /// stock. When it is false, nothing is saved or calculated and -1 is returned, so the
        /// caller must save and then run the calculation.
        /// </summary>
        public static long save_stock_in(transaction_item_stock_header transaction,DatabaseContext db_context,bool is_save_change)
        {
            long result = -1;
            try
            {
                db_context.transaction_item_stock_header.Add(transaction);
                db_context.transaction_stock_details.AddRange(transaction.list);
                if (is_save_change)
                {
                    // This save must come before the calculation, because calculate_stock_sundry
                    // reads the lines from the database through its own context and cannot see
                    // lines that are still pending here.
                    db_context.SaveChanges();
                    result = calculate_stock_sundry(transaction.ID);
                }
            }
            catch (Exception) { result = -1; }
            return result;
        }
        /// <summary>
        /// Builds the next code for a transaction type from the transaction_serial row whose ID
        /// equals that type, then advances the counter. The code is first_code, then year, then
        /// serial padded to four digits: "SO", 24 and 7 give "SO240007", and serial becomes 8. A
        /// serial above 9999 is printed at full length. Returns an empty string when no row matches
        /// or anything throws.
        /// </summary>
        public static string generate_trasnaction_code(long transaction_type)
        {
            string result = "";
            try
            {
                DatabaseContext db = new DatabaseContext();
                transaction_serial serial = db.transaction_serial.Where(r => r.ID == transaction_type).FirstOrDefault();
                if(serial != null)
                {
                    result = serial.first_code + serial.year.ToString() + serial.serial.ToString("0000");
                    serial.serial = serial.serial + 1;
                    // The increment is saved at once in this method's own context, so it stays
                    // even if the caller never saves the transaction that uses the code.
                    db.SaveChanges();
                    return result;
                }
            }
            catch (Exception) { }
            return result;
        }


        /// <summary>
        /// Reverses a sundry stock-out inside db_context. It adds a new active header of type 13
        /// that points back through related_transaction, then mirrors each processed, non-deleted
        /// line and adds its pieces back to item_current_stock with a history row. Finally it sets
        /// the original inactive. Only an active header matches, so a second call for the same ID
        /// changes nothing and still returns 1. When is_save_change is false, everything waits in
        /// db_context for the caller's save.
        /// </summary>
        public static long delete_stock_out_sundry(long transaction_id,DatabaseContext db_context, bool is_save_change)
        {
            long result = -1;
            try
            {
                transaction_item_stock_header transaction_parent = db_context.transaction_item_stock_header.Where(r => r.is_active == true && r.ID == transaction_id).FirstOrDefault();
                if(transaction_parent != null)
                {
                    Random random = new Random();

                    transaction_item_stock_header transaction_parent_new = new transaction_item_stock_header();
                    transaction_parent_new.is_active = true;
                    // The ID is the current time as yyMMddHHmmssff, which is 14 digits, followed
                    // by a random number from 1000 to 99998. That makes 18 or 19 digits in all.
                    transaction_parent_new.ID = Convert.ToInt64(DateTime.Now.ToString("yyMMddHHmmssff") + random.Next(1000, 99999).ToString());
                    // date_added holds the day/month/year text, while date holds the timestamp
                    // that the date filter in get_all_stock_out compares against.
                    transaction_parent_new.date_added =DateTime.Now.ToString("dd/MM/yyyy");
                    transaction_parent_new.added_by = GlobalData.user.ID;
                    transaction_parent_new.date = Utilities.ConvertToTimestamp(DateTime.Now);
                    // The reason text carries the original's code, so the reversal can be traced
                    // from its text as well as from related_transaction.
                    transaction_parent_new.reason = "Delete Stock out " + transaction_parent.transaction_code.ToString();
                    transaction_parent_new.related_transaction = transaction_id;
                    transaction_parent_new.status = 1;
                    transaction_parent_new.supplier_id = 0;
                    // Fetching the code advances the type-13 serial right away, whether or not
                    // this reversal is saved later.
                    transaction_parent_new.transaction_code = generate_trasnaction_code(13);
                    transaction_parent_new.transaction_type =13;

                    db_context.transaction_item_stock_header.Add(transaction_parent_new);
                    // Only lines already applied to stock (stock_processed) are reversed.
                    // Unprocessed lines never took anything out, so mirroring them would add
                    // pieces that were never removed.
                    List<transaction_stock_details> details = db_context.transaction_stock_details.Where(r => r.is_deleted == false && r.transaction_id == transaction_id && r.stock_processed == true).ToList();
                    List<Unit_Sundry> list_unit = UnitSundryDB.get_all_unit_sundry();
                    foreach (transaction_stock_details item in details)
                    {
                        // The mirror line keeps the original quantity and unit and links back
                        // through related_transaction_body. It is created already processed, so no
                        // calculate method applies it again.
                        transaction_stock_details Odetails = new transaction_stock_details();

                        Odetails.ID= Convert.ToInt64(DateTime.Now.ToString("yyMMddHHmmssff") + random.Next(1000, 99999).ToString());
                        Odetails.added_by = GlobalData.user.ID;
                        // The line's date_added takes the new header's timestamp, not the header's
                        // text date.
                        Odetails.date_added = transaction_parent_new.date;
                        Odetails.is_deleted = false;
                        Odetails.qty = item.qty;
                        Odetails.related_transaction_body = item.ID;
                        Odetails.stock_processed = true;
                        Odetails.item_id = item.item_id;
                        Odetails.item_unit = item.item_unit;
                        Odetails.type = 2;
                        Odetails.transaction_id = transaction_parent_new.ID;

                        db_context.transaction_stock_details.Add(Odetails);
                        // Stock and history change only while sundry units are loaded; the mirror
                        // line above is queued either way.
                        if (list_unit.Count > 0 && list_unit != null)
                        {

                            Unit_Sundry u = list_unit.Find(r => r.ID == item.item_unit);
                            // Pieces returned are the quantity times the unit's pieces, so 3 units
                            // of 12 pieces give 36.
                            decimal qty = item.qty * u.amount_in_piece;
                            // The stock row is queried from the database for each line.
                            item_current_stock stock = db_context.item_current_stock.Where(r => r.item_id == item.item_id).FirstOrDefault();

                            item_stock_history history = new item_stock_history();
                            history.item_id = item.item_id;
                            history.item_type = 2;
                            history.current_amount_in_liter = 0;
                            history.current_amount_in_quarts = 0;
                            history.previous_amount_in_liter = 0;
                            history.previous_amount_in_quarts = 0;
                            // History records the level before and after the pieces come back.
                            // With stock at 10 and 36 returned, previous is 10 and current is 46.
                            // With no stock row, previous is 0 and current is 36.
                            history.current_amount_in_piece = qty + (stock == null ? 0 : stock.amount_in_piece);
                            history.previous_amount_in_piece = stock == null ? 0 : stock.amount_in_piece;
                            history.added_by = GlobalData.user.ID;
                            history.related_transaction = Odetails.ID;
                            history.date_added = Odetails.date_added;
                            db_context.item_stock_history.Add(history);
                            if (stock != null)
                            {
                                // The stored level gets the amount rounded to 12 decimal places,
                                // while the history row above keeps the unrounded sum.
                                stock.amount_in_piece = stock.amount_in_piece + Math.Round(qty, 12);
                            }
                            else
                            {
                                // With no stock row, a new row is created that holds just the
                                // returned pieces.
                                stock = new item_current_stock();
                                stock.item_type = 2;
                                stock.item_id = item.item_id;
                                stock.amount_in_piece = Math.Round(qty, 12);
                                db_context.item_current_stock.Add(stock);
                            }
                        }
                    }
                    // Deactivating the original keeps it out of get_all_stock_out and out of any
                    // further reversal.
                    transaction_parent.is_active = false;
                }
                if (is_save_change)
                    db_context.SaveChanges();
                // Reached whether or not a header matched, so only an exception produces -1.
                result = 1;
            }
            catch (Exception ex) {
                result = -1;
            }
            return result;
        }

        /// <summary>
        /// Soft-deletes one processed line of a transaction and gives its pieces back to stock,
        /// saving at once through its own context. Returns 1 when the line was found and saved.
        /// Returns -1 when no processed, non-deleted line matches both IDs, or when anything
        /// throws. It writes no reversing header or mirror line, and the history row points to the
        /// deleted line's ID.
        /// </summary>
        public static long delete_stock_in_details_sundry(long transaction_id, long transaction_details_id)
        {
            long result = -1;
            try
            {
                DatabaseContext db_context = new DatabaseContext();

                transaction_stock_details details = db_context.transaction_stock_details.Where(r => r.stock_processed == true && r.is_deleted == false && r.transaction_id == transaction_id && r.ID == transaction_details_id).FirstOrDefault();
                if (details != null)
                {
                    List<Unit_Sundry> list_unit = UnitSundryDB.get_all_unit_sundry();
                    Unit_Sundry u = list_unit.Find(r => r.ID == details.item_unit);
                    decimal qty = details.qty * u.amount_in_piece;
                    item_current_stock stock = db_context.item_current_stock.Where(r => r.item_id == details.item_id).FirstOrDefault();
                    // If the item has no stock row, the line is still flagged deleted below, but
                    // no stock or history change is made.
                    if (stock != null)
                    {
                        item_stock_history history = new item_stock_history();
                        history.item_id = details.item_id;
                        // stock is never null inside this branch, so previous is the current level
                        // and current adds the returned pieces. For example, 20 plus 36 gives 56.
                        history.previous_amount_in_piece = stock == null ? 0 : stock.amount_in_piece;
                        history.current_amount_in_piece = qty + (stock == null ? 0 : stock.amount_in_piece);
                        history.added_by = GlobalData.user.ID;
                        history.item_type = 2;
                        history.previous_amount_in_liter = 0;
                        history.previous_amount_in_quarts = 0;
                        history.current_amount_in_liter = 0;
                        history.current_amount_in_quarts = 0;
                        history.related_transaction = transaction_details_id;
                        // History takes the deleted line's own date_added rather than the current
                        // time.
                        history.date_added = details.date_added;
                        db_context.item_stock_history.Add(history);
                        stock.amount_in_piece = stock.amount_in_piece + Math.Round(qty, 12);
                    }
                    details.is_deleted = true;
                    // One save commits the history row, the new stock level and the deleted flag
                    // together.
                    db_context.SaveChanges();
                    result = 1;
                }
            }
            catch (Exception ex) { result = -1; }
            return result;
        }
        /// <summary>
        /// Returns a transaction's non-deleted lines as a DataTable built by Utilities.ToDataTable.
        /// Unprocessed lines are included. Returns null if anything throws.
        /// </summary>
        public static System.Data.DataTable get_stock_in_details(long transaction_id)
        {
            try
            {
                DatabaseContext db_context = new DatabaseContext();
                List<transaction_stock_details> list = db_context.transaction_stock_details.Where(r => r.is_deleted == false && r.transaction_id == transaction_id).ToList();
                System.Data.DataTable dt = Utilities.ToDataTable(list);
                return dt;
            }
            catch (Exception) { return null; }
        }
        /// <summary>
        /// Loads a header by ID whether or not it is active, and attaches only its processed,
        /// non-deleted lines. If no header has that ID, assigning list on the null result throws
        /// and the catch returns null. So null stands for both a missing header and any other
        /// failure.
        /// </summary>
        public static transaction_item_stock_header get_transaction_id(long transaction_id)
        {
            try
            {
                DatabaseContext db_context = new DatabaseContext();
                transaction_item_stock_header transaction = db_context.transaction_item_stock_header.Where(r => r.ID == transaction_id).FirstOrDefault();
                transaction.list = db_context.transaction_stock_details.Where(r => r.is_deleted == false && r.stock_processed == true && r.transaction_id == transaction_id).ToList();
                return transaction;
            }
            catch (Exception ex) { return null; }
        }

        /// <summary>
        /// Applies the unprocessed, non-deleted lines of a saved transaction as a sundry stock-out,
        /// subtracting pieces through its own context. Each line is saved on its own and then
        /// flagged stock_processed, so a rerun after a failure picks up only lines not yet applied.
        /// Lines whose unit is not among the sundry units are skipped and stay unprocessed. Returns
        /// 1 when the loop ends and -1 on an exception, and lines saved before the exception stay
        /// saved.
        /// </summary>
        public static long calculate_stock_sundry(long trasanction_id)
        {
            long result = -1;
            try {
                DatabaseContext db = new DatabaseContext();
                List<transaction_stock_details> list_details =
                    db.transaction_stock_details.Where(r => r.transaction_id == trasanction_id && r.stock_processed == false && r.is_deleted == false)
                    .ToList();

                List<Unit_Sundry> list_unit = UnitSundryDB.get_all_unit_sundry();
                foreach (transaction_stock_details details in list_details)
                {
                    if (list_unit != null && list_unit.Count > 0)
                    {
                        Unit_Sundry u = list_unit.Find(r => r.ID == details.item_unit);
                        // All stock rows are reloaded for each line. A row created for an earlier
                        // line of the same item was saved by then, so it is found and lowered
                        // again instead of being added twice.
                        List<item_current_stock> list_current_stock = db.item_current_stock.ToList();
                        if (u != null)
                        {
                            item_current_stock stock = list_current_stock.Find(r => r.item_id == details.item_id);
                            item_stock_history history = new item_stock_history();
                            history.added_by = GlobalData.user.ID;
                            // Example: stock of 50, a unit of 12 pieces and a quantity of 2 give
                            // previous 50 and current 50 − 24 = 26. With no stock row, previous is
                            // 0 and current is −24.
                            history.current_amount_in_piece = (stock == null ? 0 : stock.amount_in_piece) - u.amount_in_piece * details.qty;
                            history.previous_amount_in_piece = stock == null ? 0 : stock.amount_in_piece;
                            history.related_transaction = details.ID;
                            history.item_id = details.item_id;
                            history.item_type = 2;
                            history.current_amount_in_quarts = 0;
                            history.current_amount_in_liter = 0;
                            history.previous_amount_in_liter = 0;
                            history.current_amount_in_quarts = 0;
                            history.date_added = details.date_added;
                            db.item_stock_history.Add(history);
                            if (stock != null)
                            {
                                // The stored level drops without rounding and may go below zero.
                                stock.amount_in_piece = stock.amount_in_piece - u.amount_in_piece * details.qty;
                             }
                            else
                            {
                                stock = new item_current_stock();
                                stock.item_id = details.item_id;
                                stock.item_type = 2;
                                // A missing stock row starts at the negative of the pieces taken
                                // out.
                                stock.amount_in_piece = -1 * u.amount_in_piece * details.qty;
                                db.item_current_stock.Add(stock);
                            }
                            // The history row and the stock change are committed first. The line's
                            // flag follows in a second save.
                            db.SaveChanges();
                            // The line is read again with stock_processed still false, so a line
                            // already flagged is left as it is.
                            transaction_stock_details obj_details = db.transaction_stock_details.Where(r => r.stock_processed == false && r.ID == details.ID).FirstOrDefault();
                            if (obj_details != null)
                            {
                                obj_details.stock_processed = true;
                                db.SaveChanges();
                            }
                        }
                    }
                }
                result = 1;
            }
            catch (Exception) { result = -1; }
            return result;
        }


        /// <summary>
        /// Reverses a toner stock-out inside db_context. It adds a type-8 header linked through
        /// related_transaction and a mirror line for each processed, non-deleted line. It adds
        /// liters and quarts back to item_current_stock with a history row per line, then sets the
        /// original inactive. Returns 1 unless something throws, including when no active header
        /// matches.
        /// </summary>
        public static long delete_stock_out_toner(long transaction_id, DatabaseContext db_context, bool is_save_change)
        {
            long result = -1;
            try
            {
                transaction_item_stock_header transaction_parent = db_context.transaction_item_stock_header.Where(r => r.is_active == true && r.ID == transaction_id).FirstOrDefault();
                if (transaction_parent != null)
                {
                    Random random = new Random();

                    transaction_item_stock_header transaction_parent_new = new transaction_item_stock_header();
                    transaction_parent_new.is_active = true;
                    transaction_parent_new.ID = Convert.ToInt64(DateTime.Now.ToString("yyMMddHHmmssff") + random.Next(1000, 99999).ToString());
                    transaction_parent_new.date_added = DateTime.Now.ToString("dd/MM/yyyy");
                    transaction_parent_new.added_by = GlobalData.user.ID;
                    transaction_parent_new.date = Utilities.ConvertToTimestamp(DateTime.Now);
                    transaction_parent_new.reason = "Delete Stock IN " + transaction_parent.transaction_code.ToString();
                    transaction_parent_new.related_transaction = transaction_id;
                    transaction_parent_new.status = 1;
                    transaction_parent_new.supplier_id = 0;
                    // Advances the type-8 serial at once through generate_trasnaction_code's own
                    // save.
                    transaction_parent_new.transaction_code = generate_trasnaction_code(8);
                    transaction_parent_new.transaction_type = 8;

                    db_context.transaction_item_stock_header.Add(transaction_parent_new);
                    // As in the sundry reversal, only lines that were applied to stock are
                    // mirrored.
                    List<transaction_stock_details> details = db_context.transaction_stock_details.Where(r => r.is_deleted == false && r.transaction_id == transaction_id && r.stock_processed == true).ToList();
                    List<Unit_Toner> list_unit = UnitTonerDB.get_all_unit_toner();
                    foreach (transaction_stock_details item in details)
                    {
                        transaction_stock_details Odetails = new transaction_stock_details();
                        
                        Odetails.ID = Convert.ToInt64(DateTime.Now.ToString("yyMMddHHmmssff") + random.Next(1000, 99999).ToString());
                        Odetails.added_by = GlobalData.user.ID;
                        Odetails.date_added = transaction_parent_new.date;
                        Odetails.is_deleted = false;
                        // The mirror line stores the quantity negated, so 3 becomes −3. The sundry
                        // reversal keeps it positive.
                        Odetails.qty = -1 * item.qty;
                        Odetails.related_transaction_body = item.ID;
                        Odetails.stock_processed = true;
                        Odetails.type = 1;
                        Odetails.item_id = item.item_id;
                        Odetails.item_unit = item.item_unit;
                        Odetails.transaction_id = transaction_parent_new.ID;
                        db_context.transaction_stock_details.Add(Odetails);
                        // Stock and history change only while toner units are loaded; the mirror
                        // line is queued either way.
                        if (list_unit.Count > 0 && list_unit != null)
                        {
                            
                            Unit_Toner u = list_unit.Find(r => r.ID == item.item_unit);

                            // Both amounts come out negative, so subtracting them below adds the
                            // content back. For example, 3 units of 0.5 liter give −1.5, and stock
                            // of 10 liters becomes 11.5.
                            decimal qty_liter = -1 * item.qty * u.amount_in_liter;
                            decimal qty_quarts = -1 * item.qty * u.amount_in_quarts;
                            item_current_stock stock = db_context.item_current_stock.Where(r => r.item_id == item.item_id).FirstOrDefault();
                            
                            item_stock_history history = new item_stock_history();
                            history.item_id = item.item_id;
                            history.previous_amount_in_quarts = (stock == null ? 0 : stock.amount_in_quarts);
                            history.previous_amount_in_liter = (stock == null ? 0 : stock.amount_in_liter);
                            // Negating again turns the amount back into the positive quantity
                            // returned, so in the example above previous is 10 and current is
                            // 11.5.
                            history.current_amount_in_liter = -1 * qty_liter + (stock == null ? 0 : stock.amount_in_liter);
                            history.current_amount_in_quarts = -1 * qty_quarts + (stock == null ? 0 : stock.amount_in_quarts);
                            history.item_type = 1;
                            history.current_amount_in_piece = 0;
                            history.previous_amount_in_piece = 0;
                            history.added_by = GlobalData.user.ID;
                            history.related_transaction = Odetails.ID;
                            history.date_added = Odetails.date_added;
                            db_context.item_stock_history.Add(history);

                            if (stock != null)
                            {
                                // Rounded to 12 decimal places before being applied; the history
                                // row keeps the unrounded values.
                                stock.amount_in_liter = stock.amount_in_liter - Math.Round(qty_liter, 12);
                                stock.amount_in_quarts = stock.amount_in_quarts - Math.Round(qty_quarts, 12);
                            }
                            else
                            {
                                stock = new item_current_stock();
                                stock.item_id = item.item_id;
                                stock.item_type = 1;
                                stock.amount_in_piece = 0;
                                // A new row starts at the returned amounts, made positive; its
                                // pieces stay 0 for toner.
                                stock.amount_in_liter = -1 * Math.Round(qty_liter, 12);
                                stock.amount_in_quarts = -1 * Math.Round(qty_quarts, 12);
                                db_context.item_current_stock.Add(stock);
                            }
                        }
                    }
                    // With the original inactive, a second call finds no active header and makes
                    // no second reversal.
                    transaction_parent.is_active = false;
                }
                if (is_save_change)
                    db_context.SaveChanges();
                result = 1;
            }
            catch (Exception ex)
            {
                result = -1;
            }
            return result;
        }

        /// <summary>
        /// Follows the same steps as save_stock_in, but the saved lines go to
        /// calculate_stock_toner, which takes liters and quarts off stock. Returns that method's 1
        /// or -1. Returns -1 without saving anything when is_save_change is false.
        /// </summary>
        public static long save_stock_out_toner(transaction_item_stock_header transaction, DatabaseContext db_context, bool is_save_change)
        {
            long result = -1;
            try
            {
                db_context.transaction_item_stock_header.Add(transaction);
                db_context.transaction_stock_details.AddRange(transaction.list);
                if (is_save_change)
                {
                    // Saved first so that the calculation, which runs in its own context, can read
                    // the new lines.
                    db_context.SaveChanges();
                    result = calculate_stock_toner(transaction.ID);
                }
            }
            catch (Exception) { result = -1; }
            return result;
        }

        /// <summary>
        /// The toner counterpart of calculate_stock_sundry. For each unprocessed, non-deleted line
        /// whose unit is a known toner unit, it subtracts the quantity times the unit's liters and
        /// quarts and records a history row. It then saves and flags the line processed before
        /// moving on. Lines with an unknown unit stay unprocessed for a later run.
        /// </summary>
        public static long calculate_stock_toner(long trasanction_id)
        {
            long result = -1;
            try
            {
                DatabaseContext db = new DatabaseContext();
                List<transaction_stock_details> list_details =
                    db.transaction_stock_details.Where(r => r.transaction_id == trasanction_id && r.stock_processed == false && r.is_deleted == false)
                    .ToList();

                List<Unit_Toner> list_unit = UnitTonerDB.get_all_unit_toner();
                foreach (transaction_stock_details details in list_details)
                {
                    if (list_unit != null && list_unit.Count > 0)
                    {
                        Unit_Toner u = list_unit.Find(r => r.ID == details.item_unit);
                        // Reloaded for each line, so a stock row saved for an earlier line of the
                        // same item is found instead of being created again.
                        List<item_current_stock> list_current_stock = db.item_current_stock.ToList();
                        if (u != null)
                        {
                            item_current_stock stock = list_current_stock.Find(r => r.item_id == details.item_id);
                            item_stock_history history = new item_stock_history();
                            history.added_by = GlobalData.user.ID;
                            // Example: stock of 4 liters, a unit of 0.25 liter and a quantity of 6
                            // give previous 4 and current 4 − 1.5 = 2.5. Quarts follow the same
                            // rule.
                            history.current_amount_in_liter = (stock == null ? 0 : stock.amount_in_liter) - u.amount_in_liter * details.qty;
                            history.current_amount_in_quarts = (stock == null ? 0 : stock.amount_in_quarts) - u.amount_in_quarts * details.qty;
                            history.previous_amount_in_liter = stock == null ? 0 : stock.amount_in_liter;
                            history.previous_amount_in_quarts = stock == null ? 0 : stock.amount_in_quarts;
                            history.related_transaction = details.ID;
                            history.item_id = details.item_id;
                            history.item_type = 1;
                            history.current_amount_in_piece = 0;
                            history.previous_amount_in_piece = 0;
                            history.date_added = details.date_added;
                            db.item_stock_history.Add(history);
                            if (stock != null)
                            {
                                // Lowered without rounding, and the level may go negative.
                                stock.amount_in_liter = stock.amount_in_liter - u.amount_in_liter * details.qty;
                                stock.amount_in_quarts = stock.amount_in_quarts - u.amount_in_quarts * details.qty;
                            }
                            else
                            {
                                stock = new item_current_stock();
                                stock.item_id = details.item_id;
                                stock.item_type = 1;
                                stock.amount_in_piece = 0;
                                // A missing row starts at the negative of what was taken out, for
                                // both liters and quarts.
                                stock.amount_in_quarts = -1 * u.amount_in_quarts * details.qty;
                                stock.amount_in_liter = -1 * u.amount_in_liter * details.qty;
                                db.item_current_stock.Add(stock);
                            }
                            db.SaveChanges();
                            // Read again with stock_processed still false, then flagged in a
                            // second save after the stock change.
                            transaction_stock_details obj_details = db.transaction_stock_details.Where(r => r.stock_processed == false && r.ID == details.ID).FirstOrDefault();
                            if (obj_details != null)
                            {
                                obj_details.stock_processed = true;
                                db.SaveChanges();
                            }
                        }
                    }
                }
                result = 1;
            }
            catch (Exception) { result = -1; }
            return result;
        }


        /// <summary>
        /// Queues a stock-out that can mix toner and sundry lines. When is_save_change is true, it
        /// saves it and applies it with calculate_stock_item. On success it returns the new
        /// header's ID rather than 1. It returns -1 on failure or when is_save_change is false.
        /// </summary>
        public static long save_stock_out_item(transaction_item_stock_header transaction, DatabaseContext db_context, bool is_save_change)
        {
            long result = -1;
            try
            {
                db_context.transaction_item_stock_header.Add(transaction);
                db_context.transaction_stock_details.AddRange(transaction.list);
                if (is_save_change)
                {
                    db_context.SaveChanges();
                    result = calculate_stock_item(transaction.ID);
                    if(result==1)
                        result = transaction.ID;
                }
            }
            catch (Exception) { result = -1; }
            return result;
        }
        /// <summary>
        /// Applies a saved transaction whose lines may be toner or sundry, choosing per line by the
        /// item's type in the global item cache. Type 1 follows the liters and quarts path of
        /// calculate_stock_toner, and any other type follows the pieces path of
        /// calculate_stock_sundry. Only non-obsolete items are looked up, so a line whose item is
        /// missing or obsolete throws at the type check. The catch then returns -1, while lines
        /// handled before it stay saved and processed.
        /// </summary>
        public static long calculate_stock_item(long trasanction_id)
        {
            long result = -1;
            try
            {
                DatabaseContext db = new DatabaseContext();
                List<transaction_stock_details> list_details =
                    db.transaction_stock_details.Where(r => r.transaction_id == trasanction_id && r.stock_processed == false && r.is_deleted == false)
                    .ToList();

                // Both unit lists are loaded once. A line whose unit is not in the list for its
                // item's type is skipped and stays unprocessed.
                List<Unit_Toner> list_unit_toner = UnitTonerDB.get_all_unit_toner();
                 List<Unit_Sundry> list_unit_sundry = UnitSundryDB.get_all_unit_sundry();
                List<item> all_items = GlobalData.list_global_item.FindAll(x => x.obsolete == false);
                foreach (transaction_stock_details details in list_details)
                {
                    item this_item = all_items.Find(x => x.ID == details.item_id);
                    // check if toner
                    if (this_item.type == 1)
                    {
                        if (list_unit_toner != null && list_unit_toner.Count > 0)
                        {
                            Unit_Toner u = list_unit_toner.Find(r => r.ID == details.item_unit);
                            // Reloaded for each line, so stock rows saved for earlier lines in
                            // this run are seen.
                            List<item_current_stock> list_current_stock = db.item_current_stock.ToList();
                            if (u != null)
                            {
                                item_current_stock stock = list_current_stock.Find(r => r.item_id == details.item_id);
                                item_stock_history history = new item_stock_history();
                                history.added_by = GlobalData.user.ID;
                                // Example: stock of 4 liters, a unit of 0.25 liter and a quantity
                                // of 6 leave 2.5 liters. The same rule lowers quarts.
                                history.current_amount_in_liter = (stock == null ? 0 : stock.amount_in_liter) - u.amount_in_liter * details.qty;
                                history.current_amount_in_quarts = (stock == null ? 0 : stock.amount_in_quarts) - u.amount_in_quarts * details.qty;
                                history.previous_amount_in_liter = stock == null ? 0 : stock.amount_in_liter;
                                history.previous_amount_in_quarts = stock == null ? 0 : stock.amount_in_quarts;
                                history.related_transaction = details.ID;
                                history.item_id = details.item_id;
                                history.item_type = 1;
                                history.current_amount_in_piece = 0;
                                history.previous_amount_in_piece = 0;
                                history.date_added = details.date_added;
                                db.item_stock_history.Add(history);
                                if (stock != null)
                                {
                                    stock.amount_in_liter = stock.amount_in_liter - u.amount_in_liter * details.qty;
                                    stock.amount_in_quarts = stock.amount_in_quarts - u.amount_in_quarts * details.qty;
                                }
                                else
                                {
                                    // A missing row starts at the negative liters and quarts taken
                                    // out, with pieces at 0.
                                    stock = new item_current_stock();
                                    stock.item_id = details.item_id;
                                    stock.item_type = 1;
                                    stock.amount_in_piece = 0;
                                    stock.amount_in_quarts = -1 * u.amount_in_quarts * details.qty;
                                    stock.amount_in_liter = -1 * u.amount_in_liter * details.qty;
                                    db.item_current_stock.Add(stock);
                                }
                                // Each line is committed and then flagged before the next line is
                                // read, as in the single-type calculations.
                                db.SaveChanges();
                                transaction_stock_details obj_details = db.transaction_stock_details.Where(r => r.stock_processed == false && r.ID == details.ID).FirstOrDefault();
                                if (obj_details != null)
                                {
                                    obj_details.stock_processed = true;
                                    db.SaveChanges();
                                }
                            }
                        }
                    } // end if toner
                    else
                    {
                        //check if sundry
                        if (list_unit_sundry != null && list_unit_sundry.Count > 0)
                        {
                            Unit_Sundry u = list_unit_sundry.Find(r => r.ID == details.item_unit);
                            List<item_current_stock> list_current_stock = db.item_current_stock.ToList();
                            if (u != null)
                            {
                                item_current_stock stock = list_current_stock.Find(r => r.item_id == details.item_id);
                                item_stock_history history = new item_stock_history();
                                history.added_by = GlobalData.user.ID;
                                // Example: stock of 50, a unit of 12 pieces and a quantity of 2
                                // give current 26. With no stock row the result is −24.
                                history.current_amount_in_piece = (stock == null ? 0 : stock.amount_in_piece) - u.amount_in_piece * details.qty;
                                history.previous_amount_in_piece = stock == null ? 0 : stock.amount_in_piece;
                                history.related_transaction = details.ID;
                                history.item_id = details.item_id;
                                history.item_type =2;
                                history.current_amount_in_quarts = 0;
                                history.current_amount_in_liter = 0;
                                history.previous_amount_in_liter = 0;
                                history.current_amount_in_quarts = 0;
                                history.date_added = details.date_added;
                                db.item_stock_history.Add(history);
                                if (stock != null)
                                {
                                    stock.amount_in_piece = stock.amount_in_piece - u.amount_in_piece * details.qty;
                                }
                                else
                                {
                                    // A missing row starts at the negative of the pieces taken
                                    // out.
                                    stock = new item_current_stock();
                                    stock.item_id = details.item_id;
                                    stock.item_type = 2;
                                    stock.amount_in_piece = -1 * u.amount_in_piece * details.qty;
                                    db.item_current_stock.Add(stock);
                                }
                                db.SaveChanges();
                                // Read again with stock_processed still false, then flagged in its
                                // own save.
                                transaction_stock_details obj_details = db.transaction_stock_details.Where(r => r.stock_processed == false && r.ID == details.ID).FirstOrDefault();
                                if (obj_details != null)
                                {
                                    obj_details.stock_processed = true;
                                    db.SaveChanges();
                                }
                            }
                        }// end check sundry
                    }
                }
                result = 1;
            }
            catch
            {
                result = -1;
            }
            return result;
        }
        /// <summary>
        /// Reverses a mixed stock-out inside db_context under one type-8 header, mirroring each
        /// processed, non-deleted line according to its item's type. Toner lines get a negated
        /// quantity and have liters and quarts added back. Other lines keep their quantity and have
        /// pieces added back. Each line gets a history row. The original is then set inactive, and
        /// the result is 1 unless something throws.
        /// </summary>
        public static long delete_stock_out_item(long transaction_id, DatabaseContext db_context, bool is_save_change)
        {
            long result = -1;
            try
            {
                transaction_item_stock_header transaction_parent = db_context.transaction_item_stock_header.Where(r => r.is_active == true && r.ID == transaction_id).FirstOrDefault();
                if (transaction_parent != null)
                {
                    Random random = new Random();

                    transaction_item_stock_header transaction_parent_new = new transaction_item_stock_header();
                    transaction_parent_new.is_active = true;
                    transaction_parent_new.ID = Convert.ToInt64(DateTime.Now.ToString("yyMMddHHmmssff") + random.Next(1000, 99999).ToString());
                    transaction_parent_new.date_added = DateTime.Now.ToString("dd/MM/yyyy");
                    transaction_parent_new.added_by = GlobalData.user.ID;
                    transaction_parent_new.date = Utilities.ConvertToTimestamp(DateTime.Now);
                    transaction_parent_new.reason = "Delete Stock IN " + transaction_parent.transaction_code.ToString();
                    transaction_parent_new.related_transaction = transaction_id;
                    transaction_parent_new.status = 1;
                    transaction_parent_new.supplier_id = 0;
                    transaction_parent_new.transaction_code = generate_trasnaction_code(8);
                    transaction_parent_new.transaction_type = 8;

                    db_context.transaction_item_stock_header.Add(transaction_parent_new);
                    List<transaction_stock_details> details = db_context.transaction_stock_details.Where(r => r.is_deleted == false && r.transaction_id == transaction_id && r.stock_processed == true).ToList();
                    List<Unit_Toner> list_unit = UnitTonerDB.get_all_unit_toner();
                    List<Unit_Sundry> list_unit_sundry = UnitSundryDB.get_all_unit_sundry();
                    // Item types come from the global cache, obsolete items included, so a line for
                    // an item marked obsolete since is still reversed.
                    List<item> all_items = GlobalData.list_global_item;
                    foreach (transaction_stock_details item in details)
                    {
                        var current_item = all_items.Find(x => x.ID == item.item_id);
                        // Type 1 marks toner; every other type is handled as sundry.
                        if (current_item.type == 1)
                        {
                            transaction_stock_details Odetails = new transaction_stock_details();

                            Odetails.ID = Convert.ToInt64(DateTime.Now.ToString("yyMMddHHmmssff") + random.Next(1000, 99999).ToString());
                            Odetails.added_by = GlobalData.user.ID;
                            Odetails.date_added = transaction_parent_new.date;
                            Odetails.is_deleted = false;
                            // The toner mirror line stores the negated quantity, as in
                            // delete_stock_out_toner.
                            Odetails.qty = -1 * item.qty;
                            Odetails.related_transaction_body = item.ID;
                            Odetails.stock_processed = true;
                            Odetails.type = 1;
                            Odetails.item_id = item.item_id;
                            Odetails.item_unit = item.item_unit;
                            Odetails.transaction_id = transaction_parent_new.ID;
                            db_context.transaction_stock_details.Add(Odetails);
                            if (list_unit.Count > 0 && list_unit != null)
                            {

                                Unit_Toner u = list_unit.Find(r => r.ID == item.item_unit);

                                // These amounts are negative, so the subtraction below raises
                                // stock. For example, 3 units of 0.5 liter raise 10 liters to
                                // 11.5.
                                decimal qty_liter = -1 * item.qty * u.amount_in_liter;
                                decimal qty_quarts = -1 * item.qty * u.amount_in_quarts;
                                item_current_stock stock = db_context.item_current_stock.Where(r => r.item_id == item.item_id).FirstOrDefault();

                                item_stock_history history = new item_stock_history();
                                history.item_id = item.item_id;
                                history.previous_amount_in_quarts = (stock == null ? 0 : stock.amount_in_quarts);
                                history.previous_amount_in_liter = (stock == null ? 0 : stock.amount_in_liter);
                                history.current_amount_in_liter = -1 * qty_liter + (stock == null ? 0 : stock.amount_in_liter);
                                history.current_amount_in_quarts = -1 * qty_quarts + (stock == null ? 0 : stock.amount_in_quarts);
                                history.item_type = 1;
                                history.current_amount_in_piece = 0;
                                history.previous_amount_in_piece = 0;
                                history.added_by = GlobalData.user.ID;
                                history.related_transaction = Odetails.ID;
                                history.date_added = Odetails.date_added;
                                db_context.item_stock_history.Add(history);

                                if (stock != null)
                                {
                                    // Rounded to 12 decimal places; the history row above keeps
                                    // the unrounded values.
                                    stock.amount_in_liter = stock.amount_in_liter - Math.Round(qty_liter, 12);
                                    stock.amount_in_quarts = stock.amount_in_quarts - Math.Round(qty_quarts, 12);
                                }
                                else
                                {
                                    stock = new item_current_stock();
                                    stock.item_id = item.item_id;
                                    stock.item_type = 1;
                                    stock.amount_in_piece = 0;
                                    stock.amount_in_liter = -1 * Math.Round(qty_liter, 12);
                                    stock.amount_in_quarts = -1 * Math.Round(qty_quarts, 12);
                                    db_context.item_current_stock.Add(stock);
                                }
                            }
                        }
                        else
                        {
                            transaction_stock_details Odetails = new transaction_stock_details();
                            Odetails.ID = Convert.ToInt64(DateTime.Now.ToString("yyMMddHHmmssff") + random.Next(1000, 99999).ToString());
                            Odetails.added_by = GlobalData.user.ID;
                            Odetails.date_added = transaction_parent_new.date;
                            Odetails.is_deleted = false;
                            // The sundry mirror line keeps the positive quantity, as in
                            // delete_stock_out_sundry.
                            Odetails.qty = item.qty;
                            Odetails.related_transaction_body = item.ID;
                            Odetails.stock_processed = true;
                            Odetails.item_id = item.item_id;
                            Odetails.item_unit = item.item_unit;
                            Odetails.type = 2;
                            Odetails.transaction_id = transaction_parent_new.ID;

                            db_context.transaction_stock_details.Add(Odetails);
                            if (list_unit_sundry.Count > 0 && list_unit_sundry != null)
                            {

                                Unit_Sundry u = list_unit_sundry.Find(r => r.ID == item.item_unit);
                                // Pieces returned are the quantity times the unit's pieces. For
                                // example, 3 units of 12 pieces raise a stock of 10 to 46.
                                decimal qty = item.qty * u.amount_in_piece;
                                item_current_stock stock = db_context.item_current_stock.Where(r => r.item_id == item.item_id).FirstOrDefault();

                                item_stock_history history = new item_stock_history();
                                history.item_id = item.item_id;
                                history.item_type = 2;
                                history.current_amount_in_liter = 0;
                                history.current_amount_in_quarts = 0;
                                history.previous_amount_in_liter = 0;
                                history.previous_amount_in_quarts = 0;
                                history.current_amount_in_piece = qty + (stock == null ? 0 : stock.amount_in_piece);
                                history.previous_amount_in_piece = stock == null ? 0 : stock.amount_in_piece;
                                history.added_by = GlobalData.user.ID;
                                history.related_transaction = Odetails.ID;
                                history.date_added = Odetails.date_added;
                                db_context.item_stock_history.Add(history);
                                if (stock != null)
                                {
                                    // Rounded to 12 decimal places before being added.
                                    stock.amount_in_piece = stock.amount_in_piece + Math.Round(qty, 12);
                                }
                                else
                                {
                                    stock = new item_current_stock();
                                    stock.item_type = 2;
                                    stock.item_id = item.item_id;
                                    stock.amount_in_piece = Math.Round(qty, 12);
                                    db_context.item_current_stock.Add(stock);
                                }
                            }
                        }

                    }
                    // Setting the original inactive means a repeat call finds no active header and
                    // adds nothing back twice.
                    transaction_parent.is_active = false;
                }
                if (is_save_change)
                    db_context.SaveChanges();
                // Also reached when no active header matched, so 1 does not prove that anything
                // was reversed.
                result = 1;
            }
            catch (Exception ex)
            {
                result = -1;
            }
            return result;
        }
    }
}
