/*
 * Records paint jobs as toner withdrawals and reverses them. Saving a job writes the job, its
 * detail lines, a stock-transaction header and lines, history rows and lowered current-stock
 * amounts through one DatabaseContext, committed by a single SaveChanges; deleting posts a mirror
 * transaction that adds the same liters back. Liters become quarts through the Toner_basic_unit
 * row that maps unit 1 to unit 2, and transaction codes come from a per-type serial row that
 * generate_trasnaction_code advances in a context of its own. Reads project active jobs with their
 * details, sundries and currency-formatted costs. Each method catches all exceptions and reports
 * them as a numeric code, a null list or an empty string.
 */
using WELTETOR.OBJECT;
using WELTETOR.OBJECT.Configuration_DB;
using WELTETOR.OBJECT.Object_Tables_DB;
using System;
using System.Collections.Generic;
using System.Linq;

namespace WELTETOR.DB
{
    /// <summary>
    /// Static data-access helpers; each method opens its own DatabaseContext, so what one call
    /// writes is committed apart from any other call, including the nested serial update.
    /// </summary>
    class JobDB
    {
        /// <summary>
        /// Saves each job in list order and returns the last save_job result, or −2 once any save
        /// failed, −3 on an exception here (a null list included), and −1 for an empty list.
        /// </summary>
        public static long save_jobs(List<job> list)
        {
            long ret = -1;
            try
            {
                foreach(job job in list)
                {
                    // This context serves only the duplicate check; save_job opens and commits its
                    // own.
                    DatabaseContext db = new DatabaseContext();

                    job isexcit = db.job.Where(r => r.is_active == true && r.job_id == job.job_id).FirstOrDefault();
                    // A job whose job_id matches an active job stops the whole batch with −1; jobs
                    // earlier in the list stay saved, because each was already committed by its
                    // own save_job.
                    if (isexcit != null)
                        return -1;

                    // An earlier −2 is kept as the result even if a later job succeeds.
                    long job_ret = save_job(job);
                    if (ret != -2)
                        ret = job_ret;
                }
                

            }
            catch (Exception ee)
            {
                // save_job catches its own errors and returns −2, so only failures of the
                // duplicate lookup or of the loop itself end up here.
                ret = -3;
            }
            return ret;
        }
        /// <summary>
        /// Commits one job as a stock withdrawal: returns 1 once SaveChanges succeeds and −2 if any
        /// step throws, in which case none of this context's pending changes are written.
        /// </summary>
        public static long save_job(job job)
        {
            long ret = -1;

            try
            {
                Random ran = new Random();
                // IDs are digit strings parsed into a long: 14 clock digits, a random 1000–9998,
                // then the hundreds digit of job_id, e.g. job_id 12345 gives (12345/100)%10 = 3,
                // 19 digits in all.
                job.ID = Convert.ToInt64((DateTime.Now.ToString("yyMMddHHmmssff") + ran.Next(1000, 9999).ToString() + ((job.job_id / 100) % 10).ToString()).ToString());
                DatabaseContext db = new DatabaseContext();
                //add item stock transaction header
                transaction_item_stock_header item_stock = new transaction_item_stock_header();
                // Same recipe as job.ID with a fresh random draw, so the header and job IDs
                // usually differ only in those four digits, or in the clock digits if it ticked.
                item_stock.ID = Convert.ToInt64((DateTime.Now.ToString("yyMMddHHmmssff") + ran.Next(1000, 9999).ToString() + ((job.job_id / 100) % 10).ToString()).ToString());
                item_stock.added_by = GlobalData.user.ID;
                item_stock.date_added = DateTime.Now.ToString("dd/MM/yyyy");

                item_stock.date = job.date;
                // The header points to the job and the job points back through transaction_id
                // below; delete_job uses that link to find the lines to reverse.
                item_stock.related_transaction = job.ID;
                item_stock.status = 1;
                item_stock.is_active = true;
                item_stock.reason = "Import Job " + job.job_number.ToString();
                // The serial increment is committed inside generate_trasnaction_code at once, so
                // it stays used even if this save later fails; an empty code comes back when no
                // serial row exists for type 3.
                item_stock.transaction_code = generate_trasnaction_code(3);
                item_stock.transaction_type = 3;//import job
                db.transaction_item_stock_header.Add(item_stock);

                List<item_current_stock> current_stock_list = new List<item_current_stock>();

                current_stock_list = db.item_current_stock.ToList();

                //add job
                job.transaction_id = item_stock.ID;
                job.is_active = true;
                job.added_by = GlobalData.user.ID;
                db.job.Add(job);

                // get toner unit to convert from liter to quarts
                List<Toner_basic_unit> list_unit_Toner = Toner_basic_unitDB.get_all_Toner_basic_unit();
                // If no such unit row exists, unit is null and the detail loop is skipped: the job
                // and header are still saved, but with no detail lines, cost or stock movement.
                Toner_basic_unit unit = list_unit_Toner.Find(x => x.frm_unit == 1 && x.to_unit == 2);// liter to quarts

                // Only non-obsolete toner items (type 1) from the global cache can match a detail
                // code.
                List<item> l_items = GlobalData.list_global_item.FindAll(x => x.type == 1 && x.obsolete == false);
                List<Unit_Toner> list_unit_toner = UnitTonerDB.get_all_unit_toner();
                if (job.details != null && job.details.Count > 0)
                {
                    int i = 0;
                    if(unit != null)
                        foreach (job_details details in job.details)
                        {
                            // i numbers the lines from 1 and ends the line IDs; it counts lines
                            // that are skipped as well.
                            i++;
                            if (l_items != null && l_items.Count > 0)
                            {
                                item get_toner = l_items.Find(x => x.code == details.code);

                                // A detail whose code matches no item is left untouched here: it
                                // gets no job_id, cost, stock line or history row.
                                if (get_toner != null && get_toner.ID != 0)
                                {
                                    decimal amount = details.amount_in_liter;
                                    // Example: 2 liters with a formula of 1.0567 gives 2.1134
                                    // quarts.
                                    decimal Amount_in_quarts = details.amount_in_liter * unit.formula;

                                    //add item stock details
                                    transaction_stock_details tran_detail = new transaction_stock_details();
                                    // The stock line and the job detail get IDs from separate
                                    // random draws but share the suffix i.
                                    tran_detail.ID = Convert.ToInt64((DateTime.Now.ToString("yyMMddHHmmssff") + ran.Next(1000, 9999).ToString() + i.ToString()).ToString());

                                    details.job_id = job.ID;
                                    details.is_active = true;
                                    details.ID = Convert.ToInt64((DateTime.Now.ToString("yyMMddHHmmssff") + ran.Next(1000, 9999).ToString() + i.ToString()).ToString());
                                    details.amount_in_liter = Math.Round(amount, 12);
                                    details.amount_in_quarts = Math.Round(Amount_in_quarts, 12);

                                    // The detail records the stock line it produced, and the stock
                                    // line's related_transaction_body points back to the detail.
                                    details.transaction_details_id = tran_detail.ID;
                                    // The line costs its liters at the toner's price per liter: the
                                    // average over its price-list lines of price / the unit's liters.
                                    List<decimal> price_liter = pricelist_item_DB.get_price_list_item_details_by_id(get_toner.ID)
                                        .Select(p => new { p.price, unit = list_unit_toner.Find(u => u.ID == p.unit_id) })
                                        .Where(p => p.unit != null && p.unit.amount_in_liter > 0).Select(p => p.price / p.unit.amount_in_liter).ToList();
                                    // E.g. a 1-liter unit priced 10 and a 4-liter unit priced 36
                                    // give 10 and 9 per liter, averaging 9.5, so 2 liters cost
                                    // 19.00; with no usable price the detail keeps its incoming
                                    // cost and job.cost is unchanged.
                                    if (price_liter.Count > 0)
                                    {
                                        details.cost = Math.Round(price_liter.Average() * details.amount_in_liter, 2);
                                        // job.cost starts from its incoming value, or 0 when null,
                                        // and adds each rounded line cost.
                                        job.cost = (job.cost ?? 0) + details.cost;
                                    }
                                    db.job_detail.Add(details);

                                    tran_detail.date_added = item_stock.date;
                                    tran_detail.added_by = GlobalData.user.ID;
                                    tran_detail.is_deleted = false;
                                    tran_detail.qty = details.amount_in_liter;
                                    tran_detail.related_transaction_body = details.ID;
                                    tran_detail.item_id = get_toner.ID;
                                    tran_detail.type = 1;
                                    tran_detail.stock_processed = true;
                                    // Stock quantities are stored in liters against the active
                                    // base unit of measure; if no such unit exists, Find returns
                                    // null, reading .ID throws and the whole save returns −2.
                                    tran_detail.item_unit = UnitTonerDB.get_all_unit_toner().Find(x => x.base_uom == true && x.is_active == true).ID;

                                    tran_detail.transaction_id = item_stock.ID;
                                    db.transaction_stock_details.Add(tran_detail);
                                    // The item is looked up again in the database among active
                                    // items by code; if none is found, reading toner_Added.ID
                                    // throws and the save returns −2.
                                    item toner_Added = db.item.Where(r => r.is_active == true && r.code == details.code).FirstOrDefault();
                                    item_current_stock current_stock = db.item_current_stock.Where(r => r.item_id == toner_Added.ID).FirstOrDefault();

                                    //update items current quantity
                                    item_stock_history history_stock = new item_stock_history();
                                    history_stock.item_id = toner_Added.ID;
                                    // History keeps the stock before and after this line; a
                                    // missing stock row counts as 0, so taking 2 liters from
                                    // nothing records −2.
                                    history_stock.previous_amount_in_quarts = current_stock == null ? 0 : current_stock.amount_in_quarts;
                                    history_stock.previous_amount_in_liter = current_stock == null ? 0 : current_stock.amount_in_liter;
                                    history_stock.current_amount_in_liter = -1 * amount + (current_stock == null ? 0 : current_stock.amount_in_liter);
                                    history_stock.current_amount_in_quarts = (-1 * Amount_in_quarts) + (current_stock == null ? 0 : current_stock.amount_in_quarts);

                                    history_stock.current_amount_in_piece = 0;
                                    history_stock.previous_amount_in_piece = 0;
                                    history_stock.item_type = 1;//toner

                                    history_stock.added_by = GlobalData.user.ID;
                                    history_stock.related_transaction = tran_detail.ID;
                                    history_stock.date_added = tran_detail.date_added;

                                    db.item_stock_history.Add(history_stock);

                                    // A job uses toner up, so stock drops by the rounded amounts
                                    // and can go below zero.
                                    if (current_stock != null)
                                    {
                                        current_stock.amount_in_liter = current_stock.amount_in_liter - Math.Round(amount, 12);
                                        current_stock.amount_in_quarts = current_stock.amount_in_quarts - Math.Round(Amount_in_quarts, 12);

                                    }
                                    else
                                    {
                                        //insert into current stock for toner
                                        current_stock = new item_current_stock();
                                        current_stock.item_id = toner_Added.ID;
                                        current_stock.item_type = 1;//toner item
                                        current_stock.amount_in_piece = 0;
                                        current_stock.amount_in_liter = -1 * Math.Round(amount, 12);
                                        current_stock.amount_in_quarts = -1 * Math.Round(Amount_in_quarts, 12);

                                        db.item_current_stock.Add(current_stock);
                                    }
                                }
                            }
                            else continue;

                        }
                }
                // This single call writes the job, its lines, the header, history and stock
                // changes together.
                db.SaveChanges();
                ret = 1;
            }
            catch (Exception ee)
            {
                ret = -2;
            }
            return ret;
        }

