/*
 * Plain, unmapped record of one item's price in a given unit, with an optional date.
 */
using System;

namespace WELTETOR.OBJECT
{
    class item_cost_tracking
    {
        public Int64 item_id { get; set; }
        public string item_code { get; set; }
        public Int64 item_unit { get; set; }
        public Decimal price { get; set; }
        public DateTime? date { get; set; }
    }
}
