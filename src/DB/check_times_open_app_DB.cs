/*
 * Counts app openings in the first row of check_count_open_app. get_all_times reads that count,
 * returning 0 when no row exists and -1 on failure. save_times adds one to it, or creates the row
 * with a count of 1 on first use.
 */
using WELTETOR.OBJECT.Configuration_DB;
using WELTETOR.OBJECT.Object_Tables_DB;
using System;
using System.Linq;

namespace WELTETOR.DB
{
    class check_times_open_app_DB
    {
        public static long get_all_times()
        {
            try
            {
                DatabaseContext db = new DatabaseContext();
                check_times_open_app obj = db.check_count_open_app.FirstOrDefault();
                if (obj == null) return 0;
                return obj.count;
            }
            catch(Exception e)
            {
                return -1;
            }
        }
        public static void save_times()
        {
            try
            {
                DatabaseContext db = new DatabaseContext();
                check_times_open_app obj = db.check_count_open_app.FirstOrDefault();
                if (obj==null)
                {
                    obj = new check_times_open_app();
                    obj.count = 1;
                    check_times_open_app obj2 = db.check_count_open_app.Add(obj);
                }
                else
                {
                    obj.count += 1;
                }
                // Errors are swallowed, so a failed save leaves the count unchanged and the caller
                // gets no signal.
                db.SaveChanges();
            }
            catch (Exception e)
            {
                
            }
        }
    }
}
