/*
 * Records deliveries of purchased items into stock and reverses them, keeping current stock, stock
 * history, the remaining quantities on purchase lines and the purchase status in step. A delivery
 * is a header with detail rows. Saving adds both to a context the caller supplies, then a
 * calculate step applies each unprocessed detail to item_current_stock, writes an
 * item_stock_history row, flags the detail as processed, lowers the matching purchase line's
 * remaining_qty and re-derives the purchase status. Sundry items are counted in pieces and toner
 * items in liters and quarts, so several steps come as a sundry and a toner pair. A deletion
 * either flags one processed detail or writes a reversing header whose details carry negated
 * quantities. Transaction codes come from a serial row per type that is incremented on each
 * request, and errors are caught and turned into -1 or null results.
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
    /// Static data-access helpers. Each method opens its own DatabaseContext unless the caller
    /// passes one in, so changes made through different contexts become visible to each other only
    /// once they are saved.
    /// </summary>
    class item_delivery_DB
    {

        /// <summary>
        /// Returns the active headers of one transaction_type, each with its processed, non-deleted
        /// details attached. A supplier_id of 0 disables the supplier filter, and with_date ==
        /// false disables the inclusive frm_date..to_date range on the numeric date. For example,
        /// supplier_id 0 with with_date false returns every active header of that type. Any
        /// exception yields null rather than an empty list.
        /// </summary>
        public static List<transaction_item_stock_header> get_all_delivery(long frm_date,long to_date,bool with_date,long supplier_id,int type)
        {
            try
            {
                List<transaction_item_stock_header> list = new List<transaction_item_stock_header>();
                DatabaseContext entities = new DatabaseContext();

                list = entities.transaction_item_stock_header.Where(r => r.is_active == true && r.transaction_type == type && (supplier_id == 0 || r.supplier_id == supplier_id) && (with_date==false || (r.date >= frm_date && r.date <= to_date))).ToList();

                // The header IDs are collected so that all matching details can be read in one
                // query and then grouped in memory, instead of running one query per header.
                List<long> list_header_transaction_id = list.Select(e => e.ID).ToList();
                List<transaction_stock_details> list_details = new List<transaction_stock_details>();

                // Only details that were applied to stock (stock_processed) and are not deleted
                // are loaded. Details still waiting for calculate_stock therefore do not appear in
                // the result.
                list_details = entities.transaction_stock_details.Where(r => r.is_deleted == false && r.stock_processed == true && list_header_transaction_id.Contains(r.transaction_id)).ToList();



                // Builds new header and detail objects instead of returning the loaded entities.
                // It also fills date_show by converting the numeric date through
                // Utilities.ConvertToDateTime, a value that is not stored on the loaded rows.
                List<transaction_item_stock_header> ret = list.Select(h => new transaction_item_stock_header()
                {
                    is_active = h.is_active,
                    reason=h.reason,
                    related_transaction=h.related_transaction,
                    status=h.status,
                    date_added=h.date_added,
                    ID = h.ID,
                    date = h.date,
                    supplier_id=h.supplier_id,
                    added_by=h.added_by,
                    transaction_code=h.transaction_code,
                    transaction_type=h.transaction_type,
                    date_show = Utilities.ConvertToDateTime(h.date),
                    list = list_details.Where(d => d.transaction_id == h.ID).Select(d => new transaction_stock_details()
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
                        item_unit = d.item_unit
                    }).ToList()
                }).ToList();
               

                return ret;
            }
            catch (Exception ex)
            {

            }
            // Reached only when the try block threw.
            return null;
        }

        /// <summary>
        /// Adds a sundry delivery header and its details to the caller's context, and saves and
        /// applies stock only when is_save_change is true. The result is calculate_stock's result
        /// (1 or -1) after a save. It is -1 when the caller defers saving, because then no stock is
        /// applied here, and -1 on any exception.
        /// </summary>
        public static long save_delivery(transaction_item_stock_header transaction,DatabaseContext db_context,bool is_save_change,long delivery_date,long purchase_id)
        {
            long ret = -1;
            try
            {
               
                 
               
                // The code is generated from the header's own transaction_type.
                // generate_trasnaction_code saves the incremented serial through its own context,
                // so the serial advances before this header is saved.
                transaction.transaction_code = generate_trasnaction_code(transaction.transaction_type);
               

                db_context.transaction_item_stock_header.Add(transaction);


                // The details are added separately from the header. Their transaction_id has to
                // point at transaction.ID already, because nothing here links them.
                db_context.transaction_stock_details.AddRange(transaction.list);
                if (is_save_change)
                {
                    // The save must happen before calculate_stock, which reads the details through
                    // a fresh context and only sees committed rows.
                    db_context.SaveChanges();

                    // The transaction object and the two IDs pass through unchanged. purchase_id
                    // and delivery_date drive the status update done by check_status_sundry.
                    ret=calculate_stock(transaction,delivery_date,purchase_id);
                }

            }
            catch (Exception ex)
            {
                ret = -1;
            }
            return ret;
        }

        /// <summary>
        /// Builds a code as first_code, then the year value, then the serial padded to at least
        /// four digits, read from the transaction_serial row whose ID equals the type. It then
        /// stores serial + 1. For example, first_code "X", year 1 and serial 7 give "X10007", and
        /// the next call gets serial 8. A serial of 12345 is not cut: it prints as "12345". A
        /// missing row or an exception returns the initial empty string.
        /// </summary>
        public static string generate_trasnaction_code(long transaction_type)
        {
            string code="";

            try
            {

                DatabaseContext db_context = new DatabaseContext();

                transaction_serial serial = db_context.transaction_serial.Where(r => r.ID == transaction_type).FirstOrDefault();

                if(serial!=null)
                {
                    code = serial.first_code + serial.year.ToString() + serial.serial.ToString("0000");

                    serial.serial = serial.serial + 1;

                    // The increment is committed at once, before the caller saves the transaction
                    // that uses the code.
                    db_context.SaveChanges();

                    return code;
                }

             

            }
            catch (Exception ex)
            {

            }

            return code;
        }

        /// <summary>
        /// Applies the unprocessed, non-deleted details of a delivery_sundry transaction to stock,
        /// one detail at a time. Each applied detail gets a stock change, a history row, the
        /// processed flag, a lower purchase-line quantity and a status check. Headers of any other
        /// type fall through and still return 1. A detail whose item_unit matches no Unit_Sundry is
        /// skipped and stays unprocessed. The method returns -1 only when an exception is thrown.
        /// </summary>
        public static long calculate_stock(transaction_item_stock_header transaction,long delivery_date,long purchase_id)
        {
            long ret = -1;
            try
            {
                DatabaseContext entities = new DatabaseContext();


                if (transaction.transaction_type == (long)Utilities.transaction_type.delivery_sundry)
                {

                    // Only details with stock_processed == false are read. Running this method
                    // again for the same transaction does not count already-applied details a
                    // second time.
                    List<transaction_stock_details> list = entities.transaction_stock_details.Where(r => r.transaction_id == transaction.ID && r.stock_processed==false && r.is_deleted==false).ToList();

                    // The unit table is loaded once. It holds the number of pieces that one unit
                    // of each item_unit stands for.
                    List<Unit_Sundry> unit_Sundry = UnitSundryDB.get_all_unit_sundry();

                    foreach(transaction_stock_details details in list)
                    {
                        if (unit_Sundry != null && unit_Sundry.Count > 0)
                        {
                            Unit_Sundry unit = unit_Sundry.Find(r => r.ID == details.item_unit);

                            // The whole stock table is read again on each pass. A row created and
                            // saved for an earlier detail of the same item is then found, and a
                            // second row is not inserted.
                            List<item_current_stock> stock_list = entities.item_current_stock.ToList();

                            if (unit != null)
                            {


                                // The stock row must match both the item and the sundry item_type,
                                // so a toner row with the same item_id is not used.
                                item_current_stock stock = stock_list.Find(r => r.item_id == details.item_id && r.item_type==Utilities.item_type.sundry.GetHashCode());


                                item_stock_history history = new item_stock_history();
                                history.added_by = GlobalData.user.ID;
                                // The new amount is the old amount plus pieces per unit times qty.
                                // For example, with stock 10, amount_in_piece 12 and qty 3,
                                // previous is 10 and current is 10 + 36 = 46.
                                history.current_amount_in_piece = (stock == null ? 0 : stock.amount_in_piece) + unit.amount_in_piece * details.qty;
                                history.previous_amount_in_piece = (stock == null ? 0 : stock.amount_in_piece);
                                history.related_transaction = details.ID;
                                history.item_id = details.item_id;
                                history.item_type = Utilities.item_type.sundry.GetHashCode();
                                // The history row takes the detail's date_added, not the time this
                                // calculation runs.
                                history.date_added = details.date_added;

                                entities.item_stock_history.Add(history);
                                if (stock != null)
                                {
                                    stock.amount_in_piece = stock.amount_in_piece + unit.amount_in_piece * details.qty;
                                }
                                else
                                {
                                    // The first delivery of an item creates its stock row with
                                    // just this detail's pieces, which gives 36 in the example
                                    // above.
                                    stock = new item_current_stock();
                                    stock.item_id = details.item_id;
                                    stock.item_type = Utilities.item_type.sundry.GetHashCode();
                                    stock.amount_in_piece = unit.amount_in_piece * details.qty;
                                    entities.item_current_stock.Add(stock);
                                }
                                



                                // The stock and history changes are saved before the detail is
                                // flagged. A failure after this point can leave stock applied
                                // while the detail is still unprocessed.
                                entities.SaveChanges();

                                // The detail is re-read through stock_processed == false, so it is
                                // flagged only if it is still unflagged.
                                transaction_stock_details calulated = entities.transaction_stock_details.Where(r => r.stock_processed == false && r.ID == details.ID).FirstOrDefault();

                                if(calulated!=null)
                                {
                                    calulated.stock_processed = true;
                                    entities.SaveChanges();
                                }

                                // related_transaction_body holds the ID of the purchase line this
                                // detail delivers against. Its remaining_qty drops by the
                                // delivered qty, for example from 5 to 2 after delivering 3.
                                item_purchase_details purchase_details= entities.item_purchase_details.Where(r => r.is_active == true && r.ID == details.related_transaction_body).FirstOrDefault();

                                if(purchase_details!=null)
                                {
                                    purchase_details.remaining_qty -= details.qty;

                                    

                                    entities.SaveChanges();
                                }

                                // The purchase status is re-derived after every applied detail,
                                // using the purchase_id and delivery_date passed in by the caller.
                                check_status_sundry(purchase_id,delivery_date);

                            }
                        }
                    }

                  
                }

                // Also reached when the list or the unit table is empty, or when the type is not
                // delivery_sundry.
                ret = 1;
            }
            catch(Exception ex)
            {
                ret = -1;
            }
            return ret;
        }

        /// <summary>
        /// Loads one header by ID, whatever its is_active value, and replaces its list with only
        /// the processed, non-deleted details. When no header matches, FirstOrDefault gives null
        /// and the next line throws, so the caller receives null.
        /// </summary>
        public static transaction_item_stock_header get_transaction_id(long transaction_id)
        {
            transaction_item_stock_header header;
            try
            {
                DatabaseContext db_context = new DatabaseContext();

                transaction_item_stock_header stock_header = db_context.transaction_item_stock_header.Where(r => r.ID == transaction_id).FirstOrDefault();

                stock_header.list = db_context.transaction_stock_details.Where(r => r.is_deleted == false && r.stock_processed == true && r.transaction_id == transaction_id).ToList();

                header = stock_header;

                return header;
            }
            catch (Exception ex)
            {
                header = null;
            }

            return header;

            
        }

        /// <summary>
        /// Returns every non-deleted detail of a transaction as a DataTable, including details not
        /// yet applied to stock. It returns null on an exception.
        /// </summary>
        public static DataTable get_delivery_details(long transaction_id)
        {

            try
            {
                DatabaseContext db_context = new DatabaseContext();

                List<transaction_stock_details> details = db_context.transaction_stock_details.Where(r=>r.is_deleted==false && r.transaction_id==transaction_id).ToList();

                DataTable table = Utilities.ToDataTable(details);

                return table;
            }
            catch(Exception ex)
            {

                return null;
            }
        }

        //delivery

        public static long delete_delivery_details(long transaction_id ,long transaction_details_id)
        {
            long ret = -1;
            try
            {
                DatabaseContext db_context = new DatabaseContext();

                // All four conditions must hold. Unprocessed details never changed stock, and
                // already-deleted ones are not reversed twice.
                transaction_stock_details detals = db_context.transaction_stock_details.Where(r => r.stock_processed == true && r.is_deleted == false && r.transaction_id == transaction_id && r.ID == transaction_details_id).FirstOrDefault();

                if(detals!=null)
                {
                    List<Unit_Sundry> sundry = UnitSundryDB.get_all_unit_sundry();

                    // The piece factor comes from the detail's item_unit in the sundry unit table.
                    Unit_Sundry unit = sundry.Find(r => r.ID == detals.item_unit);

                    decimal amount_in_piece = (decimal)-1*detals.qty *unit.amount_in_piece;


                    // The stock row is matched by item_id alone, without an item_type filter.
                    item_current_stock stock = db_context.item_current_stock.Where(r => r.item_id == detals.item_id).FirstOrDefault();

                    if(stock!=null)
                    {

                        item_stock_history history = new item_stock_history();
                        history.item_id = detals.item_id;
                        history.previous_amount_in_piece = (stock == null ? 0 : stock.amount_in_piece);
                        history.current_amount_in_piece = (decimal)-1 * amount_in_piece + (stock == null ? 0 : stock.amount_in_piece);
                        history.previous_amount_in_liter = 0;
                        history.previous_amount_in_quarts = 0;
                        history.current_amount_in_quarts = 0;
                        history.current_amount_in_liter = 0;
                        history.item_type = Utilities.item_type.sundry.GetHashCode();
                        history.added_by = GlobalData.user.ID;
                        history.related_transaction = transaction_details_id;
                        history.date_added = detals.date_added;

                        db_context.item_stock_history.Add(history);

                        stock.amount_in_piece = stock.amount_in_piece - Math.Round(amount_in_piece, 12);
                    }
                    else
                    {
                        stock = new item_current_stock();
                        stock.item_type = Utilities.item_type.sundry.GetHashCode();
                        stock.item_id = detals.item_id;
                        stock.amount_in_liter = 0;
                        stock.amount_in_quarts = 0;
                        stock.amount_in_piece = stock.amount_in_piece - Math.Round(amount_in_piece, 12);
                        db_context.item_current_stock.Add(stock);
                       
                    }

                    // The detail is flagged instead of removed. Every query in this class filters
                    // on is_deleted == false, so the detail then disappears from lists and later
                    // reversals.
                    detals.is_deleted = true;

                    // The stock, history and deleted-flag changes are saved together before the
                    // purchase line is touched.
                    db_context.SaveChanges();


                    item_purchase_details purchase_details = db_context.item_purchase_details.Where(r => r.is_active == true && r.ID == detals.related_transaction_body).FirstOrDefault();

                    if(purchase_details!=null)
                    {
                        // The purchase line gets back the full quantity of the deleted detail. For
                        // example, a remaining_qty of 2 becomes 5 after reversing a detail of qty
                        // 3.
                        purchase_details.remaining_qty += detals.qty;
                        db_context.SaveChanges();
                    }

                    check_status_sundry(detals.related_transaction_body,null);

                    ret = 1;

                }

            }
            catch (Exception ex)
            {
                ret = -1;
            }
            return ret;
        }



        /// <summary>
        /// Sets the purchase's status from its active lines and saves it through its own context.
        /// If any line still has remaining_qty != 0, the status is delivered_some_qty when at least
        /// one line has remaining_qty != initial_qty, and otherwise spproved. In both cases
        /// delivery_date is cleared. When no active line remains open, the status is delivered and
        /// delivery_date is set to the value passed in, which may be null. For example, lines with
        /// initial 5 and 3 and remaining 0 and 3 give delivered_some_qty. A purchase with no active
        /// lines at all is marked delivered. Exceptions are ignored.
        /// </summary>
        public static void check_status_sundry(long purchase_id,long? delivery_date)
        {
            try
            {
                DatabaseContext db_context = new DatabaseContext();

                // Only lines saved in the database count. Changes still pending in another context
                // are not visible here.
                List<item_purchase_details> left_details = db_context.item_purchase_details.Where(r => r.is_active == true && r.remaining_qty != 0 && r.item_purchase_id == purchase_id).ToList();

                if(left_details!=null && left_details.Count >0)
                {
                    // A line whose remaining_qty differs from initial_qty has had at least part of
                    // its quantity delivered.
                    List<item_purchase_details> is_delivered_some_qty = db_context.item_purchase_details.Where(r => r.is_active == true && r.remaining_qty != r.initial_qty && r.item_purchase_id == purchase_id).ToList();
                    if (is_delivered_some_qty != null && is_delivered_some_qty.Count > 0)
                    {

                        item_purchase purchase = db_context.item_purchase.Where(r => r.is_active == true && r.ID == purchase_id).FirstOrDefault();
                        if (purchase != null)
                        {

                            purchase.status = Utilities.purchase_status.delivered_some_qty.GetHashCode();
                            purchase.delivery_date = null;

                            db_context.SaveChanges();

                        }

                    }else
                    {
                        item_purchase purchase = db_context.item_purchase.Where(r => r.is_active == true && r.ID == purchase_id).FirstOrDefault();
                        if (purchase != null)
                        {

                            // No open line has been delivered from, so the purchase returns to
                            // spproved as if no delivery had been made.
                            purchase.status = Utilities.purchase_status.spproved.GetHashCode();
                            purchase.delivery_date = null;

                            db_context.SaveChanges();

                        }
                    }
                   
                }
                else
                {
                    item_purchase purchase = db_context.item_purchase.Where(r => r.is_active == true && r.ID == purchase_id).FirstOrDefault();
                    if (purchase != null)
                    {

                        purchase.status = Utilities.purchase_status.delivered.GetHashCode();
                        // The delivery date is recorded only when nothing remains open.
                        purchase.delivery_date = delivery_date;

                        db_context.SaveChanges();

                    }
                }
            }
            catch(Exception ex)
            {

            }
        }

        //delete stock in

        public static long delete_delivery_sundry(long transaction_id,DatabaseContext db_context,bool is_save_change)
        {
            long ret = -1;
            try
            {
                // Only an active header can be reversed. Once reversed, it is inactive and no
                // longer matches.
                transaction_item_stock_header transaction_header = db_context.transaction_item_stock_header.Where(r => r.is_active == true && r.ID == transaction_id).FirstOrDefault();

                if(transaction_header!=null)
                {

                    #region 
                    Random rnd = new Random();

                    transaction_item_stock_header transaction = new transaction_item_stock_header();
                    transaction.is_active = true;
                    // The ID is the current time to hundredths of a second (14 digits) followed by
                    // a random number from 1000 to 99998. IDs made in the same hundredth of a
                    // second differ only by that suffix.
                    transaction.ID = Convert.ToInt64(DateTime.Now.ToString("yyMMddHHmmssff") + rnd.Next(1000, 99999).ToString());
                    transaction.date_added = DateTime.Now.ToString("dd/MM/yyyy");
                    transaction.added_by = GlobalData.user.ID;
                    transaction.date = Utilities.ConvertToTimestamp(DateTime.Now);
                    // The reason text refers to the original code, so the reversing header can be
                    // traced back in listings.
                    transaction.reason = "Delete Stock IN " + transaction_header.transaction_code.ToString();
                    transaction.related_transaction = transaction_id;
                    transaction.status = (long)Utilities.transaction_status.approved;
                    transaction.supplier_id = 0;
                    // The code is drawn from the delete_stock_in serial row, so the serial
                    // advances even when the caller never saves the context.
                    transaction.transaction_code = generate_trasnaction_code((long)Utilities.transaction_type.delete_stock_in);
                    transaction.transaction_type = (long)Utilities.transaction_type.delete_stock_in;

                    db_context.transaction_item_stock_header.Add(transaction);
                    #endregion

                    #region delete details

                    // Only details that were applied to stock are reversed. Unprocessed ones never
                    // changed stock, so there is nothing to undo.
                    List<transaction_stock_details> details = db_context.transaction_stock_details.Where(r => r.is_deleted == false && r.transaction_id == transaction_id && r.stock_processed == true).ToList();
                    // The sundry unit table is loaded once and gives the pieces per item_unit used
                    // to scale each quantity.
                    List<Unit_Sundry> unit_list = UnitSundryDB.get_all_unit_sundry();
                    foreach (transaction_stock_details details1 in details)
                    {
                        transaction_stock_details trans = new transaction_stock_details();
                        trans.ID = Convert.ToInt64(DateTime.Now.ToString("yyMMddHHmmssff") + rnd.Next(1000, 99999).ToString());
                        trans.added_by = GlobalData.user.ID;
                        trans.date_added = Utilities.ConvertToTimestamp(DateTime.Now);
                        trans.is_deleted = false;
                        trans.type = Utilities.item_type.sundry.GetHashCode();
                        // The reversing detail is already marked as processed with a negated qty.
                        // calculate_stock, which only picks up unprocessed details, does not apply
                        // it again.
                        trans.qty = -1 * details1.qty;
                        trans.related_transaction_body = details1.ID;
                        trans.stock_processed = true;
                        trans.item_id = details1.item_id;
                        trans.item_unit = details1.item_unit;
                        trans.transaction_id = transaction.ID;
                        db_context.transaction_stock_details.Add(trans);


                        if (unit_list.Count > 0 && unit_list != null)
                        {
                            Unit_Sundry unit = unit_list.Find(r => r.ID == details1.item_unit);
                            // amount_in_piece is negative. For example, qty 3 of a unit worth 12
                            // pieces gives -36, so a stock of 50 is recorded as previous 50 and
                            // current 14.
                            decimal amount_in_piece = (decimal)-1 * details1.qty * unit.amount_in_piece;

                            // This query reads committed rows through the caller's context and
                            // matches on item_id alone.
                            item_current_stock stock = db_context.item_current_stock.Where(r => r.item_id == details1.item_id).FirstOrDefault();

                            #region stock history
                            item_stock_history hstry = new item_stock_history();
                            hstry.item_id = details1.item_id;
                            hstry.previous_amount_in_piece = (stock == null ? 0 : stock.amount_in_piece);
                            hstry.current_amount_in_piece = amount_in_piece + (stock == null ? 0 : stock.amount_in_piece);
                            hstry.item_type = Utilities.item_type.sundry.GetHashCode();
                            hstry.previous_amount_in_liter = 0;
                            hstry.current_amount_in_liter = 0;
                            hstry.current_amount_in_quarts = 0;
                            hstry.previous_amount_in_quarts = 0;
                            hstry.added_by = GlobalData.user.ID;
                            // The history row points at the new reversing detail, not at the
                            // original detail.
                            hstry.related_transaction = trans.ID;
                            hstry.date_added = trans.date_added;
                            db_context.item_stock_history.Add(hstry);
                            #endregion

                            if (stock != null)
                            {
                                // Adding the negative amount lowers the stock. The amount is
                                // rounded to 12 decimal places before it is applied.
                                stock.amount_in_piece = stock.amount_in_piece + Math.Round(amount_in_piece, 12);
                            }
                            else
                            {
                                // If the item has no stock row, one is created holding the
                                // negative amount, for example -36.
                                stock = new item_current_stock();
                                stock.item_id = details1.item_id;
                                stock.item_type = Utilities.item_type.sundry.GetHashCode();
                                stock.amount_in_quarts = 0;
                                stock.amount_in_liter = 0;
                                stock.amount_in_piece = Math.Round(amount_in_piece, 12);
                                db_context.item_current_stock.Add(stock);
                            }

                            // The purchase line must belong to the purchase the original header
                            // refers to, as well as match the detail's related_transaction_body.
                            item_purchase_details purchase_details = db_context.item_purchase_details.Where(r => r.is_active == true && r.ID == details1.related_transaction_body && r.item_purchase_id == transaction_header.related_transaction).FirstOrDefault();

                            if (purchase_details != null)
                            {
                                // The quantity is added back, the inverse of the subtraction in
                                // calculate_stock. Unlike that method, nothing is saved at this
                                // step.
                                purchase_details.remaining_qty += details1.qty;
                            }

                            // The original detail is re-read with is_deleted == false before it is
                            // flagged, so an already-flagged row is left alone.
                            transaction_stock_details original_flag = db_context.transaction_stock_details.Where(r => r.is_deleted == false && r.ID == details1.ID).FirstOrDefault();
                            if (original_flag != null) original_flag.is_deleted = true;
                        }
                    }
                    #endregion

                    // Deactivating the original header drops it from get_all_delivery and from any
                    // further reversal.
                    transaction_header.is_active = false;


                }

                if (is_save_change)
                    db_context.SaveChanges();

                check_status_sundry(transaction_header.related_transaction, null);

                ret = 1;
            }
            catch (Exception ex)
            {
                ret = -1;
            }
            return ret;
        }

        /// <summary>
        /// Reverses a whole toner delivery. It follows the same steps as delete_delivery_sundry,
        /// but uses the delete_stock_in_toner type and serial, scales quantities by liters and
        /// quarts from the toner unit table, and does not flag the original details as deleted.
        /// Only the original header is deactivated. Saving is again left to the caller unless
        /// is_save_change is true, and the result is 1, or -1 on an exception.
        /// </summary>
        public static long delete_delivery_toner(long transaction_id, DatabaseContext db_context, bool is_save_change)
        {
            long ret = -1;
            try
            {
                transaction_item_stock_header transaction_header = db_context.transaction_item_stock_header.Where(r => r.is_active == true && r.ID == transaction_id).FirstOrDefault();

                if (transaction_header != null)
                {

                    #region 
                    Random rnd = new Random();

                    transaction_item_stock_header transaction = new transaction_item_stock_header();
                    transaction.is_active = true;
                    // The ID is built the same way as in delete_delivery_sundry: a timestamp to
                    // hundredths of a second followed by a random suffix.
                    transaction.ID = Convert.ToInt64(DateTime.Now.ToString("yyMMddHHmmssff") + rnd.Next(1000, 99999).ToString());
                    transaction.date_added = DateTime.Now.ToString("dd/MM/yyyy");
                    transaction.added_by = GlobalData.user.ID;
                    transaction.date = Utilities.ConvertToTimestamp(DateTime.Now);
                    transaction.reason = "Delete Stock IN " + transaction_header.transaction_code.ToString();
                    transaction.related_transaction = transaction_id;
                    transaction.status = (long)Utilities.transaction_status.approved;
                    // Both the header and its details carry the toner purchase stock-in type in
                    // their type field.
                    transaction.type = (long)Utilities.toner_stock_in_type.purchase;
                    transaction.supplier_id = 0;
                    transaction.transaction_code = generate_trasnaction_code((long)Utilities.transaction_type.delete_stock_in_toner);
                    transaction.transaction_type = (long)Utilities.transaction_type.delete_stock_in_toner;

                    db_context.transaction_item_stock_header.Add(transaction);
                    #endregion

                    #region delete details

                    List<transaction_stock_details> details = db_context.transaction_stock_details.Where(r => r.is_deleted == false && r.transaction_id == transaction_id && r.stock_processed == true).ToList();
                    List<Unit_Toner> unit_list = UnitTonerDB.get_all_unit_toner();
                    foreach (transaction_stock_details details1 in details)
                    {
                        transaction_stock_details trans = new transaction_stock_details();
                        trans.ID = Convert.ToInt64(DateTime.Now.ToString("yyMMddHHmmssff") + rnd.Next(1000, 99999).ToString());
                        trans.added_by = GlobalData.user.ID;
                        trans.date_added = Utilities.ConvertToTimestamp(DateTime.Now);
                        trans.is_deleted = false;
                        trans.qty = -1 * details1.qty;
                        trans.type = (long)Utilities.toner_stock_in_type.purchase;
                        trans.related_transaction_body = details1.ID;
                        trans.stock_processed = true;
                        trans.item_id = details1.item_id;
                        trans.item_unit = details1.item_unit;
                        trans.transaction_id = transaction.ID;
                        db_context.transaction_stock_details.Add(trans);


                        if (unit_list.Count > 0 && unit_list != null)
                        {
                            Unit_Toner unit = unit_list.Find(r => r.ID == details1.item_unit);
                            // Liters and quarts are each scaled by qty and negated on their own.
                            // For example, qty 2 of a unit worth 1.5 liters gives -3 liters.
                            decimal amount_in_liter = (decimal)-1 * details1.qty * unit.amount_in_liter;
                            decimal amount_in_quarts = (decimal)-1 * details1.qty * unit.amount_in_quarts;

                            // The stock row is matched by item_id alone, as in the sundry
                            // reversal.
                            item_current_stock stock = db_context.item_current_stock.Where(r => r.item_id == details1.item_id).FirstOrDefault();

                            #region stock history
                            item_stock_history hstry = new item_stock_history();
                            hstry.item_id = details1.item_id;
                            hstry.previous_amount_in_quarts = (stock == null ? 0 : stock.amount_in_quarts);
                            hstry.previous_amount_in_liter = (stock == null ? 0 : stock.amount_in_liter);
                            hstry.current_amount_in_liter = amount_in_liter + (stock == null ? 0 : stock.amount_in_liter);
                            hstry.current_amount_in_quarts = amount_in_quarts + (stock == null ? 0 : stock.amount_in_quarts);
                            // Toner history rows keep the piece columns at 0. Only liters and
                            // quarts carry values.
                            hstry.previous_amount_in_piece = 0;
                            hstry.current_amount_in_piece = 0;
                            hstry.item_type = Utilities.item_type.toner.GetHashCode();
                            hstry.added_by = GlobalData.user.ID;
                            hstry.related_transaction = trans.ID;
                            hstry.date_added = trans.date_added;
                            db_context.item_stock_history.Add(hstry);
                            #endregion

                            if (stock != null)
                            {
                                // Both measures are lowered by their rounded negative amounts,
                                // each rounded to 12 decimal places.
                                stock.amount_in_liter += Math.Round(amount_in_liter, 12);
                                stock.amount_in_quarts += Math.Round(amount_in_quarts, 12);
                            }
                            else
                            {
                                // A missing row is created holding the negative liters and quarts.
                                stock = new item_current_stock();
                                stock.item_id = details1.item_id;
                                stock.item_type = Utilities.item_type.toner.GetHashCode();
                          
                                stock.amount_in_liter = Math.Round(amount_in_liter, 12);
                                stock.amount_in_quarts = Math.Round(amount_in_quarts, 12);
                                db_context.item_current_stock.Add(stock);
                            }

                            item_purchase_details purchase_details = db_context.item_purchase_details.Where(r => r.is_active == true && r.ID == details1.related_transaction_body && r.item_purchase_id == transaction_header.related_transaction).FirstOrDefault();

                            if (purchase_details != null)
                            {
                                // The purchase line gets back the original qty. The save happens
                                // together with everything else when the context is saved.
                                purchase_details.remaining_qty += details1.qty;
                            }
                        }
                    }
                    #endregion

                    transaction_header.is_active = false;


                }

                if (is_save_change)
                    db_context.SaveChanges();


                check_status_toner(transaction_header.related_transaction, null);

                ret = 1;
            }
            catch (Exception ex)
            {
                ret = -1;
            }
            return ret;
        }

        /// <summary>
        /// Same status rules as check_status_sundry, applied to a toner purchase. Any open line
        /// gives delivered_some_qty if some quantity was delivered, and otherwise spproved, with
        /// delivery_date cleared. When no line is open, the status is delivered with the date
        /// given.
        /// </summary>
        public static void check_status_toner(long purchase_id, long? delivery_date)
        {
            try
            {
                DatabaseContext db_context = new DatabaseContext();

                List<item_purchase_details> left_details = db_context.item_purchase_details.Where(r => r.is_active == true && r.remaining_qty != 0 && r.item_purchase_id == purchase_id).ToList();

                if (left_details != null && left_details.Count > 0)
                {
                    List<item_purchase_details> is_delivered_some_qty = db_context.item_purchase_details.Where(r => r.is_active == true && r.remaining_qty != r.initial_qty && r.item_purchase_id == purchase_id).ToList();
                    if (is_delivered_some_qty != null && is_delivered_some_qty.Count > 0)
                    {

                        item_purchase purchase = db_context.item_purchase.Where(r => r.is_active == true && r.ID == purchase_id).FirstOrDefault();
                        if (purchase != null)
                        {

                            purchase.status = Utilities.purchase_status.delivered_some_qty.GetHashCode();
                            purchase.delivery_date = null;

                            db_context.SaveChanges();

                        }

                    }
                    else
                    {
                        item_purchase purchase = db_context.item_purchase.Where(r => r.is_active == true && r.ID == purchase_id).FirstOrDefault();
                        if (purchase != null)
                        {

                            purchase.status = Utilities.purchase_status.spproved.GetHashCode();
                            purchase.delivery_date = null;

                            db_context.SaveChanges();

                        }
                    }

                }
                else
                {
                    item_purchase purchase = db_context.item_purchase.Where(r => r.is_active == true && r.ID == purchase_id).FirstOrDefault();
                    if (purchase != null)
                    {

                        purchase.status = Utilities.purchase_status.delivered.GetHashCode();
                        purchase.delivery_date = delivery_date;

                        db_context.SaveChanges();

                    }
                }
            }
            catch (Exception ex)
            {

            }
        }


        /// <summary>
        /// Adds a toner delivery header and its details to the caller's context. When
        /// is_save_change is true it saves them and applies them through calculate_stock_toner, and
        /// returns that result. Otherwise it returns -1 without applying stock. An exception also
        /// gives -1.
        /// </summary>
        public static long save_delivery_toner(transaction_item_stock_header transaction, DatabaseContext db_context, bool is_save_change, long delivery_date, long purchase_id)
        {
            long ret = -1;
            try
            {




                // Unlike save_delivery, the serial row is chosen by the fixed value 2, not by
                // transaction.transaction_type.
                transaction.transaction_code = generate_trasnaction_code(2);


                db_context.transaction_item_stock_header.Add(transaction);


                db_context.transaction_stock_details.AddRange(transaction.list);
                if (is_save_change)
                {
                    // The save must come first, because calculate_stock_toner reads the details
                    // through its own fresh context.
                    db_context.SaveChanges();

                    // Only the header ID is passed on. The details are re-read from the database.
                    ret = calculate_stock_toner(transaction.ID, delivery_date, purchase_id);
                }

            }
            catch (Exception ex)
            {
                ret = -1;
            }
            return ret;
        }

        /// <summary>
        /// Applies each unprocessed, non-deleted detail of the given transaction to toner stock. It
        /// adds unit liters times qty and unit quarts times qty, writes a history row, flags the
        /// detail as processed, lowers the purchase line's remaining_qty and re-runs
        /// check_status_toner. Unlike calculate_stock, it does not check the transaction type.
        /// Details whose item_unit has no Unit_Toner entry are skipped and stay unprocessed. It
        /// returns 1, or -1 on an exception.
        /// </summary>
        public static long calculate_stock_toner(long trasanction_id, long delivery_date, long purchase_id)
        {
            long ret = -1;
            try
            {
                DatabaseContext entities = new DatabaseContext();


          

                    List<transaction_stock_details> list = entities.transaction_stock_details.Where(r => r.transaction_id == trasanction_id && r.stock_processed == false && r.is_deleted == false).ToList();

                    List<Unit_Toner> unit_list = UnitTonerDB.get_all_unit_toner();

                    foreach (transaction_stock_details details in list)
                    {
                        if (unit_list != null && unit_list.Count > 0)
                        {
                            Unit_Toner unit = unit_list.Find(r => r.ID == details.item_unit);

                            // The stock table is reloaded on each pass, so a row saved for an
                            // earlier detail of the same item is found.
                            List<item_current_stock> stock_list = entities.item_current_stock.ToList();

                            if (unit != null)
                            {


                                // The stock row is matched by item_id only, without the item_type
                                // filter that calculate_stock uses.
                                item_current_stock stock = stock_list.Find(r => r.item_id == details.item_id);


                                item_stock_history history = new item_stock_history();
                                history.added_by = GlobalData.user.ID;
                                // For example, with stock at 4 liters, a unit of 1.5 liters and
                                // qty 2, the history row records previous 4 and current 7. Quarts
                                // are computed the same way, separately.
                                history.current_amount_in_liter = (stock == null ? 0 : stock.amount_in_liter) + unit.amount_in_liter * details.qty;
                                history.current_amount_in_quarts = (stock == null ? 0 : stock.amount_in_quarts) + unit.amount_in_quarts * details.qty;
                                history.previous_amount_in_liter = (stock == null ? 0 : stock.amount_in_liter);
                                history.previous_amount_in_quarts = (stock == null ? 0 : stock.amount_in_quarts);
                                history.related_transaction = details.ID;
                                history.item_id = details.item_id;
                                history.item_type = Utilities.item_type.toner.GetHashCode();

                                history.previous_amount_in_piece = 0;
                                history.current_amount_in_piece = 0;
                                history.date_added = details.date_added;

                                entities.item_stock_history.Add(history);
                                if (stock != null)
                                {
                                    stock.amount_in_liter = stock.amount_in_liter + unit.amount_in_liter * details.qty;
                                    stock.amount_in_quarts = stock.amount_in_quarts + unit.amount_in_quarts * details.qty;
                                }
                                else
                                {
                                    stock = new item_current_stock();
                                    stock.item_id = details.item_id;
                                    stock.item_type = Utilities.item_type.toner.GetHashCode();
                                    // A new toner stock row starts with 0 pieces, and its liters
                                    // and quarts come only from this detail.
                                    stock.amount_in_piece = 0;

                                    stock.amount_in_quarts = unit.amount_in_quarts * details.qty;
                                    stock.amount_in_liter = unit.amount_in_liter * details.qty;

                                    entities.item_current_stock.Add(stock);
                                }




                                // The stock and history changes are saved before the detail is
                                // flagged, so these two steps are separate commits.
                                entities.SaveChanges();

                                // The detail is re-read through stock_processed == false so that
                                // it is flagged only once.
                                transaction_stock_details calulated = entities.transaction_stock_details.Where(r => r.stock_processed == false && r.ID == details.ID).FirstOrDefault();

                                if (calulated != null)
                                {
                                    calulated.stock_processed = true;
                                    entities.SaveChanges();
                                }

                                item_purchase_details purchase_details = entities.item_purchase_details.Where(r => r.is_active == true && r.ID == details.related_transaction_body).FirstOrDefault();

                                if (purchase_details != null)
                                {
                                    // The purchase line linked by related_transaction_body loses
                                    // the delivered qty.
                                    purchase_details.remaining_qty -= details.qty;



                                    entities.SaveChanges();
                                }


                                // The status is re-derived after every applied detail, with the
                                // purchase_id and delivery_date the caller supplied.
                                check_status_toner(purchase_id, delivery_date);

                            }
                        }
                    }
            

                ret = 1;
            }
            catch (Exception ex)
            {
                ret = -1;
            }
            return ret;
        }


    }
}
