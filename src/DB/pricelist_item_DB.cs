/*
 * Manages supplier price lists: a header row (pricelist_item) per supplier and type, and detail
 * rows that each give an item's price in one unit. Saving a header deactivates the supplier's
 * current active header of the same type and inserts a new one, and details are then saved
 * separately against the returned header ID. Readers load headers and details in separate queries
 * and join them in memory, returning nested lists or DataTables built by Utilities.ToDataTable.
 * Each method opens its own context and swallows exceptions, signalling failure with -1 or null.
 */
using WELTETOR.OBJECT;
using WELTETOR.OBJECT.Configuration_DB;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

namespace WELTETOR.DB
{
    internal class pricelist_item_DB
    {
        /// <summary>
        /// Returns the new header's ID, or -1 on error. The old header is deactivated by
        /// delete_price_list on its own context before the insert; its details are left untouched,
        /// but readers that start from active headers no longer reach them.
        /// </summary>
        public static long save_pricelist(pricelist_item pricelist)
        {
            long return_value = -1;
            try
            {
                DatabaseContext db = new DatabaseContext();
                pricelist_item pricelistOBJ = db.pricelist_item.Where(r => r.supplier_id == pricelist.supplier_id && r.is_active == true && r.type == pricelist.type).FirstOrDefault();

                if(pricelistOBJ != null)
                {
                    delete_price_list(pricelistOBJ.ID);
                    // Zeroing the ID makes EF insert a new row even when the caller passes the old
                    // header back, so the returned ID is the newly generated one.
                    pricelist.ID = 0;
                    var id = db.pricelist_item.Add(pricelist);
                    db.SaveChanges();
                    return_value = id.ID;
                }
                else
                {
                    var id2 = db.pricelist_item.Add(pricelist);
                    db.SaveChanges();
                    return_value = id2.ID;
                }

            }
            catch (Exception ex) { return_value = -1; }

            return return_value;
        }

        /// <summary>
        /// Returns each active header of the given type with its active details of that type,
        /// keeping only details for non-obsolete items in GlobalData.list_global_item. Unless
        /// category is -1, those items must also belong to that category. For example, category 5
        /// keeps only details whose item has category_id 5, while -1 keeps every non-obsolete item.
        /// Returns null on any error.
        /// </summary>
        public static List<pricelist_item> get_all_price_list(int type, long category)
        {
            List<pricelist_item> list = new List<pricelist_item>();
            
            try
            {
                DatabaseContext db = new DatabaseContext();
                list = db.pricelist_item.Where(r => r.is_active == true 
                && r.type == type).ToList();

                List<pricelist_item_details> list_details = new List<pricelist_item_details>();

                var list_items = GlobalData.list_global_item.FindAll(x => (category == -1 || x.category_id == category) && !x.obsolete);

                var list_item_id = list_items.Select(e => e.ID).ToList();

                // list_item_id is an in-memory list, so Contains is translated to an IN filter in
                // the SQL query.
                list_details = db.pricelist_item_details.Where(r => r.is_active == true
                && r.type == type
                && list_item_id.Contains(r.item_id)).ToList();

                // Builds new objects rather than returning the tracked rows. item_code is looked
                // up in the same cache the item filter came from, so each kept detail's item is
                // found there.
                var result = list.Select(h => new pricelist_item { added_by = h.added_by,
                    date = h.date,
                    date_added = h.date_added,
                    ID = h.ID,
                    is_active = h.is_active,
                    supplier_id = h.supplier_id,
                    list = list_details
                    .Where(d => d.pricelist_item_id == h.ID)
                    .Select(d => new pricelist_item_details
                    {
                        pricelist_item_id = d.pricelist_item_id,
                        date_added = d.date_added,
                        added_by = d.added_by,
                        price = d.price,
                        item_id = d.item_id,
                        unit_id = d.unit_id,
                        item_code = GlobalData.list_global_item.Find(x => x.ID == d.item_id).code,
                        ID = d.ID
                    }).ToList()}).ToList();
                
                return result;


            }
            catch (Exception ex) { }

            return null;
        }

