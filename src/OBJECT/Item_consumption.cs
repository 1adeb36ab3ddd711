/*
 * Plain record with no table mapping, holding one item's consumed amount in item_unit together
 * with amount_base_uom, and an optional date.
 */
using System;

namespace WELTETOR.OBJECT
{
    class Item_consumption
    {
        public string ItemName { get; set; }
        public string UnitName { get; set; }
        public Int64 item_id { get; set; }
        public Int64 item_unit { get; set; }
        public decimal amount { get; set; }
        public decimal amount_base_uom { get; set; }

        /// <summary>
        /// Nullable, so a consumption can have no date.
        /// </summary>
        public DateTime? date { get; set; }
    }
}
