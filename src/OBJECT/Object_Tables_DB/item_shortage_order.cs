using System;
using System.ComponentModel.DataAnnotations;

namespace WELTETOR.OBJECT.Object_Tables_DB
{
    /// <summary>
    /// A row of the sundry shortage list; not a table.
    /// </summary>
    public class item_shortage_order
    {
        public Int64 item_id { get; set; }
        public Int64 unit_id { get; set; }
        public bool select_item { get; set; }
        public decimal suggestion_min_amount { get; set; }
        public decimal suggestion_max_amount { get; set; }
        public decimal orderd_amount { get; set; }
    }
}
