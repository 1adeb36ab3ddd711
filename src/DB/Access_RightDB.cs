/*
 * Reads all access_rights rows through the database context, orders them by description, copies
 * description, code and ID into new objects, and returns that list converted to a DataTable.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using WELTETOR.OBJECT;

namespace WELTETOR.DB
{
    class Access_RightDB
    {
        public static DataTable get_access_right()
        {
            List<access_rights> access_rights_list = new List<access_rights>();
            try
            {
                WELTETOR.OBJECT.Configuration_DB.DatabaseContext DC = new WELTETOR.OBJECT.Configuration_DB.DatabaseContext();
                access_rights_list = (from tbla_rights in DC.access_rights select tbla_rights).ToList<access_rights>();

                List<WELTETOR.OBJECT.access_rights> lc = access_rights_list.OrderBy(x => x.description).Select(e => new WELTETOR.OBJECT.access_rights
                {
                    description = e.description,
                    code = e.code,
                    ID = e.ID
                }).ToList<WELTETOR.OBJECT.access_rights>();

                DataTable dt = WELTETOR.OBJECT.Utilities.ToDataTable<access_rights>(lc);
                return dt;
            }
            catch (Exception)
            {
            }
            // Any exception in querying or converting lands here, so callers receive null, not an
            // empty table, and must check for it.
            return null;
        }
    }
}
