/*
 * Plain holder with no key attribute, pairing an item code with a price and a remaining liter
 * amount.
 */
using System;

namespace WELTETOR.OBJECT
{
    public class price_list_export_code_qty_price
    {
        public string code { get; set; }
        public decimal price { get; set; }
        public decimal remain_liter { get; set; }
    }
}
