using System;

namespace WELTETOR.OBJECT
{
    /// <summary>
    /// A row of the toner shortage list; amounts in liters and quarts, price and total filled by
    /// Toner_Shortage_Order_Form from the supplier's price list.
    /// </summary>
    public class toner_shortage_order
    {
        public Int64 item_id { get; set; }
        public string code { get; set; }
        public Int64 unit_id { get; set; }
        public bool select_item { get; set; }
        public decimal suggestion_min_amount_liter { get; set; }
        public decimal suggestion_max_amount_liter { get; set; }
        public decimal suggestion_min_amount_quarts { get; set; }
        public decimal suggestion_max_amount_quarts { get; set; }
        public decimal orderd_amount_liter { get; set; }
        public decimal orderd_amount_quarts { get; set; }
        public decimal price { get; set; }
        public decimal total { get; set; }
    }
}