        /// <summary>
        /// Returns active jobs, limited to date between frm_date and to_date inclusive only when
        /// with_date is true, as new job objects carrying details, sundries and display text; any
        /// exception yields null, not an empty list.
        /// </summary>
        public static List<job> get_all_job(bool with_date,long frm_date,long to_date)
        {
            List<job> lis = new List<job>();
            try
            {
                DatabaseContext db = new DatabaseContext();
                lis = db.job.Where(r => r.is_active == true && (with_date==false || (r.date >= frm_date && r.date <= to_date))).ToList();

                List<job_details> list_details = new List<job_details>();
                // Every detail row is loaded, inactive ones included, and matched to its job in
                // memory by job_id.
                list_details = db.job_detail.ToList();



                // Only active sundries are attached to the jobs.
                List<Add_Sundries_To_Job> list_sundry = db.Add_Sundries_To_Job.Where(r => r.is_active == true).ToList();
                currency company_currency = db.Currency.Where(c => c.ID == GlobalData.company_data.currency).FirstOrDefault();
                // The symbol gets a leading space, so a cost of 19.5 with symbol "$" shows as
                // "19.50 $"; with no currency row it shows just "19.50".
                string symbol = company_currency == null ? "" : " " + company_currency.symbol;

                // amount is the liter total of the job's details, and cost_text is empty when cost
                // is null, for jobs and lines alike.
                return lis.Select(h => new job()
                {
                    auto = h.auto,
                    time = h.time,
                    job_id = h.job_id,
                    job_number = h.job_number,
                    date_added = h.date_added,
                    ID = h.ID,
                    date = h.date,
                    customer_id = h.customer_id,
                    transaction_id = h.transaction_id,
                    added_by = h.added_by,
                    date_show = Utilities.ConvertToDateTime(h.date),
                    cost = h.cost,
                    code = h.code,
                    make = h.make,
                    paintline = h.paintline,
                    license_plate = h.license_plate,
                    amount = list_details.Where(d => d.job_id == h.ID).Sum(d => d.amount_in_liter),
                    cost_text = h.cost.HasValue ? h.cost.Value.ToString("F2") + symbol : "",
                    details = list_details.Where(d => d.job_id == h.ID)
                    .Select(d => new job_details()
                    {
                        amount_in_quarts = d.amount_in_quarts,
                        amount_in_liter = d.amount_in_liter,
                        code = d.code,
                        code_toner = d.code,
                        make = d.make,
                        job_id = d.job_id,
                        mixername = d.mixername,
                        date_added = d.date_added,
                        ID = d.ID,
                        is_active = d.is_active,
                        transaction_details_id = d.transaction_details_id,
                        cost = d.cost,
                        density = d.density,
                        cost_text = d.cost.HasValue ? d.cost.Value.ToString("F2") + symbol : ""
                    }).ToList(),

                    sundries = list_sundry
                             .Where(sundry => h.ID == sundry.job_id)
                             .Select(sundry => new Add_Sundries_To_Job()
                             {
                                 added_by = sundry.added_by,
                                 date = sundry.date,
                                 date_added = sundry.date_added,
                                 ID = sundry.ID,
                                 is_active = sundry.is_active,
                                 job_id = sundry.job_id,
                                 job_number = sundry.job_number,
                                 qty = sundry.qty,
                                 related_trasnaction_body = sundry.related_trasnaction_body,
                                 sundry_kit_ID = sundry.sundry_kit_ID,
                                 Type_Add_Sundry = sundry.Type_Add_Sundry,
                                 unit_id = sundry.unit_id
                             })
                             .ToList()
                }).ToList();


            }
            catch (Exception ee)
            {

                lis = null;
            }
            return lis;
        }

