/*
 * Records stock receipts and their reversals, and keeps each item's running stock total in step
 * with them. A receipt header and its detail lines are added to a context the caller supplies.
 * After that context is saved, a calculate method reads the unprocessed lines through a fresh
 * context. For each line it converts the quantity through its unit into pieces, or into liters and
 * quarts, writes a history row, updates or creates the item's current-stock row and marks the line
 * processed. A delete builds a new header with negated lines that point back at the originals,
 * applies the opposite stock change and deactivates the original header. Failures are caught and
 * turned into -1, null or an empty string.
 */
using WELTETOR.OBJECT;
using WELTETOR.OBJECT.Configuration_DB;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
namespace WELTETOR.DB
{
    /// <summary>
    /// Every method is static and either opens its own DatabaseContext or works in the one the
    /// caller passes, so whether a change is committed depends on which context the method uses.
    /// </summary>
    class item_stock_in_DB
    {
        /// <summary>
        /// Returns active headers of the given transaction type, each with a fresh copy of its
        /// non-deleted detail lines. A supplier_id of 0 turns off the supplier filter, and
        /// with_date false turns off the date filter. Otherwise both date bounds are inclusive:
        /// frm_date 100 and to_date 200 keep headers whose date is 100 through 200. Returns an
        /// empty list when nothing matches and null when any query fails.
        /// </summary>
        public static List<transaction_item_stock_header> get_all_stock_in(long frm_date , long to_date,bool with_date , long supplier_id,int type)
        {
            try
            {
                List<transaction_item_stock_header> list_in = new List<transaction_item_stock_header>();
                DatabaseContext db = new DatabaseContext();
                // The whole filter runs as one query; the supplier and date conditions collapse to
                // true when their switch value is 0 or false.
                list_in = db.transaction_item_stock_header.Where(r => r.is_active == true && r.transaction_type == type && (supplier_id == 0 || r.supplier_id == supplier_id) && (with_date == false || (r.date >= frm_date && r.date <= to_date))).ToList();
                // Collecting the header IDs lets all detail lines be fetched in one query instead
                // of one query per header.
                List<long> list_header_transaction_id = list_in.Select(e => e.ID).ToList();
                List<transaction_stock_details> list_details = new List<transaction_stock_details>();
                // Deleted lines are dropped here, but processed and unprocessed lines are both
                // kept.
                list_details = db.transaction_stock_details.Where(r => r.is_deleted == false && list_header_transaction_id.Contains(r.transaction_id)).ToList();
                // New objects are built rather than returning the queried entities. Each adds
                // date_show, converted from the timestamp, and gets only the lines whose
                // transaction_id matches its ID; a header with no lines gets an empty list.
                List<transaction_item_stock_header> list_out = list_in.Select(h => new transaction_item_stock_header
                {
                    is_active = h.is_active,
                    reason=h.reason,related_transaction=h.related_transaction,status=h.status,date_added=h.date_added,
                    ID = h.ID,date=h.date,supplier_id=h.supplier_id,added_by=h.added_by,transaction_code=h.transaction_code,transaction_type=h.transaction_type,
                    date_show=Utilities.ConvertToDateTime(h.date),
                    list = list_details.Where(d => d.transaction_id == h.ID).Select(d => new transaction_stock_details {
                        transaction_id=d.transaction_id,added_by=d.added_by,is_deleted=d.is_deleted,qty=d.qty,
                        related_transaction_body=d.related_transaction_body,stock_processed=d.stock_processed,date_added=d.date_added,ID=d.ID,item_id=d.item_id,
                        item_unit=d.item_unit
                    }).ToList()
                }).ToList();
                
                return list_out;
            }
            catch (Exception)
            {
                // Any failure, such as a connection or conversion error, yields null rather than
                // an empty list, so callers have to check for null.
                return null;
            }
        }
        /// <summary>
        /// Adds the header and its lines to the caller's context. Stock changes only when
        /// is_save_change is true: the context is saved first, then calculate_stock_sundry applies
        /// the lines, and its 1 or -1 becomes the result. With is_save_change false nothing is
        /// saved and -1 is returned; the added lines stay unprocessed until calculate_stock_sundry
        /// runs for this header after a save.
        /// </summary>
        public static long save_stock_in_sundry(transaction_item_stock_header transaction , DatabaseContext db_context , bool is_save_change)
        {
            long result = -1;
            try
            {
                db_context.transaction_item_stock_header.Add(transaction);
                // The calculation finds lines by transaction_id, so each line has to carry
                // transaction.ID. A null list makes AddRange throw, which ends in -1.
                db_context.transaction_stock_details.AddRange(transaction.list);
                if(is_save_change)
                {
                    // The save has to come first, because calculate_stock_sundry opens its own
                    // context and reads the lines from the database, where unsaved lines are not
                    // visible.
                    db_context.SaveChanges();
                    result = calculate_stock_sundry(transaction.ID);
                }
            }
            catch(Exception ex)
            {
                result = -1;
            }
            return result;
        }
        /// <summary>
        /// Builds the next code for a transaction type from its transaction_serial row: first_code,
        /// then year, then serial padded to four digits. For example, first_code "X", year 3 and
        /// serial 7 give "X30007". The serial is incremented and saved at once in a separate
        /// context, so the number is used up even if the transaction carrying it is never saved.
        /// Returns an empty string when no row matches or on any error.
        /// </summary>
        public static string generate_trasnaction_code(long transaction_type)
        {
            string result = "";
            try
            {
                DatabaseContext db = new DatabaseContext();
                // transaction_type is matched against the serial row's ID, so each type has its
                // own row and its own counter.
                var get_serial = db.transaction_serial.Where(r => r.ID == transaction_type).FirstOrDefault();
                if(get_serial != null)
                {
                    // The "0000" format pads to at least four digits; a serial of 12345 prints in
                    // full as five digits.
                    result = get_serial.first_code + get_serial.year.ToString() + get_serial.serial.ToString("0000");
                    get_serial.serial = get_serial.serial + 1;
                    // The increment is saved before the code is returned, so two successive calls
                    // get consecutive codes.
                    db.SaveChanges();
                    return result;
                }
            }
            catch(Exception ex)
            {

            }
            // Reached when no serial row exists or when an error occurred, and returns the empty
            // string.
            return result;

        }
        /// <summary>
        /// Reverses a processed sundry receipt. It finds the active header and adds a new type 12
        /// header linked through related_transaction. For each processed, non-deleted line it adds
        /// a line with the negated quantity, linked through related_transaction_body, plus a
        /// history row and a matching decrease of the item's piece stock. All of this goes into the
        /// caller's context and is saved only when is_save_change is true.
        /// </summary>
        public static long delete_stock_in_sundry(long transaction_id , DatabaseContext db_context, bool is_save_change)
        {
            long result = -1;
            try
            {
                // Only an active header is reversed; one that was already reversed has is_active
                // false and is skipped.
                var get_transaction_stock_in = db_context.transaction_item_stock_header.Where(r => r.is_active == true && r.ID == transaction_id).FirstOrDefault();
                if(get_transaction_stock_in != null)
                {
                    Random rnd = new Random();
                    transaction_item_stock_header new_transaction = new transaction_item_stock_header();
                    new_transaction.is_active = true;
                    // The ID is the 14-digit local timestamp (two-digit year down to hundredths of
                    // a second) followed by a random number from 1000 to 99998. The result is
                    // parsed as a long of 18 or 19 digits.
                    new_transaction.ID = Convert.ToInt64(DateTime.Now.ToString("yyMMddHHmmssff") + rnd.Next(1000, 99999).ToString());
                    // date_added is stored as a dd/MM/yyyy string, while date holds the timestamp
                    // from Utilities.ConvertToTimestamp.
                    new_transaction.date_added = System.DateTime.Now.ToString("dd/MM/yyyy");
                    // GlobalData.user has to be set, because its ID is recorded on the new header,
                    // on each new line and on each history row.
                    new_transaction.added_by = GlobalData.user.ID;
                    new_transaction.date = Utilities.ConvertToTimestamp(System.DateTime.Now);
                    new_transaction.reason = "Delete Stock IN " + get_transaction_stock_in.transaction_code.ToString();
                    new_transaction.related_transaction = transaction_id;
                    new_transaction.status = 1;
                    new_transaction.supplier_id = 0;
                    // generate_trasnaction_code commits its serial increment immediately, so the
                    // code is used up even if this reversal is never saved.
                    new_transaction.transaction_code = generate_trasnaction_code(12);
                    new_transaction.transaction_type = 12;
                    db_context.transaction_item_stock_header.Add(new_transaction);
                    // Only lines already applied to stock are read, so the reversal subtracts what
                    // calculate_stock_sundry added. Unprocessed lines never changed stock and are
                    // not reversed.
                    var list_details = db_context.transaction_stock_details.Where(r => r.is_deleted == false && r.transaction_id == transaction_id && r.stock_processed == true).ToList();
                    // The unit list is loaded once for the whole loop.
                    var list_unit = UnitSundryDB.get_all_unit_sundry();
                    foreach (var item in list_details)
                    {
                        transaction_stock_details tsf_details = new transaction_stock_details();
                        // Each line gets its own timestamp plus random suffix; lines built within
                        // the same hundredth of a second differ only in the random part.
                        tsf_details.ID = Convert.ToInt64(System.DateTime.Now.ToString("yyMMddHHmmssff") + rnd.Next(1000, 99999).ToString());
                        tsf_details.added_by = GlobalData.user.ID;
                        tsf_details.date_added = new_transaction.date;
                        tsf_details.is_deleted = false;
                        // Negating the quantity lets the same unit conversion become a decrease:
                        // qty 3 becomes -3.
                        tsf_details.qty = -1 * item.qty;
                        tsf_details.type = 2;
                        tsf_details.related_transaction_body = item.ID;
                        // Marked processed at once because the stock change is applied right here,
                        // so a later calculate_stock_sundry run, which reads only unprocessed
                        // lines, does not apply it again.
                        tsf_details.stock_processed = true;
                        tsf_details.item_id = item.item_id;
                        tsf_details.item_unit = item.item_unit;
                        // Links the new line to the new header, not to the original one.
                        tsf_details.transaction_id = new_transaction.ID;
                        db_context.transaction_stock_details.Add(tsf_details);
                        // When the unit list is empty, the negated line is still added but this
                        // item's stock and history are left unchanged.
                        if (list_unit.Count > 0 && list_unit != null)
                        {
                            // A unit missing from the list leaves get_unit_item null, the next
                            // line throws, and the catch returns -1 without this method saving
                            // anything.
                            var get_unit_item = list_unit.Find(r => r.ID == item.item_unit);
                            // Worked example: qty 3 in a unit of 12 pieces gives -3 * 12 = -36
                            // pieces.
                            decimal convert_value_to_piece = -1 * item.qty * get_unit_item.amount_in_piece;
                            var get_stock = db_context.item_current_stock.Where(r => r.item_id == item.item_id).FirstOrDefault();
                            item_stock_history ish = new item_stock_history();
                            ish.item_id = item.item_id;
                            ish.current_amount_in_liter = 0;
                            ish.current_amount_in_quarts = 0;
                            ish.previous_amount_in_liter = 0;
                            ish.previous_amount_in_quarts = 0;
                            ish.item_type = 2;

                            // With 46 pieces in stock, previous is 46 and current is 46 - 36 = 10.
                            // With no stock row both start from 0, so current would be -36.
                            ish.current_amount_in_piece = convert_value_to_piece + (get_stock == null ? 0 : get_stock.amount_in_piece);
                            ish.previous_amount_in_piece = (get_stock == null ? 0 : get_stock.amount_in_piece);
                            ish.added_by = GlobalData.user.ID;
                            // The history row points at the new negated line, while the history
                            // rows written by calculate_stock_sundry point at the original line.
                            ish.related_transaction = tsf_details.ID;
                            ish.date_added = tsf_details.date_added;
                            db_context.item_stock_history.Add(ish);
                            if (get_stock != null)
                            {
                                // The change is rounded to 12 decimal places before it is added;
                                // the history row above keeps the unrounded figure.
                                get_stock.amount_in_piece = get_stock.amount_in_piece + Math.Round(convert_value_to_piece, 12);
                            }
                            else
                            {
                                // When the item has no current-stock row, a new one starts from
                                // the rounded change, which here is negative.
                                get_stock = new item_current_stock();
                                get_stock.item_id = item.item_id;
                                get_stock.amount_in_liter = 0;
                                get_stock.item_type = 2;
                                get_stock.amount_in_quarts = 0;
                                get_stock.amount_in_piece = Math.Round(convert_value_to_piece, 12);
                                db_context.item_current_stock.Add(get_stock);
                            }
                        }
                    }
                    // The original header is deactivated only after its reversal is built, so a
                    // repeated call finds no active header and reverses nothing twice.
                    get_transaction_stock_in.is_active = false;
                }
                // With is_save_change false, nothing persists until the caller saves db_context.
                if(is_save_change)
                    db_context.SaveChanges();
                // A result of 1 only means no exception occurred; it is also returned when no
                // active header matched and nothing changed.
                result = 1;
            }
            catch(Exception ex)
            {
                result = -1;
            }
            return result;
        }
        /// <summary>
        /// Returns the processed, non-deleted lines of one transaction as a DataTable built by
        /// Utilities.ToDataTable, or null on error. Unprocessed lines are left out.
        /// </summary>
        public static DataTable get_stock_in_details(long transaction_id)
        {
            try
            {
                DatabaseContext db = new DatabaseContext();
                var get_transaction_details = db.transaction_stock_details.Where(r => r.is_deleted == false && r.transaction_id == transaction_id && r.stock_processed == true).ToList();
                DataTable dt = Utilities.ToDataTable(get_transaction_details);
                return dt;

            }
            catch(Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// Loads a header by ID whatever its is_active value, and replaces its list with its
        /// processed, non-deleted lines. When no header matches, setting list throws and the catch
        /// returns null, so null covers both a missing ID and a database error.
        /// </summary>
        public static transaction_item_stock_header get_transaction_id(long transaction_id)
        {
            try
            {
                DatabaseContext db = new DatabaseContext();
                var get_transaction = db.transaction_item_stock_header.Where(r => r.ID == transaction_id).FirstOrDefault();
                get_transaction.list = db.transaction_stock_details.Where(r => r.is_deleted == false && r.stock_processed == true && r.transaction_id == transaction_id).ToList();
                return get_transaction;
            }
            catch(Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// Applies the unprocessed lines of one sundry transaction to stock. Each quantity is
        /// multiplied by its unit's amount_in_piece and added to the item's current stock, and a
        /// history row records the before and after values. Example: 10 pieces in stock, qty 3,
        /// unit of 12 pieces gives previous 10, current 46, and stock 46. Returns 1 when no
        /// exception occurs, even when there is nothing to process, and -1 otherwise.
        /// </summary>
        public static long calculate_stock_sundry(long trasanction_id)
        {
            long result = -1;
            try
            {
                // A separate context is used, so it reads only what the caller has already saved
                // and commits independently of the caller.
                DatabaseContext db = new DatabaseContext();
                var get_item_detail = db.transaction_stock_details.Where(r => r.transaction_id == trasanction_id && r.stock_processed == false && r.is_deleted == false).ToList();
                var list_unit_sundry = UnitSundryDB.get_all_unit_sundry();
                foreach(var item in get_item_detail)
                {
                    // If the unit list is null or empty, every line is skipped and stays
                    // unprocessed, yet the method still returns 1.
                    if(list_unit_sundry != null && list_unit_sundry.Count > 0)
                    {
                        var get_unit_item = list_unit_sundry.Find(r => r.ID == item.item_unit);
                        // The stock rows are reread for each line. After the previous line's save,
                        // this list includes any row created for that line, so two lines for the
                        // same item add up on one row instead of creating two.
                        var list_current_stock = db.item_current_stock.ToList();
                        // A line whose unit is not found is skipped and left unprocessed, so a
                        // later call for the same transaction will try it again.
                        if(get_unit_item != null)
                        {
                            var get_sock = list_current_stock.Find(r => r.item_id == item.item_id);
                            
                          
                            item_stock_history ish = new item_stock_history();
                            ish.added_by = GlobalData.user.ID;
                            // Current is worked out from the stock before this line, so it has to
                            // be set before the stock row is updated below.
                            ish.current_amount_in_piece = (get_sock == null?0 : get_sock.amount_in_piece) + (get_unit_item.amount_in_piece * item.qty);
                            ish.previous_amount_in_piece = (get_sock == null? 0 : get_sock.amount_in_piece);

                            ish.related_transaction = item.ID;
                            ish.item_id = item.item_id;
                            ish.current_amount_in_liter = 0;
                            ish.current_amount_in_quarts = 0;
                            ish.previous_amount_in_liter = 0;
                            ish.previous_amount_in_quarts =0 ;
                            ish.item_type = 2;
                            // The history row takes the line's date_added, not the current time.
                            ish.date_added = item.date_added;
                            db.item_stock_history.Add(ish);

                            if (get_sock != null )
                            {
                                get_sock.amount_in_piece = get_sock.amount_in_piece + (get_unit_item.amount_in_piece * item.qty);
                            }
                            else
                            {
                                get_sock = new item_current_stock();
                                get_sock.item_id = item.item_id;
                                get_sock.amount_in_liter = 0;
                                get_sock.amount_in_quarts = 0;
                                get_sock.item_type = 2;
                                get_sock.amount_in_piece = (get_unit_item.amount_in_piece * item.qty);
                                db.item_current_stock.Add(get_sock);
                            }
                            // Saving after each line means a failure midway keeps the lines
                            // already applied. Because those lines are also marked processed, a
                            // rerun applies only the remaining ones.
                            db.SaveChanges();
                            // The line is reread by ID and flagged only if it is still
                            // unprocessed; the flag is written in a second save after the stock
                            // change.
                            var get_detail = db.transaction_stock_details.Where(r => r.stock_processed == false && r.ID == item.ID).FirstOrDefault();
                            if(get_detail != null)
                            {
                                get_detail.stock_processed = true;
                                db.SaveChanges();
                            }
                        }
                    }
                }
                result = 1;
            }
            catch(Exception ex)
            {
                result = -1;
            }
            return result;
        }
        /// <summary>
        /// The same reversal as delete_stock_in_sundry, but for toner. The new header is type 7,
        /// the lines are typed 1, units come from UnitTonerDB, and the stock change is made in
        /// liters and quarts instead of pieces. Piece amounts in the history rows are set to 0.
        /// </summary>
        public static long delete_stock_in_toner(long transaction_id, DatabaseContext db_context , bool is_save_change)
        {
            long result = -1;
            try
            {
                var get_transaction_stock_in = db_context.transaction_item_stock_header.Where(r => r.is_active == true && r.ID == transaction_id).FirstOrDefault();
                if (get_transaction_stock_in != null)
                {
                    Random rnd = new Random();
                    transaction_item_stock_header new_transaction = new transaction_item_stock_header();
                    new_transaction.is_active = true;
                    new_transaction.ID = Convert.ToInt64(DateTime.Now.ToString("yyMMddHHmmssff") + rnd.Next(1000, 99999).ToString());
                    new_transaction.date_added = System.DateTime.Now.ToString("dd/MM/yyyy");
                    new_transaction.added_by = GlobalData.user.ID;
                    new_transaction.date = Utilities.ConvertToTimestamp(System.DateTime.Now);
                    new_transaction.reason = "Delete Stock IN " + get_transaction_stock_in.transaction_code.ToString();
                    new_transaction.related_transaction = transaction_id;
                    new_transaction.status = 1;
                    new_transaction.supplier_id = 0;
                    new_transaction.transaction_code = generate_trasnaction_code(7);
                    new_transaction.transaction_type = 7;
                    db_context.transaction_item_stock_header.Add(new_transaction);
                    var list_details = db_context.transaction_stock_details.Where(r => r.is_deleted == false && r.transaction_id == transaction_id && r.stock_processed == true).ToList();
                    var list_unit = UnitTonerDB.get_all_unit_toner();
                    foreach(var item in list_details)
                    {
                        transaction_stock_details tsf_details = new transaction_stock_details();
                        tsf_details.ID = Convert.ToInt64(System.DateTime.Now.ToString("yyMMddHHmmssff") + rnd.Next(1000, 99999).ToString());
                        tsf_details.added_by = GlobalData.user.ID;
                        tsf_details.date_added = new_transaction.date;
                        tsf_details.is_deleted = false;
                        tsf_details.qty = -1 * item.qty;
                        tsf_details.related_transaction_body = item.ID;
                        tsf_details.stock_processed = true;
                        tsf_details.item_id = item.item_id;
                        // Lines are typed 1 here, where the sundry reversal uses 2.
                        tsf_details.type = 1;
                        tsf_details.item_unit = item.item_unit;
                        tsf_details.transaction_id = new_transaction.ID;
                        db_context.transaction_stock_details.Add(tsf_details);
                        if (list_unit.Count > 0 && list_unit != null)
                        {
                            var get_unit_item = list_unit.Find(r => r.ID == item.item_unit);
                            // Both measures are negated together: qty 3 in a unit with
                            // amount_in_liter 2 and amount_in_quarts 4 gives -6 liters and -12
                            // quarts.
                            decimal convert_value_to_liter = -1 * item.qty * get_unit_item.amount_in_liter;
                            decimal convert_value_to_quarts = -1 * item.qty * get_unit_item.amount_in_quarts;
                            var get_stock = db_context.item_current_stock.Where(r => r.item_id == item.item_id).FirstOrDefault();
                            item_stock_history ish = new item_stock_history();
                            ish.item_id = item.item_id;
                            ish.item_type = 1;
                            ish.previous_amount_in_piece = 0;
                            ish.current_amount_in_piece = 0;
                            // Previous values are read before the change, and current values add
                            // the unrounded change, as in the sundry reversal.
                            ish.previous_amount_in_quarts = (get_stock == null ? 0 : get_stock.amount_in_quarts);
                            ish.previous_amount_in_liter = (get_stock == null ? 0 : get_stock.amount_in_liter);
                            ish.current_amount_in_liter = convert_value_to_liter + (get_stock == null ? 0 : get_stock.amount_in_liter);
                            ish.current_amount_in_quarts = convert_value_to_quarts + (get_stock == null ? 0 : get_stock.amount_in_quarts);
                            ish.added_by = GlobalData.user.ID;
                            ish.related_transaction = tsf_details.ID;
                            ish.date_added = tsf_details.date_added;
                            db_context.item_stock_history.Add(ish);
                            if (get_stock != null)
                            {
                                // Each measure is rounded to 12 decimal places separately before
                                // it is added.
                                get_stock.amount_in_liter = get_stock.amount_in_liter + Math.Round(convert_value_to_liter, 12);
                                get_stock.amount_in_quarts = get_stock.amount_in_quarts + Math.Round(convert_value_to_quarts, 12);
                            }
                            else
                            {
                                get_stock = new item_current_stock();
                                get_stock.item_id = item.item_id;
                                get_stock.item_type = 1;
                                get_stock.amount_in_liter = Math.Round(convert_value_to_liter, 12);
                                get_stock.amount_in_quarts = Math.Round(convert_value_to_quarts, 12);
                                db_context.item_current_stock.Add(get_stock);
                            }
                        }

                    }
                    // This sits inside the if, so a missing or inactive header reaches result = 1
                    // with nothing changed.
                    get_transaction_stock_in.is_active = false;
                }
                if(is_save_change)
                    db_context.SaveChanges();
                result = 1;
            }
            catch(Exception ex)
            {
                result = -1;
            }
            return result;
        }
        /// <summary>
        /// The toner counterpart of save_stock_in_sundry. It adds the header and lines to the
        /// caller's context and, only when is_save_change is true, saves and then runs
        /// calculate_stock_toner, returning its 1 or -1. Otherwise it returns -1.
        /// </summary>
        public static long save_stock_in_toner(transaction_item_stock_header transaction, DatabaseContext db_context , bool is_save_change)
        {
            long result = -1;
            try
            {
                db_context.transaction_item_stock_header.Add(transaction);
                db_context.transaction_stock_details.AddRange(transaction.list);
                if(is_save_change)
                {
                    db_context.SaveChanges();
                    result = calculate_stock_toner(transaction.ID);
                }
            }
            catch(Exception ex)
            {
                result = -1;
            }
            return result;
        }
        /// <summary>
        /// The toner counterpart of calculate_stock_sundry. Each unprocessed line adds qty times
        /// amount_in_liter to liters and qty times amount_in_quarts to quarts. Example: 5 liters
        /// and 10 quarts in stock, qty 2, and a unit of 1 and 2 give previous 5 and 10, current 7
        /// and 14. No rounding is applied here.
        /// </summary>
        public static long calculate_stock_toner(long trasanction_id)
        {
            long result = -1;
            try
            {
                DatabaseContext db = new DatabaseContext();
                var get_item_detail = db.transaction_stock_details.Where(r => r.transaction_id == trasanction_id && r.stock_processed == false && r.is_deleted == false).ToList();
                // A line whose unit is not in the toner list is skipped and stays unprocessed, and
                // the method still returns 1.
                var list_unit_toner = UnitTonerDB.get_all_unit_toner();
                foreach(var item in get_item_detail)
                {
                    if(list_unit_toner != null && list_unit_toner.Count > 0)
                    {
                        var get_unit_item = list_unit_toner.Find(r => r.ID == item.item_unit);
                        // Reread for each line so that a stock row created for an earlier line of
                        // the same item is found and added to.
                        var list_current_stock = db.item_current_stock.ToList();
                        if(get_unit_item != null)
                        {
                            var get_sock = list_current_stock.Find(r => r.item_id == item.item_id);
                            item_stock_history ish = new item_stock_history();
                            ish.added_by = GlobalData.user.ID;
                            // Current values are based on the stock before this line, so they have
                            // to be set before the stock row is updated below.
                            ish.current_amount_in_liter = (get_sock == null ? 0 : get_sock.amount_in_liter) + (get_unit_item.amount_in_liter * item.qty);
                            ish.current_amount_in_quarts = (get_sock == null ? 0 : get_sock.amount_in_quarts) + (get_unit_item.amount_in_quarts * item.qty);
                            ish.previous_amount_in_liter = (get_sock == null ? 0 : get_sock.amount_in_liter);
                            ish.previous_amount_in_quarts = (get_sock == null ? 0 : get_sock.amount_in_quarts);
                            ish.related_transaction = item.ID;
                            ish.item_id = item.item_id;
                            ish.item_type = 1;
                            ish.previous_amount_in_piece = 0;
                            ish.current_amount_in_piece = 0;
                            ish.date_added = item.date_added;
                            db.item_stock_history.Add(ish);
                            if (get_sock != null)
                            {
                                get_sock.amount_in_liter = get_sock.amount_in_liter + (get_unit_item.amount_in_liter * item.qty);
                                get_sock.amount_in_quarts = get_sock.amount_in_quarts + (get_unit_item.amount_in_quarts * item.qty);
                            }
                            else
                            {
                                get_sock = new item_current_stock();
                                get_sock.item_id = item.item_id;
                                get_sock.item_type = 1;
                                // A new toner row gets an explicit 0 pieces.
                                get_sock.amount_in_piece = 0;
                                get_sock.amount_in_quarts = (get_unit_item.amount_in_quarts * item.qty);
                                get_sock.amount_in_liter = (get_unit_item.amount_in_liter * item.qty);
                                db.item_current_stock.Add(get_sock);
                            }
                            // This per-line save keeps the lines already applied when a later line
                            // fails, and their processed flag keeps them from being applied again.
                            db.SaveChanges();
                            var get_detail = db.transaction_stock_details.Where(r => r.stock_processed == false && r.ID == item.ID).FirstOrDefault();
                            if(get_detail != null)
                            {
                                get_detail.stock_processed = true;
                                db.SaveChanges();
                            }
                        }
                    }
                }
                result = 1;
            }
            catch(Exception ex)
            {
                result = -1;
            }
            return result;
        }
        /// <summary>
        /// The mixed-item version. It adds the header and lines and, when is_save_change is true,
        /// saves and runs calculate_stock_item, which picks toner or sundry handling for each line.
        /// When is_save_change is false, nothing is saved and transaction.ID is still returned.
        /// </summary>
        public static long save_stock_in_item(transaction_item_stock_header transaction, DatabaseContext db_context, bool is_save_change)
        {
            long result = -1;
            try
            {
                db_context.transaction_item_stock_header.Add(transaction);
                db_context.transaction_stock_details.AddRange(transaction.list);
                if (is_save_change)
                {
                    db_context.SaveChanges();
                    // Any result other than 1 is passed back as is; calculate_stock_item only
                    // returns 1 or -1.
                    result = calculate_stock_item(transaction.ID);
                    if (result != 1)
                        return result;
                }
            }
            catch (Exception ex)
            {
                return -1;
            }
            // Returns the header ID on success, and -1 when the save or the stock calculation
            // fails.
            return transaction.ID;
        }
        /// <summary>
        /// Applies the unprocessed lines of a transaction that may mix item kinds. Each line's item
        /// is looked up in GlobalData.list_global_item. Type 1 uses toner units and changes liters
        /// and quarts; any other type uses sundry units and changes pieces. Both paths keep the
        /// history row, per-line save and processed flag of calculate_stock_toner and
        /// calculate_stock_sundry.
        /// </summary>
        public static long calculate_stock_item(long trasanction_id)
        {
            long result = -1;
            try
            {
                DatabaseContext db = new DatabaseContext();
                var get_item_detail = db.transaction_stock_details.Where(r => r.transaction_id == trasanction_id && r.stock_processed == false && r.is_deleted == false).ToList();
                // Both unit lists are loaded once before the loop, since a line may need either
                // one.
                var list_unit_toner = UnitTonerDB.get_all_unit_toner();
                var list_unit_sundry = UnitSundryDB.get_all_unit_sundry();
                var list_global_item = GlobalData.list_global_item;
                foreach (var item in get_item_detail)
                {
                    // An item missing from list_global_item leaves current_item null, the type
                    // check throws, and the method returns -1; lines already applied stay
                    // processed.
                    var current_item = list_global_item.Find(x => x.ID == item.item_id);
                    if (current_item.type == 1)
                    {
                        var get_unit_item = list_unit_toner.Find(r => r.ID == item.item_unit);
                        // Reread for each line so that a row created for an earlier line of the
                        // same item is found.
                        var list_current_stock = db.item_current_stock.ToList();
                        if (get_unit_item != null)
                        {
                            var get_sock = list_current_stock.Find(r => r.item_id == item.item_id);
                            item_stock_history ish = new item_stock_history();
                            ish.added_by = GlobalData.user.ID;
                            // Example: 5 liters and 10 quarts in stock, qty 2, and a unit of 1 and
                            // 2 give current 7 and 14.
                            ish.current_amount_in_liter = (get_sock == null ? 0 : get_sock.amount_in_liter) + (get_unit_item.amount_in_liter * item.qty);
                            ish.current_amount_in_quarts = (get_sock == null ? 0 : get_sock.amount_in_quarts) + (get_unit_item.amount_in_quarts * item.qty);
                            ish.previous_amount_in_liter = (get_sock == null ? 0 : get_sock.amount_in_liter);
                            ish.previous_amount_in_quarts = (get_sock == null ? 0 : get_sock.amount_in_quarts);
                            ish.related_transaction = item.ID;
                            ish.item_id = item.item_id;
                            ish.item_type = 1;
                            ish.previous_amount_in_piece = 0;
                            ish.current_amount_in_piece = 0;
                            ish.date_added = item.date_added;
                            db.item_stock_history.Add(ish);
                            if (get_sock != null)
                            {
                                get_sock.amount_in_liter = get_sock.amount_in_liter + (get_unit_item.amount_in_liter * item.qty);
                                get_sock.amount_in_quarts = get_sock.amount_in_quarts + (get_unit_item.amount_in_quarts * item.qty);
                            }
                            else
                            {
                                get_sock = new item_current_stock();
                                get_sock.item_id = item.item_id;
                                get_sock.item_type = 1;
                                get_sock.amount_in_piece = 0;
                                get_sock.amount_in_quarts = (get_unit_item.amount_in_quarts * item.qty);
                                get_sock.amount_in_liter = (get_unit_item.amount_in_liter * item.qty);
                                db.item_current_stock.Add(get_sock);
                            }
                            // Saved per line, then flagged below, so a rerun skips lines already
                            // applied.
                            db.SaveChanges();
                            var get_detail = db.transaction_stock_details.Where(r => r.stock_processed == false && r.ID == item.ID).FirstOrDefault();
                            if (get_detail != null)
                            {
                                get_detail.stock_processed = true;
                                db.SaveChanges();
                            }
                        }
                    }
                    else
                    {
                        // Sundry branch: a line whose unit is missing from list_unit_sundry is
                        // skipped and left unprocessed.
                        var get_unit_item = list_unit_sundry.Find(r => r.ID == item.item_unit);
                        var list_current_stock = db.item_current_stock.ToList();
                        if (get_unit_item != null)
                        {
                            var get_sock = list_current_stock.Find(r => r.item_id == item.item_id);
                            item_stock_history ish = new item_stock_history();
                            ish.added_by = GlobalData.user.ID;
                            // Example: 10 pieces in stock, qty 2 in a unit of 6 pieces give
                            // previous 10 and current 22.
                            ish.current_amount_in_piece = (get_sock == null ? 0 : get_sock.amount_in_piece) + (get_unit_item.amount_in_piece * item.qty);
                            ish.previous_amount_in_piece = (get_sock == null ? 0 : get_sock.amount_in_piece);

                            ish.related_transaction = item.ID;
                            ish.item_id = item.item_id;
                            ish.current_amount_in_liter = 0;
                            ish.current_amount_in_quarts = 0;
                            ish.previous_amount_in_liter = 0;
                            ish.previous_amount_in_quarts = 0;
                            ish.item_type = 2;
                            ish.date_added = item.date_added;
                            db.item_stock_history.Add(ish);

                            if (get_sock != null)
                            {
                                get_sock.amount_in_piece = get_sock.amount_in_piece + (get_unit_item.amount_in_piece * item.qty);
                            }
                            else
                            {
                                get_sock = new item_current_stock();
                                get_sock.item_id = item.item_id;
                                get_sock.amount_in_liter = 0;
                                get_sock.amount_in_quarts = 0;
                                get_sock.item_type = 2;
                                get_sock.amount_in_piece = (get_unit_item.amount_in_piece * item.qty);
                                db.item_current_stock.Add(get_sock);
                            }
                            // Saved per line, as in the toner branch, before the processed flag is
                            // set.
                            db.SaveChanges();
                            var get_detail = db.transaction_stock_details.Where(r => r.stock_processed == false && r.ID == item.ID).FirstOrDefault();
                            if (get_detail != null)
                            {
                                get_detail.stock_processed = true;
                                db.SaveChanges();
                            }
                        }
                    }
                  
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
        /// Reverses a mixed receipt in the caller's context. Like the toner delete, it creates a
        /// type 7 header. Each processed line is reversed in liters and quarts when its item is
        /// type 1 and in pieces otherwise, using the matching unit list. A history row and a stock
        /// change are written for each line.
        /// </summary>
        public static long delete_stock_in_item(long transaction_id, DatabaseContext db_context, bool is_save_change)
        {
            long result = -1;
            try
            {
                var get_transaction_stock_in = db_context.transaction_item_stock_header.Where(r => r.is_active == true && r.ID == transaction_id).FirstOrDefault();
                if (get_transaction_stock_in != null)
                {
                    Random rnd = new Random();
                    transaction_item_stock_header new_transaction = new transaction_item_stock_header();
                    new_transaction.is_active = true;
                    new_transaction.ID = Convert.ToInt64(DateTime.Now.ToString("yyMMddHHmmssff") + rnd.Next(1000, 99999).ToString());
                    new_transaction.date_added = System.DateTime.Now.ToString("dd/MM/yyyy");
                    new_transaction.added_by = GlobalData.user.ID;
                    new_transaction.date = Utilities.ConvertToTimestamp(System.DateTime.Now);
                    new_transaction.reason = "Delete Stock IN " + get_transaction_stock_in.transaction_code.ToString();
                    new_transaction.related_transaction = transaction_id;
                    new_transaction.status = 1;
                    new_transaction.supplier_id = 0;
                    // Type 7 is used even when every line is a sundry item.
                    new_transaction.transaction_code = generate_trasnaction_code(7);
                    new_transaction.transaction_type = 7;
                    db_context.transaction_item_stock_header.Add(new_transaction);
                    var list_details = db_context.transaction_stock_details.Where(r => r.is_deleted == false && r.transaction_id == transaction_id && r.stock_processed == true).ToList();
                    var list_unit_toner = UnitTonerDB.get_all_unit_toner();
                    var list_unit_sundry = UnitSundryDB.get_all_unit_sundry();
                    // Every item is searched, obsolete or not, so a receipt line for an item
                    // marked obsolete since is still found.
                    var list_global_item = GlobalData.list_global_item;
                  
                    foreach (var item in list_details)
                    {
                        
                        var current_item = list_global_item.Find(x => x.ID == item.item_id);
                        // current_item.type decides the branch; a null current_item throws, and
                        // the catch returns -1 without this method saving anything.
                        if (current_item.type == 1)
                        {

                            transaction_stock_details tsf_details = new transaction_stock_details();
                            tsf_details.ID = Convert.ToInt64(System.DateTime.Now.ToString("yyMMddHHmmssff") + rnd.Next(1000, 99999).ToString());
                            tsf_details.added_by = GlobalData.user.ID;
                            tsf_details.date_added = new_transaction.date;
                            tsf_details.is_deleted = false;
                            tsf_details.qty = -1 * item.qty;
                            tsf_details.related_transaction_body = item.ID;
                            tsf_details.stock_processed = true;
                            tsf_details.item_id = item.item_id;
                            // The new line copies the item's type, which is 1 in this branch.
                            tsf_details.type = current_item.type;
                            tsf_details.item_unit = item.item_unit;
                            tsf_details.transaction_id = new_transaction.ID;
                            db_context.transaction_stock_details.Add(tsf_details);

                            // If the toner unit list is empty, the negated line is still added but
                            // this item's stock is left unchanged.
                            if (list_unit_toner.Count > 0 && list_unit_toner != null)
                            {
                                var get_unit_item = list_unit_toner.Find(r => r.ID == item.item_unit);
                                // Example: qty 3 in a unit with amount_in_liter 2 and
                                // amount_in_quarts 4 gives -6 liters and -12 quarts.
                                decimal convert_value_to_liter = -1 * item.qty * get_unit_item.amount_in_liter;
                                decimal convert_value_to_quarts = -1 * item.qty * get_unit_item.amount_in_quarts;
                                var get_stock = db_context.item_current_stock.Where(r => r.item_id == item.item_id).FirstOrDefault();
                                item_stock_history ish = new item_stock_history();
                                ish.item_id = item.item_id;
                                ish.item_type = 1;
                                ish.previous_amount_in_piece = 0;
                                ish.current_amount_in_piece = 0;
                                ish.previous_amount_in_quarts = (get_stock == null ? 0 : get_stock.amount_in_quarts);
                                ish.previous_amount_in_liter = (get_stock == null ? 0 : get_stock.amount_in_liter);
                                // Current adds the unrounded change to the stock read above; with
                                // 10 liters in stock and -6, previous is 10 and current is 4.
                                ish.current_amount_in_liter = convert_value_to_liter + (get_stock == null ? 0 : get_stock.amount_in_liter);
                                ish.current_amount_in_quarts = convert_value_to_quarts + (get_stock == null ? 0 : get_stock.amount_in_quarts);
                                ish.added_by = GlobalData.user.ID;
                                ish.related_transaction = tsf_details.ID;
                                ish.date_added = tsf_details.date_added;
                                db_context.item_stock_history.Add(ish);
                                if (get_stock != null)
                                {
                                    // Rounded to 12 decimal places before it is added, as in the
                                    // toner delete.
                                    get_stock.amount_in_liter = get_stock.amount_in_liter + Math.Round(convert_value_to_liter, 12);
                                    get_stock.amount_in_quarts = get_stock.amount_in_quarts + Math.Round(convert_value_to_quarts, 12);
                                }
                                else
                                {
                                    get_stock = new item_current_stock();
                                    get_stock.item_id = item.item_id;
                                    get_stock.item_type = 1;
                                    get_stock.amount_in_liter = Math.Round(convert_value_to_liter, 12);
                                    get_stock.amount_in_quarts = Math.Round(convert_value_to_quarts, 12);
                                    db_context.item_current_stock.Add(get_stock);
                                }
                            }
                        }
                        else
                        {
                            transaction_stock_details tsf_details = new transaction_stock_details();
                            tsf_details.ID = Convert.ToInt64(System.DateTime.Now.ToString("yyMMddHHmmssff") + rnd.Next(1000, 99999).ToString());
                            tsf_details.added_by = GlobalData.user.ID;
                            tsf_details.date_added = new_transaction.date;
                            tsf_details.is_deleted = false;
                            tsf_details.qty = -1 * item.qty;
                            // Sundry lines are typed 2, matching delete_stock_in_sundry.
                            tsf_details.type = 2;
                            tsf_details.related_transaction_body = item.ID;
                            tsf_details.stock_processed = true;
                            tsf_details.item_id = item.item_id;
                            tsf_details.item_unit = item.item_unit;
                            tsf_details.transaction_id = new_transaction.ID;
                            db_context.transaction_stock_details.Add(tsf_details);
                            if (list_unit_sundry.Count > 0 && list_unit_sundry != null)
                            {
                                var get_unit_item = list_unit_sundry.Find(r => r.ID == item.item_unit);
                                // Example: qty 4 in a unit of 6 pieces gives -24 pieces.
                                decimal convert_value_to_piece = -1 * item.qty * get_unit_item.amount_in_piece;
                                
                                var get_stock = db_context.item_current_stock.Where(r => r.item_id == item.item_id).FirstOrDefault();
                                
                                item_stock_history ish = new item_stock_history();
                                ish.item_id = item.item_id;
                                ish.current_amount_in_liter = 0;
                                ish.current_amount_in_quarts = 0;
                                ish.previous_amount_in_liter = 0;
                                ish.previous_amount_in_quarts = 0;
                                ish.item_type = 2;

                                // With 30 pieces in stock, previous is 30 and current is 6; with
                                // no stock row, current is -24.
                                ish.current_amount_in_piece = convert_value_to_piece + (get_stock == null? 0 : get_stock.amount_in_piece);
                                ish.previous_amount_in_piece = (get_stock == null ? 0 : get_stock.amount_in_piece);
                                ish.added_by = GlobalData.user.ID;
                                ish.related_transaction = tsf_details.ID;
                                ish.date_added = tsf_details.date_added;
                                db_context.item_stock_history.Add(ish);
                                if (get_stock != null)
                                {
                                    // Rounded to 12 decimal places before it is added; the history
                                    // row keeps the unrounded value.
                                    get_stock.amount_in_piece = get_stock.amount_in_piece + Math.Round(convert_value_to_piece, 12);
                                }
                                else
                                {
                                    get_stock = new item_current_stock();
                                    get_stock.item_id = item.item_id;
                                    get_stock.amount_in_liter = 0;
                                    get_stock.item_type = 2;
                                    get_stock.amount_in_quarts = 0;
                                    get_stock.amount_in_piece = Math.Round(convert_value_to_piece, 12);
                                    db_context.item_current_stock.Add(get_stock);
                                }
                            }
                        }
                    }
                    // Runs once after the loop, so the original header is deactivated, and saved
                    // when is_save_change is true, even when there are no processed detail rows.
                    get_transaction_stock_in.is_active = false;
                    if(is_save_change)
                        db_context.SaveChanges();
                    // A missing or inactive transaction returns -1, unlike the toner and sundry
                    // deletes, which return 1 in that case.
                    result = 1;
                   
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one from the save, gives -1; entities already added or
                // changed remain tracked in the caller's context.
                result = -1;
            }
            return result;
        }
    }
}
