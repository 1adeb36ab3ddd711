/*
 * Builds one selection list from two sources: active sundry items from the item table, and active
 * kits. Each entry is tagged with an enum_sundry_kit_job type, so callers know which table its
 * sundry_kit_id belongs to. Returns null if anything throws.
 */
using WELTETOR.OBJECT;
using WELTETOR.OBJECT.Configuration_DB;
using WELTETOR.OBJECT.Object_Tables_DB;
using System;
using System.Collections.Generic;
using System.Linq;

namespace WELTETOR.DB
{
    class Sundry_Kit_JobDB
    {
        public static List<Sundry_Kit_Job> get_all_sundry_kit_job(bool with_obsolete)
        {
            try
            {
                List<Sundry_Kit_Job> sundries_list = new List<Sundry_Kit_Job>();
                DatabaseContext db = new DatabaseContext();

                // When with_obsolete is true, obsolete sundries are included. When it is false,
                // only rows with obsolete == false are kept. The projection runs in the query
                // itself.
                sundries_list = db.item.Where(r => r.is_active == true
                                             && r.type == (long)Object_Values.itemType.SUNDRY
                                             && (with_obsolete == true ? true : r.obsolete == with_obsolete)).Select(r => new Sundry_Kit_Job()
                                             {
                                                 sundry_kit_id = r.ID,
                                                 description = r.description,
                                                 type = (long)Object_Values.enum_sundry_kit_job.SUNDRY
                                             }).ToList();


                List<Sundry_Kit_Job> kit_list = new List<Sundry_Kit_Job>();
                 // Kits are filtered on is_active only; with_obsolete has no effect on them.
                 kit_list = db.Kit.Where(r => r.is_active == true).Select(r => new Sundry_Kit_Job()
                {
                    sundry_kit_id = r.ID,
                    description = r.description,
                    type = (long)Object_Values.enum_sundry_kit_job.KIT
                }).ToList();


                // Sundries come first, then kits. Because the two come from different tables, an
                // ID alone can match both a sundry and a kit, so it must be read together with
                // type.
                List<Sundry_Kit_Job> final_sundry_kit_list = sundries_list.Concat(kit_list).ToList();
                return final_sundry_kit_list;

            }
            catch (Exception ex)
            {
                return null;
            }
        }
    }
}