        /// <summary>
        /// Reverses a saved job by posting a type 4 transaction that puts each processed line of
        /// transaction_id back into stock, then deactivates the original header and the job;
        /// returns −2 with no changes if an active sundry is tied to the job, 1 on success and −1
        /// on an exception.
        /// </summary>
        public static long delete_job(long id,long transaction_id)
        {
            long ret = -1;
            try
            {
                DatabaseContext db = new DatabaseContext();

                Add_Sundries_To_Job exist_sundry = db.Add_Sundries_To_Job.Where(r => r.is_active == true && r.job_id == id).FirstOrDefault();

                if (exist_sundry != null)
                {
                    return -2;
                }

                 List<Toner_basic_unit> list_unit_Toner = Toner_basic_unitDB.get_all_Toner_basic_unit();
                // unit is read only inside the loop below, so a missing row fails the call only
                // when there are lines to reverse.
                Toner_basic_unit unit = list_unit_Toner.Find(x => x.frm_unit == 1 && x.to_unit == 2);// liter to quarts

                transaction_item_stock_header transaction_header = db.transaction_item_stock_header.Where(r => r.is_active == true && r.ID == transaction_id).FirstOrDefault();
                // When no active header matches transaction_id, nothing is changed and the job
                // stays active, yet the method still returns 1.
                if (transaction_header != null)
                {
                    transaction_item_stock_header tran = new transaction_item_stock_header();
                    tran.is_active = true;
                    Random ran = new Random();

                    // This ID has no suffix digit, so it is 18 digits: 14 from the clock and 4
                    // random.
                    tran.ID = Convert.ToInt64((DateTime.Now.ToString("yyMMddHHmmssff") + ran.Next(1000, 9999).ToString()).ToString());
                    tran.date_added = DateTime.Now.ToString("dd/MM/yyyy");
                    tran.added_by = GlobalData.user.ID;
                    tran.date = Utilities.ConvertToTimestamp(DateTime.Now);
                    tran.reason = "Delete Job " +id.ToString();
                    // related_transaction ties the reversal to the header it undoes.
                    tran.related_transaction = transaction_id;
                    tran.status = 1;
                    tran.supplier_id = 0;
                    tran.transaction_code = generate_trasnaction_code(4);
                    tran.transaction_type = 4;
                   
                    db.transaction_item_stock_header.Add(tran);

                    //details transaction
                    List<transaction_stock_details> list_old_tran = db.transaction_stock_details.Where(r => r.is_deleted == false && r.transaction_id == transaction_id && r.stock_processed == true).ToList();

                    int i = 0;
                    foreach (transaction_stock_details d in list_old_tran)
                    {
                        i++;

                        transaction_stock_details transaction_detail = new transaction_stock_details();

                        transaction_detail.ID = Convert.ToInt64((DateTime.Now.ToString("yyMMddHHmmssff") + ran.Next(1000, 9999).ToString() + i.ToString()).ToString());
                        transaction_detail.added_by = GlobalData.user.ID;
                        transaction_detail.date_added = Utilities.ConvertToTimestamp(DateTime.Now);
                        transaction_detail.is_deleted = false;
                        transaction_detail.qty = d.qty;
                        // related_transaction_body points each reversing line at the line it
                        // mirrors.
                        transaction_detail.related_transaction_body = d.ID;
                        transaction_detail.stock_processed = true;
                        transaction_detail.item_id = d.item_id;
                        transaction_detail.item_unit = d.item_unit;
                        transaction_detail.type = 1;

                        transaction_detail.transaction_id = tran.ID;
                        db.transaction_stock_details.Add(transaction_detail);

                        decimal amount_liter = Math.Round(d.qty, 12);
                        // Quarts are worked out again from the stored liters with the current
                        // formula instead of being read from the original withdrawal.
                        decimal amount_in_quarts = Math.Round(d.qty * unit.formula, 12);

                        item_current_stock current_stock = db.item_current_stock.Where(r => r.item_id == d.item_id).FirstOrDefault();
                        item_stock_history h = new item_stock_history();
                        h.item_id = d.item_id;
                        h.previous_amount_in_piece = 0;
                        h.previous_amount_in_piece = 0;
                        h.current_amount_in_piece = 0;
                        h.item_type = 1;
                        h.previous_amount_in_quarts = current_stock == null ? 0 : current_stock.amount_in_quarts;
                        h.previous_amount_in_liter = current_stock == null ? 0 : current_stock.amount_in_liter;
                        // Stock rises by the returned amount, e.g. −2 liters plus 2 gives 0.
                        h.current_amount_in_liter = Math.Round(amount_liter, 12) + (current_stock == null ? 0 : current_stock.amount_in_liter);
                        h.current_amount_in_quarts = Math.Round(amount_in_quarts, 12) + (current_stock == null ? 0 : current_stock.amount_in_quarts);

                        h.added_by = GlobalData.user.ID;
                        h.related_transaction = transaction_detail.ID;
                        h.date_added = transaction_detail.date_added;

                        db.item_stock_history.Add(h);

                        if (current_stock != null)
                        {
                            current_stock.amount_in_liter = current_stock.amount_in_liter + Math.Round(amount_liter, 12);
                            current_stock.amount_in_quarts = current_stock.amount_in_quarts + Math.Round(amount_in_quarts, 12);


                        }
                        else
                        {
                            // A missing stock row is created holding just the returned amount.
                            current_stock = new item_current_stock();
                            current_stock.item_type = 1;
                            current_stock.item_id = d.item_id;

                            current_stock.amount_in_liter = Math.Round(amount_liter, 12);
                            current_stock.amount_in_quarts = Math.Round(amount_in_quarts, 12);

                            db.item_current_stock.Add(current_stock);
                        }
                    }
                    // The original header and the job are deactivated only inside this branch, and
                    // every change is committed by the single SaveChanges below.
                    transaction_header.is_active = false;

                    job job_recorde = db.job.Where(r => r.is_active == true && r.ID == id).FirstOrDefault();
                    // If no active job has this ID, the stock is still returned and only the
                    // header is deactivated.
                    if (job_recorde != null)
                        job_recorde.is_active = false;
                }
                db.SaveChanges();
                ret = 1;
            }
            catch (Exception ee)
            {

                ret = -1;
            }

            return ret;
        }

