using System;

namespace WELTETOR.OBJECT
{
    /// <summary>
    /// Quantity of one item and unit still to be delivered on a purchase order.
    /// </summary>
    public class check_item_delivery_order
    {
        public Int64 item_id { get; set; }
        public Int64 unit_id { get; set; }
        public decimal qty { get; set; }
    }
}
