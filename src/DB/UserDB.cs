/*
 * Provides static queries and changes for user accounts over DatabaseContext. Each method opens
 * its own context and catches every exception, so callers get a default value or an integer status
 * code instead of an error. Listing methods return an empty list on failure. delete_user and
 * save_user report success as an id or 1, and refusal or failure as a negative code. Deletion is
 * soft: it sets is_deleted, and only when the user owns no active records in the checked tables
 * and is not the logged-in GlobalData.user.
 */
using WELTETOR.OBJECT;
using WELTETOR.OBJECT.Configuration_DB;
using WELTETOR.OBJECT.Object_Tables_DB;
using System;
using System.Collections.Generic;
using System.Linq;

namespace WELTETOR.DB
{
    class UserDB
    {
        /// <summary>
        /// Returns users that are not soft-deleted, leaving out the account whose ID equals
        /// Config.superuser; an empty list comes back if the query throws.
        /// </summary>
        public static List<User> get_user_active()
        {
            List<User> user = new List<User>();
            try
            {
                DatabaseContext db = new DatabaseContext();
                user = db.Users.Where(r => r.is_deleted == false && r.ID != Config.superuser).ToList();
            }
            catch (System.Exception)
            {

            }
            return user;
        }
        /// <summary>
        /// Returns every row, soft-deleted ones included, or an empty list on failure.
        /// </summary>
        public static List<User> get_all_user()
        {
            List<User> user = new List<User>();
            try
            {
                DatabaseContext db = new DatabaseContext();
                user = db.Users.ToList();
            }
            catch (System.Exception)
            {

            }
            return user;
        }

        /// <summary>
        /// Returns -3 when id is the logged-in user, -2 when any check below finds an active row
        /// with added_by equal to id, 1 after marking the user deleted, and -1 if an exception
        /// occurs.
        /// </summary>
        public static Int64 delete_user(Int64 id)
        {
            Int64 value = -1;
            try
            {
                if (GlobalData.user.ID != id)
                {
                    DatabaseContext db = new DatabaseContext();
                    item check_item = db.item.Where(r => r.added_by == id && r.is_active == true).FirstOrDefault();
                    Unit_Sundry check_unit_sundry = db.Unit_Sundry.Where(r => r.added_by == id && r.is_active == true).FirstOrDefault();
                    // Stock transaction headers whose type is in
                    // GlobalData.list_delete_transaction_code do not block the deletion.
                    transaction_item_stock_header check_transaction_item_stock_header = db.transaction_item_stock_header.Where(r => r.added_by == id && r.is_active == true && !(GlobalData.list_delete_transaction_code.Contains(r.transaction_type))).FirstOrDefault();
                    job check_job = db.job.Where(r => r.added_by == id && r.is_active == true).FirstOrDefault();
                    item_purchase check_item_purchase = db.item_purchase.Where(r => r.added_by == id && r.is_active == true).FirstOrDefault();
                    item check_item_add = db.item.Where(r => r.added_by == id && r.is_active == true).FirstOrDefault();
                    pricelist_item check_pricelist = db.pricelist_item.Where(r => r.is_active == true && r.added_by == id).FirstOrDefault();
                    Category check_category = db.Category.Where(r => r.added_by == id && r.is_active == true).FirstOrDefault();
                    job check_job_add = db.job.Where(r => r.is_active == true && r.added_by == id).FirstOrDefault();
                    Add_Sundries_To_Job check_add_sundry = db.Add_Sundries_To_Job.Where(r => r.is_active == true && r.added_by == id).FirstOrDefault();
                    Level check_user_level = db.Level.Where(r => r.is_active == true && r.added_by == id).FirstOrDefault();
                    User check_user = db.Users.Where(r => r.is_deleted == false && r.ID == id).FirstOrDefault();
                    currency check_currency = db.Currency.Where(r => r.is_active == true && r.added_by == id).FirstOrDefault();
                    Supplier check_supplier = db.Supplier.Where(r => r.is_active == true && r.added_by == id).FirstOrDefault();
                    customer check_customer = db.Customer.Where(r => r.is_active == true && r.added_by == id).FirstOrDefault();

                    // The user is soft-deleted only when all fourteen lookups come back empty; a
                    // single active record, such as one customer they added, gives -2.
                    if (check_item == null && check_unit_sundry == null && check_transaction_item_stock_header == null
                        && check_job == null && check_item_purchase == null && check_item_add == null && check_pricelist == null
                        && check_category == null && check_job_add == null && check_add_sundry == null
                        && check_user_level == null && check_currency == null && check_supplier == null && check_customer == null)
                    {
                        check_user.is_deleted = true;
                        db.SaveChanges();
                        value = 1;
                    }
                    else
                    {
                        value = -2;
                    }
                }
                else
                {
                    return -3;
                }
            }
            catch (System.Exception)
            {

            }
            return value;
        }

        /// <summary>
        /// ID 0 means a new user to insert; any other ID updates that existing row. Returns the
        /// saved ID, -2 when another non-deleted user already has the same user_name or user_code,
        /// and -1 on exception or when the row to update is not found.
        /// </summary>
        public static Int64 save_user(User user)
        {
            Int64 id = -1;
            try
            {
                if (user.ID != 0)
                {
                    DatabaseContext db = new DatabaseContext();
                    // The user's own row is excluded, so saving an unchanged name and code is not
                    // reported as a clash.
                    User check_data = db.Users.Where(r => r.ID != user.ID && r.is_deleted == false 
                    && ((r.user_name == user.user_name && r.password == user.password) 
                    || r.user_code == user.user_code || r.user_name == user.user_name)).FirstOrDefault();
                    User check_exist = db.Users.Where(r => r.ID == user.ID).FirstOrDefault();
                    if (check_exist != null)
                    {
                        if (check_data == null)
                        {
                            // Copies the incoming values onto the tracked entity, so only the
                            // loaded row is updated and saved.
                            db.Entry(check_exist).CurrentValues.SetValues(user);
                            db.SaveChanges();
                            id = user.ID;
                        }
                        else
                        {
                            id = -2;
                        }
                    }
                }
                else
                {
                    DatabaseContext db = new DatabaseContext();
                    User check_data = db.Users.Where(r => r.is_deleted == false && ((r.user_name == user.user_name && r.password == user.password)
                    || r.user_code == user.user_code || r.user_name == user.user_name)).FirstOrDefault();
                    if (check_data == null)
                    {
                        User add = db.Users.Add(user);
                        db.SaveChanges();
                        // The ID is read after SaveChanges, when the database-assigned key has
                        // been written back to the added entity.
                        id = add.ID;
                    }
                    else
                    {
                        id = -2;
                    }
                }

            }
            catch (Exception)
            {
                id = -1;
            }
            return id;
        }

        /// <summary>
        /// Returns the first active, non-deleted user whose name and password both match exactly,
        /// null when none match, and an empty User if the query throws.
        /// </summary>
        public static User get_login_user(string user_name, string password)
        {
            User user = new User();
            try
            {
                DatabaseContext db = new DatabaseContext();
                user = db.Users.Where(r => r.user_name == user_name && r.password == password && r.is_active == true && r.is_deleted == false).FirstOrDefault();
            }
            catch (System.Exception)
            {

            }
            return user;
        }
    }
}
