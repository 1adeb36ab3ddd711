/*
 * Records sundries and kits added to a job, takes them out of stock, and reverses those stock
 * movements when a job line is deleted. save_add_sundry_to_job stores the job rows and one stock
 * header. It builds one stock detail per sundry, or one per kit component, with quantities in
 * base-unit pieces. It then hands the details to save_hist_current_stock, which lowers
 * item_current_stock, writes item_stock_history and flags each detail as processed.
 * delete_trasnacction and delete_sundry_job add a new header and details that put the pieces back,
 * log history and deactivate the job row. generate_trasnaction_code supplies each header's code
 * from a serial counter.
 */
using WELTETOR.OBJECT;
using WELTETOR.OBJECT.Configuration_DB;
using WELTETOR.OBJECT.Object_Tables_DB;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace WELTETOR.DB
{
    /// <summary>
    /// Every method is static. Most open their own DatabaseContext, but save_hist_current_stock and
    /// delete_trasnacction work on the caller's context, so what they stage is saved together with
    /// the caller's changes.
    /// </summary>
    class Add_Sundry_JobDB
    {
        /// <summary>
        /// Returns the new stock header's ID, or -1 if any step throws. Rows saved by an earlier
        /// SaveChanges stay saved when a later step fails.
        /// </summary>
        public static long save_add_sundry_to_job(List<Add_Sundries_To_Job> list_stock_out, long job_id, string job_number)
        {
            long ID = -1;
            try
            {
                DatabaseContext db_context = new DatabaseContext();

                List<transaction_stock_details> list_stock_details = new List<transaction_stock_details>();
                // The unit list is loaded once and searched in two ways: by unit ID, to get a
                // line's conversion to pieces, and by sundry with base_uom set, to get the unit
                // the detail is stored against.
                List<Unit_Sundry> list_unit_sundry = UnitSundryDB.get_all_unit_sundry();
                Random rand = new Random();
                // The job rows are saved before the loop because the per-row lookup below queries
                // the database, and a Where on the DbSet does not return rows that are still
                // unsaved. The item.ID values copied into the details also come from these saved
                // rows.
                db_context.Add_Sundries_To_Job.AddRange(list_stock_out);
                db_context.SaveChanges();
                transaction_item_stock_header transaction_header = new transaction_item_stock_header();
                transaction_header.added_by = GlobalData.user.ID;
                // The header takes its date from the first job row, so an empty list throws here
                // and the method returns -1.
                transaction_header.date = list_stock_out[0].date; 
                transaction_header.date_added = DateTime.Now.ToString("yyMMddHHmmssff");
                // The 14 timestamp digits plus 4 random digits make an 18-digit number, which
                // still fits in a long.
                transaction_header.ID = Convert.ToInt64(DateTime.Now.ToString("yyMMddHHmmssff") + rand.Next(1000, 9999).ToString());
                transaction_header.is_active = true;
                transaction_header.reason = "Add Sundries";
                transaction_header.related_transaction = job_id;
                transaction_header.status = 1;
                transaction_header.supplier_id = 0;
                transaction_header.transaction_type = 16;
                // The code comes from a separate context that saves the incremented serial at
                // once, so the serial moves on even if this method fails later.
                transaction_header.transaction_code = generate_trasnaction_code(16);
                var i = 0;
                foreach (Add_Sundries_To_Job item in list_stock_out)
                {
                    i++;
                    // Rows with Type_Add_Sundry 2 are expanded through the kit's detail rows, and
                    // sundry_kit_ID is used as the kit ID. Any other value is treated as a single
                    // sundry whose ID is sundry_kit_ID.
                    if (item.Type_Add_Sundry == 2)
                    {
                        List<Kit_Details> get_kit_details_list = KitDB.get_all_kit_list_deatils_id(item.sundry_kit_ID);
                        int j = 0;
                        foreach (Kit_Details k_d in get_kit_details_list)
                        {
                            j++;
                            // unit_k_d is the unit the kit component is defined in. It gives the
                            // conversion to pieces, while item_unit is set to the sundry's base
                            // unit.
                            Unit_Sundry unit_k_d = list_unit_sundry.Find(x => x.ID == k_d.item_unit);
                            transaction_stock_details t_d = new transaction_stock_details();
                            t_d.added_by = item.added_by;
                            t_d.date_added = transaction_header.date;
                            t_d.item_id = k_d.item_id;
                            t_d.item_unit = list_unit_sundry.Find(x => x.sundry_id == k_d.item_id && x.base_uom == true).ID;
                            t_d.is_deleted = false;
                            t_d.transaction_id = transaction_header.ID;
                            // For example, a component of 2 units of 12 pieces each, on a job line
                            // of 3 kits, gives 2 × 12 × 3 = 72 pieces.
                            t_d.qty = (unit_k_d.amount_in_piece * k_d.qty) * item.qty;
                            // The ID is timestamp and 4 random digits, plus the component
                            // counter, so it stays 18 digits however many components there are.
                            t_d.ID = Convert.ToInt64((DateTime.Now.ToString("yyMMddHHmmssff") + rand.Next(1000, 9990).ToString()).ToString()) + j;
                            t_d.related_transaction_body = item.ID;
                            t_d.stock_processed = false;
                            t_d.type = 2;
                            list_stock_details.Add(t_d);
                            // Each component overwrites the link, so a kit row ends up pointing at
                            // the last component's detail. delete_sundry_job can still reach every
                            // component, because they all share this transaction_id and
                            // related_transaction_body.
                            var details = db_context.Add_Sundries_To_Job.Where(r => r.is_active.Equals(true) 
                                    && r.ID.Equals(item.ID))
                                    .FirstOrDefault();
                            if (details != null)
                            {
                                // This change is tracked and written by the SaveChanges after the
                                // loop.
                                details.related_trasnaction_body = t_d.ID;
                            }
                        }
                    }
                    else
                    {
                        // If no unit matches item.unit_id, Find returns null, the quantity line
                        // below throws, and the method returns -1.
                        Unit_Sundry unit_item = list_unit_sundry.Find(x => x.ID == item.unit_id);
                        transaction_stock_details t_d = new transaction_stock_details();
                        t_d.added_by = item.added_by;
                        t_d.date_added = transaction_header.date;
                        // The outer counter i is added, as the component counter is in the kit
                        // case.
                        t_d.ID = Convert.ToInt64((DateTime.Now.ToString("yyMMddHHmmssff") + rand.Next(1000, 9990).ToString()).ToString()) + i;
                        t_d.is_deleted = false;
                        t_d.item_id = item.sundry_kit_ID;
                        t_d.transaction_id = transaction_header.ID;
                        // The quantity is stored in pieces, so against the sundry's base unit, as
                        // kit components are.
                        t_d.item_unit = list_unit_sundry.Find(x => x.sundry_id == item.sundry_kit_ID && x.base_uom == true).ID;
                        t_d.type = 2;
                        // For example, 5 boxes of a unit with amount_in_piece 10 is stored as 50
                        // pieces.
                        t_d.qty = unit_item.amount_in_piece * item.qty;
                        t_d.related_transaction_body = item.ID;
                        t_d.stock_processed = false;
                        list_stock_details.Add(t_d);
                        var details = db_context.Add_Sundries_To_Job.Where(r => r.is_active.Equals(true)
                                    && r.ID.Equals(item.ID))
                                    .FirstOrDefault();
                        if (details != null)
                        {
                            details.related_trasnaction_body = t_d.ID;
                        }
                    }
                }
                // The header and all details are saved in one SaveChanges after the loop, together
                // with the related_trasnaction_body links set on the job rows.
                db_context.transaction_item_stock_header.Add(transaction_header);
                db_context.transaction_stock_details.AddRange(list_stock_details);
                db_context.SaveChanges();

             // The stock update runs only after the details exist in the database, because it
             // marks each of them as processed there. Its return value is not checked, so the
             // header ID is returned even when it reports -1.
             long ID_stock_histroy  =    save_hist_current_stock(list_stock_details, db_context);
                ID = transaction_header.ID;
            }
            catch (Exception p)
            {
                ID = -1;
            }


            return ID;
        }
        /// <summary>
        /// Subtracts each detail's quantity from the item's current stock in pieces and writes a
        /// history row before the change. Returns 1 when the loop finishes and -1 on an exception.
        /// Each step saves on its own, so details handled before a failure keep their changes.
        /// </summary>
        public static  long save_hist_current_stock(List<transaction_stock_details>list,DatabaseContext db_context)
        {
            long i = -1;

            try
            {
                List<Unit_Sundry> unit_sundry = UnitSundryDB.get_all_unit_sundry();
               
                foreach (var item in list)
                {
                    // With an empty unit list nothing is processed, but the method still returns
                    // 1.
                    if (unit_sundry != null && unit_sundry.Count > 0)
                    {
                        var unit = unit_sundry.Find(r => r.ID.Equals(item.item_unit));
                        // All current stock rows are re-read for each detail, so a row created or
                        // changed for an earlier detail of the same item is seen by the next one.
                        var list_all_stock_curr = db_context.item_current_stock.ToList();
                        // A detail whose unit is not found is skipped, so its stock is unchanged
                        // and it keeps stock_processed false.
                        if (unit != null)
                        {
                            var curr = list_all_stock_curr.Find(r => r.item_id.Equals(item.item_id));

                            item_stock_history item_history = new item_stock_history();
                            item_history.added_by = GlobalData.user.ID;
                            // For example, a stock of 50 and a detail of 72 give previous 50 and
                            // current -22. Stock is allowed to go below zero.
                            item_history.current_amount_in_piece = (curr == null ? 0 : curr.amount_in_piece) - item.qty;
                            item_history.previous_amount_in_piece = (curr == null ? 0 : curr.amount_in_piece);
                            item_history.related_transaction = item.ID;
                            item_history.item_id = item.item_id;
                            item_history.item_type = 2;
                            item_history.current_amount_in_liter = 0;
                            item_history.current_amount_in_quarts = 0;
                            item_history.previous_amount_in_liter = 0;
                            item_history.previous_amount_in_quarts = 0;
                            item_history.date_added = item.date_added;
                            db_context.item_stock_history.Add(item_history);
                            db_context.SaveChanges();
                            if (curr != null)
                            {
                                curr.amount_in_piece = curr.amount_in_piece - item.qty;
                                db_context.SaveChanges();
                            }
                            else
                            {
                                // With no stock row yet, the item starts at minus the quantity.
                                // For 72 pieces that is -72.
                                curr = new item_current_stock();
                                curr.item_id = item.item_id;
                                curr.item_type = 2;
                                curr.amount_in_piece = -1 * item.qty;
                                db_context.item_current_stock.Add(curr);
                                db_context.SaveChanges();

                            }
                            // Setting stock_processed marks the detail as already taken from
                            // stock. delete_trasnacction reverses only details with this flag.
                            var detail = db_context.transaction_stock_details.Where(r => r.stock_processed.Equals(false) 
                                 && r.ID.Equals(item.ID))
                                 .FirstOrDefault();
                            if (detail != null)
                            {
                                detail.stock_processed = true;
                                db_context.SaveChanges();
                            }
                        }
                    }
                }
                
               
                i = 1;
                
               
              
            }
            catch (Exception p)
            {

            }
            return i;
        }
        /// <summary>
        /// Builds a header code from the serial row whose ID equals the transaction type, and saves
        /// the row with its serial increased by one. Returns an empty string if there is no such
        /// row or if anything throws.
        /// </summary>
        public static string generate_trasnaction_code(long transaction_type)
        {
            string serial_number = "";
            try
            {
                DatabaseContext db_context = new DatabaseContext();
                var transaction_serial = db_context.transaction_serial.Where(r => r.ID.Equals(transaction_type)
                    ).FirstOrDefault();

                if (transaction_serial != null)
                {
                    // The serial is padded to four digits. For example, first_code, then year,
                    // then serial 7 written as "0007". A serial above 9999 is written in full.
                    serial_number = transaction_serial.first_code + transaction_serial.year + transaction_serial.serial.ToString("0000");
                    transaction_serial.serial = transaction_serial.serial + 1;
                    db_context.SaveChanges();
                    return serial_number;
                }

            }
            catch (Exception p)
            {
            }
            return serial_number;
        }
        /// <summary>
        /// Reverses the stock taken by one job line in header transaction_id and stages the changes
        /// on the caller's context. It saves only when is_save_change is true, otherwise the caller
        /// must save. Returns 1 if an active header was found, -1 if none was found or if anything
        /// threw.
        /// </summary>
        public static long delete_trasnacction(long transaction_id, DatabaseContext   db_context,bool is_save_change,long add_sundry_id)
        {
            long i = -1;

            try
            {
                // An inactive header is ignored, so the method returns -1 and stages nothing.
                var transaction = db_context.transaction_item_stock_header.Where(r => r.is_active.Equals(true)
                    && r.ID.Equals(transaction_id)).FirstOrDefault();
                if (transaction != null)
                {
                    //Create New Transaction For DELETE
                    var rand = new Random();
                    transaction_item_stock_header item = new transaction_item_stock_header();
                    item.is_active = true;
                    item.ID = Convert.ToInt64(DateTime.Now.ToString("yyMMddHHmmssff") + rand.Next(1000, 99999).ToString());
                    item.date_added = DateTime.Now.ToString("dd/MM/yyyy");
                    item.added_by = GlobalData.user.ID;
                    item.date = Utilities.ConvertToTimestamp(DateTime.Now);
                    item.reason = "Delete Sundry " + transaction.transaction_code.ToString();
                    item.related_transaction = transaction_id;
                    item.status = 1;
                    item.supplier_id = 0;
                    // The code is produced and its serial saved in a separate context, independent
                    // of whether this context is ever saved.
                    item.transaction_code = generate_trasnaction_code(17);
                    item.transaction_type = 17;
                    db_context.transaction_item_stock_header.Add(item);

                    //Update Current Stock

                    List<transaction_stock_details> get_details = db_context.transaction_stock_details.Where(r => r.is_deleted.Equals(false)
                        && r.transaction_id.Equals(transaction_id) && r.stock_processed.Equals(true) 
                           && r.related_transaction_body.Equals(add_sundry_id)).ToList();
                    // Only details of this header that are not deleted, were processed into stock
                    // and belong to job row add_sundry_id are reversed.
                    List<Unit_Sundry> unit_sundry = UnitSundryDB.get_all_unit_sundry();

                    foreach (transaction_stock_details d in get_details)
                    {
                        transaction_stock_details t_d = new transaction_stock_details();
                        t_d.ID = Convert.ToInt64(DateTime.Now.ToString("yyMMddHHmmssff") + rand.Next(1000, 99999).ToString());
                        t_d.added_by = GlobalData.user.ID;
                        t_d.date_added = transaction.date;
                        t_d.is_deleted = false;
                        // The new detail carries the negated quantity and points back to the
                        // detail it reverses. It is already flagged as processed, because stock is
                        // adjusted right here.
                        t_d.qty = -1 * d.qty;
                        t_d.type = 2;
                        t_d.related_transaction_body = d.ID;
                        t_d.stock_processed = true;
                        t_d.item_id = d.item_id;
                        t_d.item_unit = d.item_unit;
                        t_d.transaction_id = item.ID;

                        db_context.transaction_stock_details.Add(t_d);

                        // For example, a detail of 4 pieces taken from a stock that now shows 6
                        // gives history 6 → 10 and stock 10.
                        if (unit_sundry.Count > 0 && unit_sundry != null)
                        {
                            // The stored quantity is already in pieces, so it is added back to
                            // stock unchanged, as delete_sundry_job does.
                            decimal floor_amount_in_piece = d.qty;


                            var inventory_qty = db_context.item_current_stock.Where(r =>
                               r.item_id.Equals(d.item_id)).FirstOrDefault();


                            item_stock_history item_history = new item_stock_history();


                            // No item_type is set on this history row, unlike the history rows
                            // written by the other paths.
                            item_history.item_id = d.item_id;
                            // previous_amount is the stock before this change, and current_amount
                            // adds the adjustment to it, in the order the save path uses.
                            item_history.current_amount_in_piece = floor_amount_in_piece + (inventory_qty == null ? 0 : inventory_qty.amount_in_piece);
                            item_history.previous_amount_in_piece = (inventory_qty == null ? 0 : inventory_qty.amount_in_piece);
                            item_history.added_by = GlobalData.user.ID;
                            item_history.related_transaction = t_d.ID;
                            item_history.date_added = d.date_added;
                            item_history.current_amount_in_liter = 0;
                            item_history.current_amount_in_quarts = 0;
                            item_history.previous_amount_in_liter = 0;
                            item_history.previous_amount_in_quarts = 0;


                            db_context.item_stock_history.Add(item_history);
                            if (inventory_qty != null)
                            {
                                // The amount is rounded to 12 decimal places before it is added
                                // back.
                                inventory_qty.amount_in_piece = inventory_qty.amount_in_piece + Math.Round(floor_amount_in_piece, 12);

                            }
                            else
                            {
                                inventory_qty = new item_current_stock();
                                inventory_qty.item_id = d.item_id;
                                inventory_qty.amount_in_liter = 0;
                                inventory_qty.amount_in_quarts = 0;
                                inventory_qty.item_type = 2;
                                inventory_qty.amount_in_piece = Math.Round(floor_amount_in_piece, 12);
                                db_context.item_current_stock.Add(inventory_qty);
                            }

                        }
                    }

                    // The job row is deactivated even if no details matched, and is saved with the
                    // rest when is_save_change is true.
                    var add_sundry = db_context.Add_Sundries_To_Job.Where(r => r.ID.Equals(add_sundry_id)).FirstOrDefault();
                    if (add_sundry != null)
                    {
                        add_sundry.is_active = false;

                    }
                    // The original header is deactivated as a whole, even though only this job
                    // line's details were reversed; a later call for another line of it finds no
                    // active header and returns -1.
                    transaction.is_active = false;
                    i = 1;
                }
                if(is_save_change)
                db_context.SaveChanges();
            }
            catch (Exception p)
            {
                i = -1;
            }


            return i;
        }
        /// <summary>
        /// Returns the active job rows for the given job ID and job number as a DataTable, or null
        /// if the query or the conversion throws.
        /// </summary>
        public static DataTable get_sundry_job_id(long id,string job_number)
        {
            DataTable dt = new DataTable();
            try
            {
                DatabaseContext db_context = new DatabaseContext();
                dt = Utilities.ToDataTable(db_context.Add_Sundries_To_Job.Where(r => r.is_active.Equals(true)
                    && r.job_id.Equals(id) && r.job_number.Equals(job_number)).ToList());
            }
            catch (Exception p)
            { 
                dt = null;
            }



            return dt;
        }
        /// <summary>
        /// Reverses one job row by its id. related_transaction_body is the ID of one of its stock
        /// details, as stored by save_add_sundry_to_job. Returns 1 when it completes and -2 on any
        /// exception, including a job row or detail that is not found.
        /// </summary>
        public static int delete_sundry_job(long related_transaction_body,long id)
        {
            Random rand = new Random();
            int result = -1;
            try
            {
                DatabaseContext db_context = new DatabaseContext();

                var add_sundry = db_context.Add_Sundries_To_Job.Where(r => r.ID.Equals(id)).FirstOrDefault();
                // This deactivation is written only by a later SaveChanges. In the single-sundry
                // path that happens only if the unit list is not empty.
                add_sundry.is_active = false;

                // Type 1 reverses the one stored detail. Any other type is handled as a kit.
                if (add_sundry.Type_Add_Sundry == 1)
                {
                    //Single PCS
                    var transaction_details = db_context.transaction_stock_details.Where(r => r.ID.Equals(related_transaction_body)).FirstOrDefault();

                    List<Unit_Sundry> list = UnitSundryDB.get_all_unit_sundry();

                    if (list.Count > 0 && list != null)
                    {
                        var unit = list.Find(r => r.ID.Equals(transaction_details.item_unit));


                        // The stored quantity is already in base pieces, so it is added back
                        // unchanged. unit is looked up but not used in the arithmetic.
                        decimal qty = transaction_details.qty;


                        var curr_stock = db_context.item_current_stock.Where(r => r.item_id == transaction_details.item_id).FirstOrDefault();

                        transaction_item_stock_header transaction_header = new transaction_item_stock_header();
                        transaction_header.added_by = GlobalData.user.ID;
                        transaction_header.date = Utilities.ConvertToTimestamp(DateTime.Now);
                        transaction_header.date_added = DateTime.Now.ToString("yyMMddHHmmssff");
                        transaction_header.ID = Convert.ToInt64(DateTime.Now.ToString("yyMMddHHmmssff") + rand.Next(1000, 9999).ToString());
                        transaction_header.is_active = true;
                        transaction_header.reason = "Delete Add Sundries";
                        // The new header points at the header of the detail it reverses.
                        transaction_header.related_transaction = transaction_details.transaction_id;
                        transaction_header.status = 1;
                        transaction_header.supplier_id = 0;
                        transaction_header.transaction_type = 17;
                        transaction_header.transaction_code = generate_trasnaction_code(17);
                        db_context.transaction_item_stock_header.Add(transaction_header);



                        transaction_stock_details t_d = new transaction_stock_details();
                        t_d.ID = Convert.ToInt64((DateTime.Now.ToString("yyMMddHHmmssff") + rand.Next(1000, 9999).ToString() + 0.ToString()).ToString());
                        t_d.date_added = transaction_header.date;
                        t_d.is_deleted = false;
                        // Unlike delete_trasnacction, the new detail keeps the positive quantity
                        // that goes back into stock.
                        t_d.qty = transaction_details.qty;
                        t_d.related_transaction_body = transaction_details.ID;
                        t_d.stock_processed = true;
                        t_d.item_id = transaction_details.item_id;
                        t_d.item_unit = transaction_details.item_unit;
                        t_d.type = 2;
                        t_d.transaction_id = transaction_header.ID;
                        db_context.transaction_stock_details.Add(t_d);


                        //Save Piece and  History
                        item_stock_history stock_history = new item_stock_history();

                        stock_history.item_id = transaction_details.item_id;
                        stock_history.item_type = 2;
                        stock_history.current_amount_in_liter = 0;
                        stock_history.current_amount_in_quarts = 0;
                        stock_history.previous_amount_in_liter = 0;
                        stock_history.previous_amount_in_quarts = 0;
                        // For example, a stored detail of 50 pieces against a stock of 20 gives
                        // history 20 → 70 and stock 70.
                        stock_history.current_amount_in_piece = qty + (curr_stock == null ? 0 : curr_stock.amount_in_piece);
                        stock_history.previous_amount_in_piece = (curr_stock == null ? 0 : curr_stock.amount_in_piece);
                        stock_history.added_by = GlobalData.user.ID;
                        stock_history.related_transaction = t_d.ID;
                        stock_history.date_added = t_d.date_added;


                        db_context.item_stock_history.Add(stock_history);
                        if (curr_stock != null)
                        {
                            curr_stock.amount_in_piece = curr_stock.amount_in_piece + Math.Round(qty, 12);

                        }
                        else
                        {
                            curr_stock = new item_current_stock();
                            // A stock row created here gets no item_type.
                            curr_stock.item_id = transaction_details.item_id;
                            curr_stock.amount_in_piece = Math.Round(qty, 12);
                            curr_stock.amount_in_liter = 0;
                            curr_stock.amount_in_quarts = 0;


                            db_context.item_current_stock.Add(curr_stock);
                        }

                        // Marking the original detail deleted keeps delete_trasnacction from
                        // reversing it again, since that method filters on is_deleted false.
                        transaction_details.is_deleted = true;



                        db_context.SaveChanges();
                    }
                    // Result is 1 even when the unit list was empty and nothing was saved.
                    result = 1;
                }
                else
                {
                    //KIT

                    List<Kit_Details> list_curr_kit = db_context.KitDetails.Where(r => r.kit_id.Equals(add_sundry.sundry_kit_ID)).ToList();
                    // Kit quantities are worked out again from the kit's current detail rows, not
                    // from the stored details. If the kit was edited after it was added, the
                    // amounts returned follow the current definition.
                    List<Unit_Sundry> list = UnitSundryDB.get_all_unit_sundry();

                    var transaction_details = db_context.transaction_stock_details.Where(r => r.ID.Equals(related_transaction_body)).FirstOrDefault();


                    // Every detail written for this job row shares the header and the job row ID.
                    // The one detail passed in is enough to find all of its kit components.
                    List<transaction_stock_details> all_details = db_context.transaction_stock_details.Where(r => r.transaction_id.Equals(transaction_details.transaction_id)
                        && r.related_transaction_body.Equals(transaction_details.related_transaction_body)).ToList();


                    int i = 0;

                    transaction_item_stock_header transaction_header = new transaction_item_stock_header();
                    transaction_header.added_by = GlobalData.user.ID;
                    transaction_header.date = Utilities.ConvertToTimestamp(DateTime.Now);
                    transaction_header.date_added = DateTime.Now.ToString("yyMMddHHmmssff");
                    transaction_header.ID = Convert.ToInt64(DateTime.Now.ToString("yyMMddHHmmssff") + rand.Next(1000, 9999).ToString());
                    transaction_header.is_active = true;
                    transaction_header.reason = "Delete Add Sundries";
                    transaction_header.related_transaction = transaction_details.transaction_id;
                    transaction_header.status = 1;
                    transaction_header.supplier_id = 0;
                    transaction_header.transaction_type = 17;
                    transaction_header.transaction_code = generate_trasnaction_code(17);
                    db_context.transaction_item_stock_header.Add(transaction_header);

                    foreach (Kit_Details d in list_curr_kit)
                    {

                        if (list.Count > 0 && list != null)
                        {
                            var unit = list.Find(r => r.ID.Equals(d.item_unit));
                            // This is the same formula as in save_add_sundry_to_job. For example,
                            // 3 kits × 2 units per kit × 12 pieces per unit = 72 pieces back into
                            // stock.
                            decimal floor_amount_in_piece = (add_sundry.qty * d.qty) * unit.amount_in_piece;


                            transaction_stock_details t_d = new transaction_stock_details();
                            t_d.ID = Convert.ToInt64((DateTime.Now.ToString("yyMMddHHmmssff") + rand.Next(1000, 9999).ToString() + ((i % 10)).ToString()).ToString());
                            t_d.date_added = transaction_header.date;
                            t_d.is_deleted = false;
                            t_d.qty = floor_amount_in_piece;
                            // Here the new detail links to the new header's ID, while the
                            // single-sundry path links to the reversed detail.
                            t_d.related_transaction_body = transaction_header.ID;
                            t_d.stock_processed = true;
                            t_d.item_id = d.item_id;
                            // The detail is stored against the component's own unit, not the
                            // sundry's base unit used when stock was taken.
                            t_d.item_unit = unit.ID;
                            t_d.type = 2;
                            t_d.transaction_id = transaction_header.ID;
                            db_context.transaction_stock_details.Add(t_d);


                            var inventory_qty = db_context.item_current_stock.Where(r => r.item_id.Equals(d.item_id)).FirstOrDefault();

                            item_stock_history item_history = new item_stock_history();
                            item_history.item_id = d.item_id;
                            item_history.current_amount_in_piece = floor_amount_in_piece + (inventory_qty == null ? 0 : inventory_qty.amount_in_piece);
                            item_history.previous_amount_in_piece = (inventory_qty == null ? 0 : inventory_qty.amount_in_piece);
                            item_history.added_by = GlobalData.user.ID;
                            item_history.related_transaction = t_d.ID;
                            item_history.current_amount_in_liter = 0;
                            item_history.previous_amount_in_liter = 0;
                            item_history.current_amount_in_quarts = 0;
                            item_history.previous_amount_in_quarts = 0;
                            item_history.item_type = 2;
                            item_history.date_added = t_d.date_added;
                            db_context.item_stock_history.Add(item_history);

                            if (inventory_qty != null)
                            {
                                inventory_qty.amount_in_piece = inventory_qty.amount_in_piece + Math.Round(floor_amount_in_piece, 12);

                            }
                            else
                            {
                                inventory_qty = new item_current_stock();
                                inventory_qty.item_id = d.item_id;
                                inventory_qty.item_type = 2;
                                inventory_qty.amount_in_liter = 0;
                                inventory_qty.amount_in_quarts = 0;
                                inventory_qty.amount_in_piece = Math.Round(floor_amount_in_piece, 12);
                                db_context.item_current_stock.Add(inventory_qty);
                            }


                        }
                    }

                    // The original component details are only marked deleted. Their stock was
                    // already put back in the loop above, and everything is written in the
                    // SaveChanges that follows.
                    foreach (transaction_stock_details t_d in all_details)
                    {
                        i++;
                        var stock_details = db_context.transaction_stock_details.Where(r => r.ID.Equals(t_d.ID)).FirstOrDefault();
                        stock_details.is_deleted = true;

                    }
                    db_context.SaveChanges();
                    result = 1;
                }

            }
            catch (Exception p)
            {
                // Any failure, including a missing job row, detail or unit, returns -2. Nothing
                // from this context is saved in that case, but codes already issued by
                // generate_trasnaction_code keep their serial increments.
                result = -2;
            }


            return result;
        }
    }
}