        /// <summary>
        /// Returns first_code, year and the serial padded to four digits, e.g. first_code "A", year
        /// 7, serial 42 gives "A70042", then saves serial + 1 in its own context; serials above
        /// 9999 print in full, and an empty string comes back if no row has ID transaction_type or
        /// anything throws.
        /// </summary>
        public static string generate_trasnaction_code(long transaction_type)
        {
            string code = "";
            try
            {
                DatabaseContext db = new DatabaseContext();
                transaction_serial rec = db.transaction_serial.Where(r => r.ID == transaction_type).FirstOrDefault();
                if (rec != null)
                {
                    code = rec.first_code + rec.year.ToString() + rec.serial.ToString("0000");
                    rec.serial = rec.serial + 1;

                    db.SaveChanges();
                    return code;
                }

            }
            catch (Exception ee)
            {

            }
            return code;

        }

        /// <summary>
        /// Sets customer_id on the active job with ID job_id; returns 1 even when no such job
        /// exists, and −1 only if an exception is thrown.
        /// </summary>
        public static long add_customer_to_job(long job_id,long customer_id)
        {
            long ret = -1;
            try
            {
                DatabaseContext db = new DatabaseContext();

                job rec = db.job.Where(r => r.is_active == true && r.ID == job_id).FirstOrDefault();
                if(rec!=null)
                {
                    rec.customer_id = customer_id;
                    db.SaveChanges();
                }
                ret = 1;
            }
            catch (Exception ee)
            {

                ret = -1;
            }


            return ret;
        }
    }
}
