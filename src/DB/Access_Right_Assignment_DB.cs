/*
 * Reads, upserts and soft-deletes access-right assignment rows grouped by a level value, each
 * method using its own DatabaseContext. Rows are never removed: deletion sets is_active to false,
 * and every query filters on is_active, so deactivated rows drop out of both reads and matching.
 * Exceptions are caught inside each method and returned as an empty list or -1.
 */
using WELTETOR.OBJECT;
using WELTETOR.OBJECT.Configuration_DB;
using System;
using System.Collections.Generic;
using System.Linq;

namespace WELTETOR.DB
{
    class Access_Right_Assignment_DB
    {
        public static List<access_rights_assignment> get_all_access_right_assignment(long level_id)
        {
            List<access_rights_assignment> list = new List<access_rights_assignment>();
            try
            {
                DatabaseContext db = new DatabaseContext();
                // Only active rows of the level are returned; on failure the empty list created
                // above is returned, so an empty result can also mean an error.
                list = db.access_rights_assignment.Where(r => r.is_active == true && r.level == level_id).ToList();
            }
            catch (Exception ex)
            {

            }
            return list;
        }
        public static long delete_access_right_assignment(long id)
        {
            long result = -1;
            try
            {
                DatabaseContext db = new DatabaseContext();
                // Only an active row matches, so an ID that was already deactivated returns -1
                // just like a missing one.
                access_rights_assignment obj = db.access_rights_assignment.Where(r => r.ID == id && r.is_active == true).FirstOrDefault();
                if (obj != null)
                {
                    obj.is_active = false;
                    db.SaveChanges();
                    result = 1;
                }
            }
            catch (Exception ex)
            {

            }
            return result;
        }
        public static long save_access_right_assignment(List<access_rights_assignment> list)
        {
            long result = -1;
            try
            {
                DatabaseContext db = new DatabaseContext();
                foreach (access_rights_assignment access_right in list)
                {
                    // The level plus access_rights_code pair is the upsert key: an active row with
                    // both values is treated as the existing record.
                    access_rights_assignment obj = db.access_rights_assignment.Where(r => r.is_active == true && r.level == access_right.level && r.access_rights_code == access_right.access_rights_code).FirstOrDefault();
                    if (obj != null)
                    {

                        // Giving the incoming object the stored ID means SetValues below keeps the
                        // row's key.
                        access_right.ID = obj.ID;
                        access_rights_assignment current = db.access_rights_assignment.Where(r => r.ID == access_right.ID && r.is_active == true).FirstOrDefault();
                        if (current != null)
                        {
                            db.Entry(current).CurrentValues.SetValues(access_right);
                            db.SaveChanges();
                            // result ends up as the ID of the last item handled. An empty list
                            // leaves it at -1, and an exception resets it to -1 even though
                            // earlier items were already saved.
                            result = access_right.ID;
                        }

                    }
                    else
                    {
                        access_rights_assignment obj2 = db.access_rights_assignment.Add(access_right);
                        db.SaveChanges();
                        result = obj2.ID;
                    }

                }


            }
            catch
            {
                result = -1;
            }
            return result;
        }

        public static long delete_access_right_assignment_role(long id)
        {
            long result = -1;
            try
            {
                DatabaseContext db = new DatabaseContext();
                // Every active row of the level is deactivated, and 1 is returned even when no row
                // matched.
                List<access_rights_assignment> list = db.access_rights_assignment.Where(r => r.level == id && r.is_active == true).ToList();
                foreach (access_rights_assignment access_right in list)
                {
                    access_rights_assignment obj = db.access_rights_assignment.Where(r => r.is_active == true && r.ID == access_right.ID).FirstOrDefault();
                    obj.is_active = false;
                    db.SaveChanges();
                }

                result = 1;
            }
            catch (Exception ex)
            {

            }
            return result;
        }
    }
}
