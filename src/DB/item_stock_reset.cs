/*
 * Posts stock transactions and applies them to the running item stock, keeping a history row for
 * each change. Each save_* method adds a transaction header and its detail lines to the caller's
 * context. When asked to save, it commits them and passes the new transaction ID to the matching
 * calculate_* method. The four calculate_* methods share one pattern: in a fresh context they walk
 * the transaction's unprocessed, undeleted details, resolve each line's unit, write an
 * item_stock_history row, add to or subtract from the item_current_stock row, and flag the detail
 * as processed. Sundry units move piece counts with item_type 2, and toner units move liters and
 * quarts with item_type 1.
 */
using WELTETOR.OBJECT;
using WELTETOR.OBJECT.Configuration_DB;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace WELTETOR.DB
{
    class item_stock_reset
    {
        /// <summary>
        /// When is_save_change is false, the header and details are only queued on db_context and
        /// -1 is returned; the caller then owns the SaveChanges, and no stock calculation runs for
        /// that transaction.
        /// </summary>
        public static long save_stock_in_sundry(transaction_item_stock_header transaction, DatabaseContext db_context, bool is_save_change) {
            long result = -1;

            try {
                db_context.transaction_item_stock_header.Add(transaction);
                db_context.transaction_stock_details.AddRange(transaction.list);

                if (is_save_change) {
                    // Saving first is needed because transaction.ID is only known after the
                    // insert, and calculate_stock_sundry finds the details by that ID in its own
                    // context.
                    db_context.SaveChanges();
                    result = calculate_stock_sundry(transaction.ID);
                }

            } catch (Exception ex) {
                // An exception while adding or saving gives -1, which cannot be told apart from a
                // -1 returned by the calculation step.
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// Returns 1 once the loop finishes, even if some details were skipped, and -1 on any
        /// exception. Details committed before an exception keep their stock change and processed
        /// flag, because each line is saved on its own.
        /// </summary>
        public static long calculate_stock_sundry(long trasanction_id) {
            long result = -1;

            DatabaseContext db_context;
            List<transaction_stock_details> list_data_transaction;
            List<Unit_Sundry> list_sundry;


            try {

                // A new context is used instead of the caller's, so only what the save step
                // already committed is seen.
                db_context = new DatabaseContext();
                //get the details of the transaction
                list_data_transaction = db_context.transaction_stock_details.Where(r => r.transaction_id == trasanction_id
                                                                                   && r.stock_processed == false
                                                                                   && r.is_deleted == false).ToList();
                // If this list is null or empty, every detail is skipped and the result is still
                // 1, leaving the lines unprocessed for a later run.
                list_sundry = UnitSundryDB.get_all_unit_sundry();
                //loop throughout the transaction details
                foreach (transaction_stock_details item in list_data_transaction) {

                    if (list_sundry != null && list_sundry.Count > 0) {

                        // A detail whose item_unit matches no sundry unit keeps stock_processed
                        // false. Calling this again for the same transaction picks it up, while
                        // lines already flagged are never applied twice.
                        Unit_Sundry sundry = list_sundry.Find(r => r.ID == item.item_unit);

                        // Stock rows are reread for every detail. Because each detail is saved
                        // before the next, a second line for the same item finds the row the first
                        // one created instead of adding another.
                        List<item_current_stock> list_stock = db_context.item_current_stock.ToList();


                        if (sundry != null) {

                            // The match is by item_id only, not by item_type.
                            item_current_stock stock = list_stock.Find(r => r.item_id == item.item_id);

                            item_stock_history history = new item_stock_history();
                            // added_by comes from GlobalData.user; if no user is set, the
                            // resulting exception ends the run with -1.
                            history.added_by = GlobalData.user.ID;
                            // The change is the unit's pieces times qty. With 10 pieces in stock,
                            // a 12-piece unit and qty 3, previous is 10 and current is 10 + 36 =
                            // 46; with no stock row, previous is 0.
                            history.current_amount_in_piece = ((stock == null) ? 0 : stock.amount_in_piece) + sundry.amount_in_piece * item.qty;
                            history.previous_amount_in_piece = (stock == null) ? 0 : stock.amount_in_piece;
                            history.related_transaction = item.ID;
                            history.item_id = item.item_id;
                            history.current_amount_in_liter = 0;
                            history.current_amount_in_quarts = 0;
                            history.previous_amount_in_liter = 0;
                            history.previous_amount_in_quarts = 0;
                            history.item_type = 2;
                            history.date_added = item.date_added;
                            // The history row is only queued here and is written by the
                            // SaveChanges below, together with the stock change.
                            db_context.item_stock_history.Add(history);
                            
                            
                            if (stock != null) {
                                stock.amount_in_piece = stock.amount_in_piece + sundry.amount_in_piece * item.qty;
                            }
                            else {
                                // A missing stock row is created with zero liters and quarts and
                                // the computed piece count.
                                stock = new item_current_stock();
                                stock.item_id = item.item_id;
                                stock.amount_in_liter = 0;
                                stock.amount_in_quarts = 0;
                                stock.item_type = 2;
                                stock.amount_in_piece = sundry.amount_in_piece * item.qty;
                                db_context.item_current_stock.Add(stock);
                            }

                            db_context.SaveChanges();

                            // The detail is reread with stock_processed false, so it is flagged
                            // only if the database still shows it unflagged.
                            transaction_stock_details data_transaction = db_context.transaction_stock_details.Where(r => r.stock_processed == false && r.ID == item.ID).FirstOrDefault();
                            if (data_transaction != null) {
                                data_transaction.stock_processed = true;
                                db_context.SaveChanges();
                            }
                        }
                    }
                }

                result = 1;

            } catch (Exception ex) {
                result = -1;
            }


            return result;
        }

        /// <summary>
        /// Same queue-then-save flow as save_stock_in_sundry, but the committed transaction ID goes
        /// to calculate_stock_toner.
        /// </summary>
        public static long save_stock_in_toner(transaction_item_stock_header transaction, DatabaseContext db_context, bool is_save_change) {
            long result = -1;

            try {
                db_context.transaction_item_stock_header.Add(transaction);
                db_context.transaction_stock_details.AddRange(transaction.list);

                if (is_save_change) {
                    db_context.SaveChanges();
                    result = calculate_stock_toner(transaction.ID);
                }

            } catch (Exception ex) {
                result = -1;
            }

            return result;
        }
    

        /// <summary>
        /// Toner counterpart of calculate_stock_sundry, with the same result codes and per-line
        /// commit; amounts are tracked in liters and quarts, and piece fields stay 0.
        /// </summary>
        public static long calculate_stock_toner(long trasanction_id) {
            long result = -1;

            DatabaseContext db_context;
            List<transaction_stock_details> list_data_transaction;
            List<Unit_Toner> list_sundry;


            try {

                db_context = new DatabaseContext();
                //get the details of the transaction
                list_data_transaction = db_context.transaction_stock_details.Where(r => r.transaction_id == trasanction_id
                                                                                   && r.stock_processed == false
                                                                                   && r.is_deleted == false).ToList();
                list_sundry = UnitTonerDB.get_all_unit_toner();
                //loop throughout the transaction details
                foreach (transaction_stock_details item in list_data_transaction) {

                    if (list_sundry != null && list_sundry.Count > 0) {

                        // Only an active base unit of measure is accepted; a line entered in any
                        // other toner unit is skipped and stays unprocessed.
                        Unit_Toner sundry = list_sundry.Find(r => r.ID == item.item_unit && r.is_active == true && r.base_uom == true);

                        List<item_current_stock> list_stock = db_context.item_current_stock.ToList();


                        if (sundry != null) {

                            item_current_stock stock = list_stock.Find(r => r.item_id == item.item_id);

                            item_stock_history history = new item_stock_history();
                            history.added_by = GlobalData.user.ID;
                            // Liters and quarts are added independently. With 5 liters in stock, a
                            // 1-liter unit and qty 2, previous is 5 and current is 7; quarts use
                            // the unit's quarts in the same formula.
                            history.current_amount_in_liter = ((stock == null) ? 0 : stock.amount_in_liter) + sundry.amount_in_liter * item.qty;
                            history.current_amount_in_quarts = ((stock == null) ? 0 : stock.amount_in_quarts) + sundry.amount_in_quarts * item.qty;
                            history.previous_amount_in_liter = (stock == null) ? 0 : stock.amount_in_liter;
                            history.previous_amount_in_quarts = (stock == null) ? 0 : stock.amount_in_quarts;
                            history.related_transaction = item.ID;
                            history.item_id = item.item_id;
                            history.item_type = 1;
                            history.previous_amount_in_piece = 0;
                            history.current_amount_in_piece = 0;
                            history.date_added = item.date_added;
                            db_context.item_stock_history.Add(history);


                            if (stock != null) {
                                stock.amount_in_liter = stock.amount_in_liter + sundry.amount_in_liter * item.qty;
                                stock.amount_in_quarts = stock.amount_in_quarts + sundry.amount_in_quarts * item.qty;
                            }
                            else {
                                // New toner stock starts from the unit amounts times qty, with
                                // pieces at 0.
                                stock = new item_current_stock();
                                stock.item_id = item.item_id;
                                stock.item_type = 1;
                                stock.amount_in_piece = 0;
                                stock.amount_in_quarts = sundry.amount_in_quarts * item.qty;
                                stock.amount_in_liter = sundry.amount_in_liter * item.qty;
                                db_context.item_current_stock.Add(stock);
                            }

                            db_context.SaveChanges();

                            transaction_stock_details data_transaction = db_context.transaction_stock_details.Where(r => r.stock_processed == false && r.ID == item.ID).FirstOrDefault();
                            if (data_transaction != null) {
                                data_transaction.stock_processed = true;
                                db_context.SaveChanges();
                            }
                        }
                    }
                }

                result = 1;

            } catch (Exception ex) {
                result = -1;
            }


            return result;
        }

        /*
         * START STOCK OUT CODE
         */
        public static long save_stock_out(transaction_item_stock_header transaction, DatabaseContext db_context, bool is_save_change) {
            // Sundry stock-out entry point, with the same queue-then-save flow, but the
            // calculation subtracts through calculate_stock_sundry_out.
            long result = -1;

            try {
                db_context.transaction_item_stock_header.Add(transaction);
                db_context.transaction_stock_details.AddRange(transaction.list);

                if (is_save_change) {
                    db_context.SaveChanges();
                    result = calculate_stock_sundry_out(transaction.ID);
                }

            } catch (Exception ex) {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// Mirror of calculate_stock_sundry that removes pieces instead of adding them; nothing
        /// here stops stock from going below zero.
        /// </summary>
        public static long calculate_stock_sundry_out(long trasanction_id) {
            long result = -1;

            DatabaseContext db_context;
            List<transaction_stock_details> list_data_transaction;
            List<Unit_Sundry> list_sundry;


            try {

                db_context = new DatabaseContext();
                //get the details of the transaction
                list_data_transaction = db_context.transaction_stock_details.Where(r => r.transaction_id == trasanction_id
                                                                                   && r.stock_processed == false
                                                                                   && r.is_deleted == false).ToList();
                list_sundry = UnitSundryDB.get_all_unit_sundry();
                //loop throughout the transaction details
                foreach (transaction_stock_details item in list_data_transaction) {

                    if (list_sundry != null && list_sundry.Count > 0) {

                        Unit_Sundry sundry = list_sundry.Find(r => r.ID == item.item_unit);

                        List<item_current_stock> list_stock = db_context.item_current_stock.ToList();


                        if (sundry != null) {

                            item_current_stock stock = list_stock.Find(r => r.item_id == item.item_id);

                            item_stock_history history = new item_stock_history();
                            history.added_by = GlobalData.user.ID;
                            // With 10 pieces, a 6-piece unit and qty 2, previous is 10 and current
                            // is 10 - 12 = -2; the negative value is recorded as is.
                            history.current_amount_in_piece = ((stock == null) ? 0 : stock.amount_in_piece) - sundry.amount_in_piece * item.qty;
                            history.previous_amount_in_piece = (stock == null) ? 0 : stock.amount_in_piece;
                            history.related_transaction = item.ID;
                            history.item_id = item.item_id;
                            history.item_type = 2;
                            history.current_amount_in_quarts = 0;
                            history.current_amount_in_liter = 0;
                            history.previous_amount_in_liter = 0;
                            history.current_amount_in_quarts = 0;
                            history.date_added = item.date_added;
                            db_context.item_stock_history.Add(history);


                            if (stock != null) {
                                stock.amount_in_piece = stock.amount_in_piece - sundry.amount_in_piece * item.qty;
                            }
                            else {
                                stock = new item_current_stock();
                                stock.item_id = item.item_id;
                                stock.item_type = 2;
                                // With no stock row the item starts negative: a 6-piece unit at
                                // qty 2 gives -12.
                                stock.amount_in_piece = -1 * sundry.amount_in_piece * item.qty;
                                db_context.item_current_stock.Add(stock);
                            }

                            db_context.SaveChanges();

                            transaction_stock_details data_transaction = db_context.transaction_stock_details.Where(r => r.stock_processed == false && r.ID == item.ID).FirstOrDefault();
                            if (data_transaction != null) {
                                data_transaction.stock_processed = true;
                                db_context.SaveChanges();
                            }
                        }
                    }
                }

                result = 1;

            } catch (Exception ex) {
                result = -1;
            }


            return result;
        }
        /*
         * CODE TONER STOCK OUT
         */

        public static long save_stock_out_toner(transaction_item_stock_header transaction, DatabaseContext db_context, bool is_save_change) {
            // Toner stock-out entry point, which commits and then calls calculate_stock_toner_out.
            long result = -1;

            try {
                db_context.transaction_item_stock_header.Add(transaction);
                db_context.transaction_stock_details.AddRange(transaction.list);

                if (is_save_change) {
                    db_context.SaveChanges();
                    result = calculate_stock_toner_out(transaction.ID);
                }

            } catch (Exception ex) {
                result = -1;
            }

            return result;
        }


        /// <summary>
        /// Mirror of calculate_stock_toner that subtracts liters and quarts, with the same active
        /// base-unit rule and processed flag.
        /// </summary>
        public static long calculate_stock_toner_out(long trasanction_id) {
            long result = -1;

            DatabaseContext db_context;
            List<transaction_stock_details> list_data_transaction;
            List<Unit_Toner> list_sundry;


            try {

                db_context = new DatabaseContext();
                //get the details of the transaction
                list_data_transaction = db_context.transaction_stock_details.Where(r => r.transaction_id == trasanction_id
                                                                                   && r.stock_processed == false
                                                                                   && r.is_deleted == false).ToList();
                list_sundry = UnitTonerDB.get_all_unit_toner();
                //loop throughout the transaction details
                foreach (transaction_stock_details item in list_data_transaction) {

                    if (list_sundry != null && list_sundry.Count > 0) {

                        Unit_Toner sundry = list_sundry.Find(r => r.ID == item.item_unit && r.base_uom == true && r.is_active == true);

                        List<item_current_stock> list_stock = db_context.item_current_stock.ToList();


                        if (sundry != null) {

                            item_current_stock stock = list_stock.Find(r => r.item_id == item.item_id);

                            item_stock_history history = new item_stock_history();
                            history.added_by = GlobalData.user.ID;
                            // With 3 liters in stock, a 1-liter unit at qty 5 gives current -2;
                            // quarts follow the same formula.
                            history.current_amount_in_liter = ((stock == null) ? 0 : stock.amount_in_liter) - sundry.amount_in_liter * item.qty;
                            history.current_amount_in_quarts = ((stock == null) ? 0 : stock.amount_in_quarts) - sundry.amount_in_quarts * item.qty;
                            history.previous_amount_in_liter = (stock == null) ? 0 : stock.amount_in_liter;
                            history.previous_amount_in_quarts = (stock == null) ? 0 : stock.amount_in_quarts;
                            history.related_transaction = item.ID;
                            history.item_id = item.item_id;
                            history.item_type = 1;
                            history.current_amount_in_piece = 0;
                            history.previous_amount_in_piece = 0;
                            history.date_added = item.date_added;
                            db_context.item_stock_history.Add(history);


                            if (stock != null) {
                                stock.amount_in_liter = stock.amount_in_liter - sundry.amount_in_liter * item.qty;
                                stock.amount_in_quarts = stock.amount_in_quarts - sundry.amount_in_quarts * item.qty;
                            }
                            else {
                                stock = new item_current_stock();
                                stock.item_id = item.item_id;
                                stock.item_type = 1;
                                stock.amount_in_piece = 0;
                                // A missing row starts at the negated amounts, so a 1-liter unit
                                // at qty 2 gives -2 liters.
                                stock.amount_in_quarts = -1 * sundry.amount_in_quarts * item.qty;
                                stock.amount_in_liter = -1 * sundry.amount_in_liter * item.qty;
                                db_context.item_current_stock.Add(stock);
                            }

                            db_context.SaveChanges();

                            transaction_stock_details data_transaction = db_context.transaction_stock_details.Where(r => r.stock_processed == false && r.ID == item.ID).FirstOrDefault();
                            if (data_transaction != null) {
                                data_transaction.stock_processed = true;
                                db_context.SaveChanges();
                            }
                        }
                    }
                }

                // Reached after every detail has been applied or skipped.
                result = 1;

            } catch (Exception ex) {
                result = -1;
            }


            return result;
        }
    }
}
