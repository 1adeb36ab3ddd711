/*
 * Records toner and sundry (Accessories) deliveries against a purchase, keeps a current-stock row
 * and a history row per item, and can reverse a delivery. save_delivery gives the header a
 * generated code and saves the header and its lines through the caller's context. It then runs a
 * toner pass and a sundry pass. Each pass opens its own context, converts each line's quantity
 * through its unit into liters and quarts or into pieces, flags the line processed, lowers the
 * linked purchase line's remaining quantity and refreshes the purchase status.
 * delete_delivery_both writes a mirror transaction with negated quantities, undoes stock and
 * remaining quantities, soft-deletes the original lines and deactivates the original header. Rows
 * are stamped with GlobalData.user's ID. The passes read only committed rows, so the delivery must
 * be saved before they run.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace WELTETOR.DB
{
    /// <summary>
    /// Static helpers only. save_delivery and delete_delivery_both work on a context passed in by
    /// the caller, and every other method creates its own DatabaseContext, so their saves commit
    /// separately from the caller's.
    /// </summary>
    class Delivery_Toner_Sundry_DB
    {
        /// <summary>
        /// Save Delivery Header and body Data
        /// </summary>
        /// <param name="transaction"></param>
        /// <param name="db_context"></param>
        /// <param name="is_save_change"></param>
        /// <param name="delivery_date"></param>
        /// <param name="purchase_id"></param>
        /// <returns>-1 if error occur, other wise return >-1</returns>
        public static long save_delivery(WELTETOR.OBJECT.transaction_item_stock_header transaction, WELTETOR.OBJECT.Configuration_DB.DatabaseContext db_context, bool is_save_change, long delivery_date, long purchase_id)
        {
            // -1 means failure or no save; 1 means both stock passes completed.
            long outcome = -1;
            // Code generation, the save and both passes share one try, so an exception from any of
            // them yields -1. Anything committed before the exception stays committed.
            try
            {
                //Generate code
                transaction.transaction_code = generate_trasnaction_code((long)OBJECT.TransactionType.Delivery);
                //Add transaction header
                db_context.transaction_item_stock_header.Add(transaction);
                //Add transaction body
                db_context.transaction_stock_details.AddRange(transaction.list);
                // With is_save_change false, the header and lines are only queued on the caller's
                // context. The stock passes do not run, and -1 is returned even though nothing
                // failed.
                if (is_save_change)
                {
                    // This save must come before the passes. Each pass queries a fresh context,
                    // which sees only committed rows, and transaction.ID is read only after this
                    // save.
                    db_context.SaveChanges();
                    // The toner pass runs first and flags its lines processed. The sundry pass
                    // then selects only lines still unprocessed and handles only the Accessories
                    // type, so lines of any other type stay unprocessed.
                    long x = calculate_stock_toner(transaction.ID, delivery_date, purchase_id);
                    long y = calculate_stock_sundry(transaction, delivery_date, purchase_id);
                    // outcome becomes 1 only when neither the toner pass nor the sundry pass
                    // returns -1.
                    if (x != -1 && y != -1)
                    {
                        outcome = 1;
                    }
                }
            }
            catch (Exception ex)
            {
                outcome = -1;
            }
            return outcome;
        }

        //--------------------Calculate Stock for Toner (Add to stock)---------------
        /// <summary>
        ///  For Toner, To add to current stock
        /// </summary>
        /// <param name="trasanction_id"></param>
        /// <param name="delivery_date"></param>
        /// <param name="purchase_id"></param>
        /// <returns></returns>
        public static long calculate_stock_toner(long trasanction_id, long delivery_date, long purchase_id)
        {
            // Stays -1 when the transaction has no unprocessed, non-deleted lines, because 1 is
            // only assigned inside the loop.
            long outcome = -1;
            try
            {
                // A separate context from the one save_delivery used. Every SaveChanges below
                // commits on its own, so an exception midway leaves the earlier lines fully
                // processed and the later ones untouched.
                WELTETOR.OBJECT.Configuration_DB.DatabaseContext db_context = new OBJECT.Configuration_DB.DatabaseContext();
                //select all items for this transaction, not proceccesseed and not deleted
                List<WELTETOR.OBJECT.transaction_stock_details> items_transaction = db_context.transaction_stock_details.Where(r => r.transaction_id == trasanction_id && r.stock_processed == false && r.is_deleted == false).ToList();
                //get all toner units
                List<WELTETOR.OBJECT.Unit_Toner> list_toner_unit = UnitTonerDB.get_all_unit_toner();
                // Each line goes through the same steps: history, stock, processed flag, purchase
                // reduction, then status refresh. Each step is committed before the next line
                // starts.
                foreach (WELTETOR.OBJECT.transaction_stock_details item_transaction_selected in items_transaction)
                {
                    // Lines of other types are skipped here, but they still set outcome to 1 at
                    // the end of the iteration.
                    if (item_transaction_selected.type == (int)WELTETOR.OBJECT.item_type.Toner) //Type of item to just select Toner
                    {
                        // With no toner units defined, every toner line is left unprocessed, and
                        // its stock and purchase quantity are unchanged.
                        if (list_toner_unit != null && list_toner_unit.Count > 0)
                        {
                            // The unit is found by the line's item_unit. If none matches, the line
                            // gets no history, no stock change, no processed flag, no purchase
                            // reduction and no status refresh.
                            WELTETOR.OBJECT.Unit_Toner item_toner_unit = list_toner_unit.Find(r => r.ID == item_transaction_selected.item_unit);
                            // The whole current-stock table is loaded again for each toner line
                            // and searched in memory.
                            List<WELTETOR.OBJECT.item_current_stock> list_item_current_stock = db_context.item_current_stock.ToList();
                            if (item_toner_unit != null)
                            {
                                // Matched on item_id alone, with no item_type check, unlike the
                                // sundry pass. The first matching row is used.
                                WELTETOR.OBJECT.item_current_stock item_current_stock_selected = list_item_current_stock.Find(r => r.item_id == item_transaction_selected.item_id);
                                WELTETOR.OBJECT.item_stock_history save_history = new OBJECT.item_stock_history();
                                save_history.added_by = WELTETOR.OBJECT.GlobalData.user.ID;
                                // New amount = old amount + unit size × qty. Example: 10 liters on
                                // hand, a 2.5-liter unit and qty 4 give 10 + 10 = 20. With no
                                // stock row, the old amount counts as 0.
                                save_history.current_amount_in_liter = (item_current_stock_selected == null ? 0 : item_current_stock_selected.amount_in_liter) + item_toner_unit.amount_in_liter * item_transaction_selected.qty;
                                save_history.current_amount_in_quarts = (item_current_stock_selected == null ? 0 : item_current_stock_selected.amount_in_quarts) + item_toner_unit.amount_in_quarts * item_transaction_selected.qty;
                                // The previous values are read before the stock row is changed
                                // below, so this history row records this line's before and after.
                                save_history.previous_amount_in_liter = item_current_stock_selected == null ? 0 : item_current_stock_selected.amount_in_liter;
                                save_history.previous_amount_in_quarts = item_current_stock_selected == null ? 0 : item_current_stock_selected.amount_in_quarts;
                                save_history.related_transaction = item_transaction_selected.ID;
                                save_history.item_id = item_transaction_selected.item_id;
                                save_history.item_type = (long)OBJECT.item_type.Toner;
                                // Toner history carries no piece counts, so both piece fields are
                                // 0.
                                save_history.previous_amount_in_piece = 0;
                                save_history.current_amount_in_piece = 0;
                                // The history date is copied from the line, not taken from the
                                // clock.
                                save_history.date_added = item_transaction_selected.date_added;
                                db_context.item_stock_history.Add(save_history);

                                //Record in current stock
                                if (item_current_stock_selected != null)
                                {
                                    // The existing row is changed in place with the same formula
                                    // the history used, so the history's current amount and the
                                    // stored stock agree.
                                    item_current_stock_selected.amount_in_liter = item_current_stock_selected.amount_in_liter +
                                    item_toner_unit.amount_in_liter * item_transaction_selected.qty;

                                    item_current_stock_selected.amount_in_quarts = item_current_stock_selected.amount_in_quarts +
                                    item_toner_unit.amount_in_quarts * item_transaction_selected.qty;
                                }
                                else
                                {
                                    // The first delivery of an item creates its stock row. The
                                    // piece count is 0 and the liters and quarts are this line's
                                    // converted amounts.
                                    item_current_stock_selected = new OBJECT.item_current_stock();
                                    item_current_stock_selected.item_id = item_transaction_selected.item_id;
                                    item_current_stock_selected.item_type = (int)WELTETOR.OBJECT.item_type.Toner;
                                    item_current_stock_selected.amount_in_piece = 0;
                                    //Record
                                    item_current_stock_selected.amount_in_quarts = item_toner_unit.amount_in_quarts * item_transaction_selected.qty;
                                    item_current_stock_selected.amount_in_liter = item_toner_unit.amount_in_liter * item_transaction_selected.qty;
                                    db_context.item_current_stock.Add(item_current_stock_selected);
                                }

                                // Commits the history and stock for this line. If this throws,
                                // nothing for the line is committed and the line stays
                                // unprocessed.
                                db_context.SaveChanges();
                                //Set process complete Item Stock Transaction Detail
                                OBJECT.transaction_stock_details body_transaction = db_context.transaction_stock_details.Where(r => r.stock_processed == false && r.ID == item_transaction_selected.ID).FirstOrDefault();
                                if (body_transaction != null)
                                {
                                    body_transaction.stock_processed = true;
                                    db_context.SaveChanges();
                                }

                                //Reduce purchase
                                OBJECT.item_purchase_details itemPurcchasedelivery = db_context.item_purchase_details.Where(r => r.is_active == true && r.ID == item_transaction_selected.related_transaction_body).FirstOrDefault();
                                // The purchase line is found through related_transaction_body,
                                // which holds the purchase detail ID, and it must be active. No
                                // lower bound is applied: remaining 10 with qty 4 gives 6, and qty
                                // 12 gives -2.
                                if (itemPurcchasedelivery != null)
                                {
                                    itemPurcchasedelivery.remaining_qty = itemPurcchasedelivery.remaining_qty - item_transaction_selected.qty;
                                    db_context.SaveChanges();
                                }
                                //Check if purchase is completed or not
                                check_status_toner(purchase_id, delivery_date);
                            }
                        }
                    }
                    outcome = 1;
                }
            }
            catch (Exception ex)
            {
                outcome = -1;
            }
            return outcome;
        }

        //Function to update the purchase status
        public static void check_status_toner(long purchase_id, long? delivery_date)
        {
            // Sets the purchase status from its active lines. If no line is still open, the status
            // is Delivered with the given date. If some are open and at least one has moved off
            // its initial quantity, the status is Delivery_Completed. If some are open and none
            // have moved, the status is Ordered. Exceptions are swallowed, so the caller never
            // learns of a failure.
            try
            {
                WELTETOR.OBJECT.Configuration_DB.DatabaseContext db_context = new OBJECT.Configuration_DB.DatabaseContext();
                // Open lines are the active lines of this purchase that still have a remaining
                // quantity above zero.
                List<OBJECT.item_purchase_details> list_purchase_body = db_context.item_purchase_details.Where(r => r.is_active == true && r.remaining_qty > 0 && r.item_purchase_id == purchase_id).ToList();
                if (list_purchase_body != null && list_purchase_body.Count > 0)
                {
                    // Changed lines are any where remaining differs from initial. Example: lines
                    // (initial 5, remaining 0) and (initial 3, remaining 3). The second is open
                    // and the first has changed, so the status becomes Delivery_Completed and
                    // delivery_date is cleared.
                    List<OBJECT.item_purchase_details> list_purchase_body_delivered = db_context.item_purchase_details.Where(r => r.is_active == true && r.remaining_qty!=r.initial_qty && r.item_purchase_id == purchase_id).ToList();
                    if (list_purchase_body_delivered != null && list_purchase_body_delivered.Count > 0)
                    {
                        OBJECT.item_purchase item_purchase_selected = db_context.item_purchase.Where(r => r.is_active == true && r.ID == purchase_id).FirstOrDefault();
                        if (item_purchase_selected != null)
                        {
                            item_purchase_selected.status = (int)OBJECT.purchase_status.Delivery_Completed;
                            item_purchase_selected.delivery_date = null;
                            db_context.SaveChanges();
                        }
                    }
                    else
                    {
                        // Lines are still open, but none differ from their initial quantity. The
                        // purchase goes back to Ordered with no delivery date.
                        OBJECT.item_purchase item_purchase_selected = db_context.item_purchase.Where(r => r.is_active == true && r.ID == purchase_id).FirstOrDefault();
                        if (item_purchase_selected != null)
                        {
                            item_purchase_selected.status = (int)OBJECT.purchase_status.Ordered;
                            item_purchase_selected.delivery_date = null;
                            db_context.SaveChanges();
                        }
                    }
                }
                else
                {
                    // Reached when no active line has remaining above zero, including when the
                    // purchase has no active lines at all.
                    OBJECT.item_purchase item_purchase_selected = db_context.item_purchase.Where(r => r.is_active == true && r.ID == purchase_id).FirstOrDefault();
                    if (item_purchase_selected != null)
                    {
                        item_purchase_selected.status = (int)OBJECT.purchase_status.Delivered;
                        // Takes the value passed in. delete_delivery_both passes null, so a
                        // purchase it leaves Delivered ends up with a null delivery_date.
                        item_purchase_selected.delivery_date = delivery_date;
                        db_context.SaveChanges();
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Generate Transaction Serial 
        /// </summary>
        /// <param name="transaction_type"></param>
        /// <returns></returns>
        public static string generate_trasnaction_code(long transaction_type)
        {
            // An empty string comes back when no serial row matches or the read or save throws.
            string code = "";
            try
            {
                WELTETOR.OBJECT.Configuration_DB.DatabaseContext db_context = new OBJECT.Configuration_DB.DatabaseContext();
                // The serial row is looked up by using the transaction type number itself as its
                // ID.
                WELTETOR.OBJECT.transaction_serial item_serial = db_context.transaction_serial.Where(r => r.ID == transaction_type).FirstOrDefault();
                if (item_serial != null)
                {
                    // The pre-increment serial is used. The "0000" format pads but never
                    // truncates, so 7 gives "0007" and 12345 stays "12345". The prefix and year
                    // are appended as stored.
                    code = item_serial.first_code + item_serial.year.ToString() + item_serial.serial.ToString("0000");
                    //update serial
                    item_serial.serial = item_serial.serial + 1;
                    // Committed in this method's own context, so the increment holds even if the
                    // caller never saves the transaction that got the code.
                    db_context.SaveChanges();
                }
            }
            catch (Exception ex)
            {

            }
            return code;
        }

        //--------------------Calculate Stock for Sundry (Add to stock)---------------
        /// <summary>
        /// For Sundry, To add in stock
        /// </summary>
        /// <param name="transaction"></param>
        /// <param name="delivery_date"></param>
        /// <param name="purchase_id"></param>
        /// <returns></returns>
        public static long calculate_stock_sundry(WELTETOR.OBJECT.transaction_item_stock_header transaction, long delivery_date, long purchase_id)
        {
            // Unlike the toner pass, 1 is assigned after the loop. A transaction with no matching
            // lines, or one whose type is not Delivery, still returns 1.
            long outcome = -1;
            try
            {
                WELTETOR.OBJECT.Configuration_DB.DatabaseContext db_context = new OBJECT.Configuration_DB.DatabaseContext();

                // The check uses transaction_type on the header object passed in. Any other type
                // skips all stock work.
                if (transaction.transaction_type == (long)OBJECT.TransactionType.Delivery)
                {
                    //select all items for this transaction, not proceccesseed and not deleted
                    List<WELTETOR.OBJECT.transaction_stock_details> items_transaction = db_context.transaction_stock_details.Where(r => r.transaction_id == transaction.ID && r.stock_processed == false && r.is_deleted == false).ToList();
                    //get all sundry units
                    List<WELTETOR.OBJECT.Unit_Sundry> list_sundry_unit = UnitSundryDB.get_all_unit_sundry();
                    // Each line follows the same steps as in the toner pass, each committed before
                    // the next line.
                    foreach (WELTETOR.OBJECT.transaction_stock_details item_transaction_selected in items_transaction)
                    {
                        if (item_transaction_selected.type == (int)WELTETOR.OBJECT.item_type.Accessories) //Type of item to just select Sundry
                        {
                            // With no sundry units defined, every sundry line is left unprocessed
                            // and unchanged.
                            if (list_sundry_unit != null && list_sundry_unit.Count > 0)
                            {
                                // If no unit matches item_unit, the line gets no history, stock
                                // change, processed flag, purchase reduction or status refresh.
                                WELTETOR.OBJECT.Unit_Sundry item_sundry_unit = list_sundry_unit.Find(r => r.ID == item_transaction_selected.item_unit);
                                // The whole current-stock table is reloaded for every sundry line
                                // and searched in memory.
                                List<WELTETOR.OBJECT.item_current_stock> list_item_current_stock = db_context.item_current_stock.ToList();
                                if (item_sundry_unit != null)
                                {
                                    // Matched on both item_id and the Accessories type, so a toner
                                    // stock row with the same item_id is not picked up.
                                    WELTETOR.OBJECT.item_current_stock item_current_stock_selected = list_item_current_stock.Find(r => r.item_id == item_transaction_selected.item_id && r.item_type == (long)WELTETOR.OBJECT.item_type.Accessories);
                                    WELTETOR.OBJECT.item_stock_history save_history = new OBJECT.item_stock_history();
                                    save_history.added_by = WELTETOR.OBJECT.GlobalData.user.ID;
                                    // Example: 20 pieces on hand, a 12-piece unit and qty 3 give
                                    // 20 + 36 = 56. The liter and quart history fields are not
                                    // assigned here.
                                    save_history.current_amount_in_piece = (item_current_stock_selected == null ? 0 : item_current_stock_selected.amount_in_piece) + item_sundry_unit.amount_in_piece * item_transaction_selected.qty;
                                    save_history.previous_amount_in_piece = item_current_stock_selected == null ? 0 : item_current_stock_selected.amount_in_piece;
                                    save_history.related_transaction = item_transaction_selected.ID;
                                    save_history.item_id = item_transaction_selected.item_id;
                                    save_history.item_type =(long)OBJECT.item_type.Accessories;
                                    save_history.date_added = item_transaction_selected.date_added;
                                    db_context.item_stock_history.Add(save_history);

                                    //Record in current stock
                                    if (item_current_stock_selected != null)
                                    {
                                        // The existing row is changed in place with the same sum
                                        // recorded in the history.
                                        item_current_stock_selected.amount_in_piece = item_current_stock_selected.amount_in_piece +
                                        item_sundry_unit.amount_in_piece * item_transaction_selected.qty;
                                    }
                                    else
                                    {
                                        // The first delivery of the item creates its stock row,
                                        // and only the piece count is set from the line.
                                        item_current_stock_selected = new OBJECT.item_current_stock();
                                        item_current_stock_selected.item_id = item_transaction_selected.item_id;
                                        item_current_stock_selected.item_type = (int)WELTETOR.OBJECT.item_type.Accessories;
                                        //Record
                                        item_current_stock_selected.amount_in_piece = item_sundry_unit.amount_in_piece * item_transaction_selected.qty;
                                        db_context.item_current_stock.Add(item_current_stock_selected);
                                    }

                                    // Commits the history and stock. If this throws, the line
                                    // stays unprocessed and nothing for it is kept.
                                    db_context.SaveChanges();
                                    //Set process complete Item Stock Transaction Detail
                                    OBJECT.transaction_stock_details body_transaction = db_context.transaction_stock_details.Where(r => r.stock_processed == false && r.ID == item_transaction_selected.ID).FirstOrDefault();
                                    if (body_transaction != null)
                                    {
                                        body_transaction.stock_processed = true;
                                        db_context.SaveChanges();
                                    }

                                    //Reduce purchase
                                    OBJECT.item_purchase_details itemPurcchasedelivery = db_context.item_purchase_details.Where(r => r.is_active == true && r.ID == item_transaction_selected.related_transaction_body).FirstOrDefault();
                                    // Lowers the active purchase line linked by
                                    // related_transaction_body, with no lower bound: remaining 5
                                    // with qty 8 gives -3.
                                    if (itemPurcchasedelivery != null)
                                    {
                                        itemPurcchasedelivery.remaining_qty = itemPurcchasedelivery.remaining_qty - item_transaction_selected.qty;
                                        db_context.SaveChanges();
                                    }
                                    //Check if purchase is completed or not
                                    check_status_sundry(purchase_id, delivery_date);
                                }
                            }
                        }
                    }
                }

                outcome = 1;
            }
            catch (Exception ex)
            {
                outcome = -1;
            }
            return outcome;
        }
        //For calculate purchse
        public static void check_status_sundry(long purchase_id, long? delivery_date)
        {
            // Applies the same three-way rule as check_status_toner to the same purchase lines.
            // Neither method filters by item type, so both set the same status for a purchase.
            try
            {
                WELTETOR.OBJECT.Configuration_DB.DatabaseContext db_context = new OBJECT.Configuration_DB.DatabaseContext();
                List<OBJECT.item_purchase_details> list_purchase_body = db_context.item_purchase_details.Where(r => r.is_active == true && r.remaining_qty > 0 && r.item_purchase_id == purchase_id).ToList();
                if (list_purchase_body != null && list_purchase_body.Count > 0)
                {
                    List<OBJECT.item_purchase_details> list_purchase_body_delivered = db_context.item_purchase_details.Where(r => r.is_active == true && r.remaining_qty != r.initial_qty && r.item_purchase_id == purchase_id).ToList();
                    if (list_purchase_body_delivered != null && list_purchase_body_delivered.Count > 0)
                    {
                        OBJECT.item_purchase item_purchase_selected = db_context.item_purchase.Where(r => r.is_active == true && r.ID == purchase_id).FirstOrDefault();
                        if (item_purchase_selected != null)
                        {
                            item_purchase_selected.status = (int)OBJECT.purchase_status.Delivery_Completed;
                            item_purchase_selected.delivery_date = null;
                            db_context.SaveChanges();
                        }
                    }
                    else
                    {
                        OBJECT.item_purchase item_purchase_selected = db_context.item_purchase.Where(r => r.is_active == true && r.ID == purchase_id).FirstOrDefault();
                        if (item_purchase_selected != null)
                        {
                            item_purchase_selected.status = (int)OBJECT.purchase_status.Ordered;
                            item_purchase_selected.delivery_date = null;
                            db_context.SaveChanges();
                        }
                    }
                }
                else
                {
                    OBJECT.item_purchase item_purchase_selected = db_context.item_purchase.Where(r => r.is_active == true && r.ID == purchase_id).FirstOrDefault();
                    if (item_purchase_selected != null)
                    {
                        item_purchase_selected.status = (int)OBJECT.purchase_status.Delivered;
                        item_purchase_selected.delivery_date = delivery_date;
                        db_context.SaveChanges();
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }

        //-------------Delete Delivery-----------
        public static long delete_delivery_both(long transaction_id, WELTETOR.OBJECT.Configuration_DB.DatabaseContext db_context, bool is_save_change)
        {
            // Most of the work is queued on the caller's context. Only the new serial and the two
            // status refreshes commit separately.
            long outcome = -1;
            try
            {
                // Only an active header is reversed. When none matches, nothing is queued, and the
                // refresh below reads related_transaction from the null header and throws, so the
                // method returns -1.
                OBJECT.transaction_item_stock_header transaction_header = db_context.transaction_item_stock_header.Where(r => r.is_active == true && r.ID == transaction_id).FirstOrDefault();
                if (transaction_header != null)
                {
                    // One Random per call. It supplies the random suffix of the IDs built below.
                    Random random = new Random();
                    //Save delete header
                    OBJECT.transaction_item_stock_header save_header = new OBJECT.transaction_item_stock_header();
                    save_header.is_active = true;
                    // The ID is a 14-digit timestamp to hundredths of a second followed by a
                    // random value from 1000 to 99998, so it has 18 or 19 digits.
                    save_header.ID = Convert.ToInt64(DateTime.Now.ToString("yyMMddHHmmssff") + random.Next(1000, 99999).ToString());
                    // The header's date_added is text in dd/MM/yyyy form, while date holds the
                    // converted timestamp that the body lines reuse as their date_added.
                    save_header.date_added = DateTime.Now.ToString("dd/MM/yyyy");
                    save_header.added_by = OBJECT.GlobalData.user.ID;
                    save_header.date = OBJECT.Utilities.ConvertToTimestamp(DateTime.Now);
                    // The reason names the reversed transaction's code, and related_transaction
                    // links the new header back to the original one.
                    save_header.reason = "Delete Stock Both " + transaction_header.transaction_code.ToString();
                    save_header.related_transaction = transaction_id;
                    save_header.status = (long)OBJECT.StockStatus.Stock_Added;
                    save_header.supplier_id = 0;
                    // Generated in a separate context, so the serial is advanced even if this
                    // reversal is never saved.
                    save_header.transaction_code = generate_trasnaction_code((long)OBJECT.TransactionType.deliveryDelete);
                    save_header.transaction_type =(long)OBJECT.TransactionType.deliveryDelete;

                    //Add transaction header
                    db_context.transaction_item_stock_header.Add(save_header);

                    //Get body to reverse
                    List<OBJECT.transaction_stock_details> list_body = db_context.transaction_stock_details.Where(r => r.is_deleted == false && r.transaction_id == transaction_id && r.stock_processed == true).ToList();
                    // Unit lists are fetched once for the whole loop. Only lines the passes
                    // already processed were selected above, so lines that never reached stock are
                    // neither reversed nor flagged deleted.
                    List<OBJECT.Unit_Sundry> sundry_unit = UnitSundryDB.get_all_unit_sundry();
                    List<OBJECT.Unit_Toner> toner_unit = UnitTonerDB.get_all_unit_toner();
                    foreach (OBJECT.transaction_stock_details item in list_body)
                    {
                        //Save Body
                        OBJECT.transaction_stock_details save_body = new OBJECT.transaction_stock_details();
                        // Body IDs use the same scheme. Lines created within the same hundredth of
                        // a second differ only in the random suffix.
                        save_body.ID = Convert.ToInt64(DateTime.Now.ToString("yyMMddHHmmssff") + random.Next(1000, 99999).ToString());
                        save_body.added_by = WELTETOR.OBJECT.GlobalData.user.ID;
                        save_body.date_added = save_header.date;
                        save_body.is_deleted = false;
                        save_body.type = item.type;
                        // The mirror line has the negated quantity and points to the original line
                        // through related_transaction_body. It is created already processed, so no
                        // stock pass ever adds it to stock.
                        save_body.qty = -1 * item.qty;
                        save_body.related_transaction_body = item.ID;
                        save_body.stock_processed = true;
                        save_body.item_id = item.item_id;
                        save_body.item_unit = item.item_unit;
                        save_body.transaction_id = save_header.ID;
                        db_context.transaction_stock_details.Add(save_body);

                        //Process only items from Sundry
                        if (item.type == (long)OBJECT.item_type.Accessories)
                        {
                            // Accessories lines are reversed here. Every other type, not only
                            // Toner, goes to the toner branch below.
                            if (sundry_unit.Count > 0 && sundry_unit != null)
                            {
                                OBJECT.Unit_Sundry unit_sundry_selected = sundry_unit.Find(r => r.ID == item.item_unit);
                                // Example: qty 4 of a 12-piece unit gives -48. With 60 pieces on
                                // hand, the stock becomes 12.
                                decimal qty_to_revert =-1 * item.qty * unit_sundry_selected.amount_in_piece;
                                // The stock row is matched on item_id alone, and the first row
                                // returned is used.
                                OBJECT.item_current_stock item_current_stock_selected = db_context.item_current_stock.Where(r => r.item_id == item.item_id).FirstOrDefault();

                                //Record in history
                                OBJECT.item_stock_history save_history = new OBJECT.item_stock_history();
                                save_history.item_id = item.item_id;
                                save_history.previous_amount_in_piece = item_current_stock_selected == null ? 0 : item_current_stock_selected.amount_in_piece;
                                // The history amount is not rounded, while the stock update below
                                // rounds the change to 12 decimal places with Math.Round's default
                                // to-even rule.
                                save_history.current_amount_in_piece = qty_to_revert + (item_current_stock_selected == null ? 0 : item_current_stock_selected.amount_in_piece); ;
                                save_history.item_type =(long)OBJECT.item_type.Accessories;
                                save_history.previous_amount_in_liter = 0;
                                save_history.current_amount_in_liter = 0;
                                save_history.current_amount_in_quarts = 0;
                                save_history.previous_amount_in_quarts = 0;
                                save_history.added_by = OBJECT.GlobalData.user.ID;
                                save_history.related_transaction = save_body.ID;
                                save_history.date_added = save_body.date_added;
                                db_context.item_stock_history.Add(save_history);

                                //Record in current stock
                                if (item_current_stock_selected != null)
                                {
                                    item_current_stock_selected.amount_in_piece = item_current_stock_selected.amount_in_piece + Math.Round(qty_to_revert, 12);
                                }
                                else
                                {
                                    // With no stock row, a new one is created holding the negative
                                    // piece amount.
                                    item_current_stock_selected = new OBJECT.item_current_stock();
                                    item_current_stock_selected.item_id = item.item_id;
                                    item_current_stock_selected.item_type =(long)OBJECT.item_type.Accessories;
                                    item_current_stock_selected.amount_in_quarts = 0;
                                    item_current_stock_selected.amount_in_liter = 0;
                                    //Record
                                    item_current_stock_selected.amount_in_piece = Math.Round(qty_to_revert, 12);
                                    db_context.item_current_stock.Add(item_current_stock_selected);
                                }
                                //reverse purchase
                                OBJECT.item_purchase_details itemdelivery = db_context.item_purchase_details.Where(r => r.is_active == true && r.ID == item.related_transaction_body && r.item_purchase_id == transaction_header.related_transaction).FirstOrDefault();
                                if (itemdelivery != null)
                                {
                                    itemdelivery.remaining_qty = itemdelivery.remaining_qty + item.qty;
                                }
                                //Set item deleted
                                OBJECT.transaction_stock_details item_body = db_context.transaction_stock_details.Where(r => r.is_deleted == false && r.ID == item.ID).FirstOrDefault();
                                // Soft-deleting the original line drops it from any later reversal
                                // query on this transaction.
                                if (item_body != null)
                                    item_body.is_deleted = true;
                            }
                        }
                        else
                        {
                            // Toner reversal converts through the toner unit into liters and
                            // quarts, with piece counts fixed at 0.
                            if (toner_unit.Count > 0 && toner_unit != null)
                            {
                                OBJECT.Unit_Toner unit_toner_selected = toner_unit.Find(r => r.ID == item.item_unit);
                                // Example: qty 4 of a 2.5-liter unit gives -10 liters. With 20
                                // liters on hand, the stock becomes 10.
                                decimal qty_to_revert_liter = -1 * item.qty * unit_toner_selected.amount_in_liter;
                                decimal qty_to_revert_quarts = -1 * item.qty * unit_toner_selected.amount_in_quarts;
                                // The stock row is matched on item_id alone, as in the sundry
                                // branch above.
                                OBJECT.item_current_stock item_current_stock_selected = db_context.item_current_stock.Where(r => r.item_id == item.item_id).FirstOrDefault();

                                //Record in history
                                OBJECT.item_stock_history save_history = new OBJECT.item_stock_history();
                                save_history.item_id = item.item_id;
                                save_history.previous_amount_in_piece = 0;
                                save_history.previous_amount_in_liter = item_current_stock_selected == null ? 0 : item_current_stock_selected.amount_in_liter;
                                save_history.previous_amount_in_quarts = item_current_stock_selected == null ? 0 : item_current_stock_selected.amount_in_quarts;
                                save_history.current_amount_in_piece = 0;
                                // The history values are unrounded sums, while the stock update
                                // below adds the change rounded to 12 decimal places.
                                save_history.current_amount_in_liter = qty_to_revert_liter + (item_current_stock_selected == null ? 0 : item_current_stock_selected.amount_in_liter); ;
                                save_history.current_amount_in_quarts = qty_to_revert_quarts + (item_current_stock_selected == null ? 0 : item_current_stock_selected.amount_in_quarts); ;
                                save_history.item_type = (long)OBJECT.item_type.Toner;
                                save_history.added_by = OBJECT.GlobalData.user.ID;
                                save_history.related_transaction = save_body.ID;
                                save_history.date_added = save_body.date_added;
                                db_context.item_stock_history.Add(save_history);

                                //Record in current stock
                                if (item_current_stock_selected != null)
                                {
                                    item_current_stock_selected.amount_in_liter = item_current_stock_selected.amount_in_liter + Math.Round(qty_to_revert_liter, 12);
                                    item_current_stock_selected.amount_in_quarts = item_current_stock_selected.amount_in_quarts + Math.Round(qty_to_revert_quarts, 12);
                                }
                                else
                                {
                                    // With no stock row, a new one is created holding the negative
                                    // liter and quart amounts.
                                    item_current_stock_selected = new OBJECT.item_current_stock();
                                    item_current_stock_selected.item_id = item.item_id;
                                    item_current_stock_selected.item_type = (long)OBJECT.item_type.Toner;
                                    item_current_stock_selected.amount_in_piece = 0;
                                    //Record
                                    item_current_stock_selected.amount_in_liter = Math.Round(qty_to_revert_liter, 12);
                                    item_current_stock_selected.amount_in_quarts = Math.Round(qty_to_revert_quarts, 12);
                                    db_context.item_current_stock.Add(item_current_stock_selected);
                                }

                                //reverse purchase
                                OBJECT.item_purchase_details itemdelivery = db_context.item_purchase_details.Where(r => r.is_active == true && r.ID == item.related_transaction_body && r.item_purchase_id == transaction_header.related_transaction).FirstOrDefault();
                                // Raises remaining by the original qty only for the matching
                                // active line of the purchase named in the original header.
                                if (itemdelivery != null)
                                {
                                    itemdelivery.remaining_qty = itemdelivery.remaining_qty + item.qty;
                                }
                                //Set item deleted
                                OBJECT.transaction_stock_details item_body = db_context.transaction_stock_details.Where(r => r.is_deleted == false && r.ID == item.ID).FirstOrDefault();
                                // The original line is soft-deleted after its stock and purchase
                                // quantity are reversed.
                                if (item_body != null)
                                    item_body.is_deleted = true;
                            }
                        }
                    }
                    // Deactivating the header makes a second delete call find no active header.
                    transaction_header.is_active = false;
                }

                // All queued work commits together here: the mirror header and lines, history,
                // stock, purchase quantities, deleted flags and the inactive header. With
                // is_save_change false, it all stays pending on the caller's context.
                if (is_save_change)
                    db_context.SaveChanges();

                // Both refreshes open their own contexts, so they see this reversal only if it was
                // saved above. They apply the same rule, so the second repeats the first's
                // outcome. The null date means a purchase left Delivered loses its delivery_date.
                check_status_sundry(transaction_header.related_transaction, null);
                check_status_toner(transaction_header.related_transaction, null);
                // Returns 1 even when is_save_change is false and nothing here was saved.
                outcome = 1;
            }
            catch (Exception ex)
            {
                outcome = -1;
            }
            return outcome;
        }
    }
}