        /// <summary>
        /// Soft delete with the same return codes as for currencies: 1 when an active header was
        /// flagged inactive, otherwise -1. Its details keep their own is_active value.
        /// </summary>
        public static long delete_price_list(long id)
        {
            long return_value = -1;

            try
            {
                DatabaseContext db = new DatabaseContext();
                var currency = db.pricelist_item.Where(r => r.ID == id && r.is_active == true).FirstOrDefault();

                if (currency != null)
                {
                    currency.is_active = false;
                    db.SaveChanges();
                    return_value = 1;
                }
            }
            catch (Exception) { }

            return return_value;
        }

        /// <summary>
        /// A non-zero ID updates the row with that ID whether or not it is active, copying every
        /// value of the passed object; zero inserts. Returns the row's ID, or -1 when the ID is not
        /// found or an error occurs.
        /// </summary>
        public static long save_pricelist_details(pricelist_item_details pricelist_details)
        {
            long return_value = -1;

            try
            {
                if (pricelist_details.ID != 0)
                {
                    DatabaseContext db = new DatabaseContext();
                    
                    pricelist_item_details pricelist_OBJ = db.pricelist_item_details.Where(r => r.ID == pricelist_details.ID).FirstOrDefault();
                    
                    if (pricelist_OBJ != null)
                    {
                        db.Entry(pricelist_OBJ).CurrentValues.SetValues(pricelist_details);
                            db.SaveChanges();
                          return_value = pricelist_details.ID;
                    }

                }
                else
                {
                    DatabaseContext  db = new DatabaseContext();
                    var newID = db.pricelist_item_details.Add(pricelist_details);
                    db.SaveChanges();
                    return_value = newID.ID;
                }
            }
            catch (Exception ex) { return_value = -1; }


            return return_value;
        }

        /// <summary>
        /// Returns a DataTable of every detail row, active or not, under the supplier's first
        /// active header of this type; returns null when no such header exists or on error.
        /// </summary>
        public static DataTable get_all_price_list_supplier(long supplier_id, int type)
        {
            pricelist_item price_list = new pricelist_item();

            try
            {
                DatabaseContext db = new DatabaseContext();
                price_list = db.pricelist_item.Where(r => r.is_active == true && r.supplier_id == supplier_id
                && r.type == type).FirstOrDefault();

                List<pricelist_item_details> list_details = new List<pricelist_item_details>();

                if (price_list != null)
                {
                   list_details = db.pricelist_item_details.Where(r => r.pricelist_item_id == price_list.ID).ToList();
                    var table = Utilities.ToDataTable(list_details);
                    return table;
                }
                else
                    return null;
            }
            catch (Exception ex) { }


            return null;
        }

        /// <summary>
        /// Returns the supplier's active type 2 headers with nested details, whose details are
        /// queried only for list[0]. An id of 0 returns null, and a supplier with no such header
        /// makes list[0] throw, which the catch also turns into null.
        /// </summary>
        public static List<pricelist_item> get_all_price_list_item_id(long id)
        {
            List<pricelist_item> list = new List<pricelist_item>();

            try
            {
                List<pricelist_item_details> list_details = new List<pricelist_item_details>();
                if (id != 0)
                {
                    DatabaseContext db = new DatabaseContext();
                    list = db.pricelist_item.Where(r => r.supplier_id == id && r.is_active == true && r.type == 2).ToList();
                    long item_pricelist_id = list[0].ID;
                    list_details = db.pricelist_item_details.Where(r => r.pricelist_item_id == item_pricelist_id && r.is_active == true).ToList();

                    var result = list.Select(h => new pricelist_item
                    {
                        added_by = h.added_by,
                        date = h.date,
                        date_added = h.date_added,
                        ID = h.ID,
                        is_active = h.is_active,
                        supplier_id = h.supplier_id,
                        list = list_details
                    .Where(d => d.pricelist_item_id == h.ID)
                    .Select(d => new pricelist_item_details
                    {
                        pricelist_item_id = d.pricelist_item_id,
                        date_added = d.date_added,
                        added_by = d.added_by,
                        price = d.price,
                        item_id = d.item_id,
                        unit_id = d.unit_id,
                        ID = d.ID
                    }).ToList()
                    }).ToList();

                    return result;
                }
            }
            catch (Exception ex) { }

            return null;
        }

