/*
 * Reads, soft-deletes and saves access levels, each method opening its own DatabaseContext.
 * get_all_level attaches to every active level the active access rights assignments whose level
 * field equals that level's ID. delete_level refuses while an active user still has the level as
 * role. save_level updates or inserts depending on whether the ID is zero. Failures come back as
 * null or negative codes rather than exceptions.
 */
using WELTETOR.OBJECT;
using WELTETOR.OBJECT.Configuration_DB;
using System;
using System.Collections.Generic;
using System.Linq;

namespace WELTETOR.DB
{
    class LevelDB
    {
        public static List<Level> get_all_level() {
            List<Level> list_data = new List<Level>();

            try {
                DatabaseContext db_context = new DatabaseContext();
                list_data = db_context.Level.Where(r => r.is_active == true).ToList();

                List<access_rights_assignment> list_assignment = db_context.access_rights_assignment.Where(r => r.is_active == true).ToList();
                // Both tables are loaded in full and joined in memory, so level ID 3 receives
                // copies of every active assignment whose level is 3, and an empty list when none
                // match.
                List<Level> ret = list_data.Select(h => new Level {
                    is_active = h.is_active,
                    ID = h.ID,
                    added_by = h.added_by,
                    date_added = h.date_added,
                    description = h.description,
                    list = list_assignment.Where(assignment => assignment.level == h.ID).Select(assignment => new access_rights_assignment {
                        access_rights_code = assignment.access_rights_code,
                        ID = assignment.ID,
                        added_by = assignment.added_by,
                        date_added = assignment.date_added,
                        is_active = assignment.is_active,
                        level = assignment.level
                    }).ToList()
                }).ToList();

                return ret;
            } catch (Exception ex) {
                // Any exception gives null, while having no active levels gives an empty list.
                return null;
            }
        }

        public static long delete_level(long id) {
            long result = -1;

            try {
                DatabaseContext db_context = new DatabaseContext();
                // Result codes: -2 while any active user's role equals the level ID, 1 after the
                // level is marked inactive, and -1 when no active level has that ID or an
                // exception is thrown.
                OBJECT.Object_Tables_DB.User user = db_context.Users.Where(r => r.is_active == true && r.role == id).FirstOrDefault();
                
                if(user == null) {
                    Level line = db_context.Level.Where(r => r.ID == id && r.is_active == true).FirstOrDefault();

                    if(line != null) {
                        // Deletion is soft: the row stays and only is_active flips, which removes
                        // it from get_all_level.
                        line.is_active = false;
                        db_context.SaveChanges();

                        result = 1;
                    }
                }
                else {
                    return -2;
                }
            } catch (Exception ex) {

            }


            return result;
        }

        public static long save_level(Level level) {
            long result = -1;

            try {
                // An ID of zero means a new level; any other ID must match an active row, or -1
                // comes back and nothing is written.
                if (level.ID != 0) {
                    DatabaseContext db_context = new DatabaseContext();
                    Level data_level = db_context.Level.Where(r => r.ID == level.ID && r.is_active == true).FirstOrDefault();
                    if(data_level != null) {
                        // SetValues copies the incoming object's property values onto the tracked
                        // row.
                        db_context.Entry(data_level).CurrentValues.SetValues(level);
                        db_context.SaveChanges();

                        result = level.ID;
                    }

                }
                else {
                    DatabaseContext db_context = new DatabaseContext();
                    Level ret = db_context.Level.Add(level);
                    db_context.SaveChanges();
                    // The ID is read after SaveChanges, once the database has assigned it.
                    result = ret.ID;
                }

            } catch (Exception ex) {
                result = -1;
            }


            return result;
        }
    }
}