        /// <summary>
        /// Returns the active details of the supplier's first active type 1 header as a flat
        /// DataTable. Returns null when the supplier has none, because list[0] throws and is
        /// caught, and on any other error.
        /// </summary>
        public static DataTable get_price_list_item_supplier_id(long id)
        {
            List<pricelist_item> list = new List<pricelist_item>();
            try
            {
               
                DatabaseContext db = new DatabaseContext();
                list = db.pricelist_item.Where(r => r.is_active == true && r.supplier_id == id
                && r.type == 1).ToList();

                long item_pricelist_id = list[0].ID;

                List<pricelist_item_details> list_details = db.pricelist_item_details.Where(r => r.is_active == true && r.pricelist_item_id == item_pricelist_id).ToList();

                DataTable dt = Utilities.ToDataTable(list_details);
                return dt;
            }
            catch (Exception ex) { }

            return null;
        }

        /// <summary>
        /// Returns the supplier's first active header of any type. FirstOrDefault gives null when
        /// there is none, the same value as the error path.
        /// </summary>
        public static pricelist_item get_price_list_supplier_id(long id)
        {
            pricelist_item pricelist = new pricelist_item();
            try
            {
                DatabaseContext db = new DatabaseContext();
                pricelist =  db.pricelist_item.Where(r => r.is_active == true && r.supplier_id == id).FirstOrDefault();

                return pricelist;
            }
            catch (Exception ex) { }

            return null;
        }

        /// <summary>
        /// Collects the IDs of all the supplier's active headers, of every type, and returns their
        /// details, active and inactive, as one DataTable. With no active headers the ID list is
        /// empty and the details query returns no rows.
        /// </summary>
        public static DataTable get_price_list_item_toner_sundry_supplier_id(long supplier_id)
        {
            List<pricelist_item> list = new List<pricelist_item>();

            try
            {
                DatabaseContext db = new DatabaseContext();

                list = db.pricelist_item.Where(r => r.is_active == true && r.supplier_id == supplier_id).ToList();

                List<long> list_header_pricelist_id = list.Select(e => e.ID).ToList();
                
                List<pricelist_item_details> list_details = new List<pricelist_item_details>();

                if (list != null)
                {
                    list_details = db.pricelist_item_details.Where(r => list_header_pricelist_id.Contains(r.pricelist_item_id)).ToList();

                    DataTable dt = Utilities.ToDataTable(list_details);
                    return dt;
                }
                
            }

            catch(Exception ex) { }

            return null;
        }

        /// <summary>
        /// The item's active lines in the active price lists of every supplier; empty, never null,
        /// when it has none or on an error.
        /// </summary>
        public static List<pricelist_item_details> get_price_list_item_details_by_id(long id)
        {
            List<pricelist_item_details> list = new List<pricelist_item_details>();
            try
            {
                DatabaseContext db = new DatabaseContext();
                // The Any subquery is translated together with the detail query, so the database
                // checks that the header is active instead of each row being checked in memory.
                list = db.pricelist_item_details.Where(d => d.is_active == true && d.item_id == id
                    && db.pricelist_item.Any(h => h.ID == d.pricelist_item_id && h.is_active == true)).ToList();
            }
            catch (Exception ex) { }

            return list;
        }
    }
}
