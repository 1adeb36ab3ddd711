using System;
using System.ComponentModel.DataAnnotations;

namespace WELTETOR.OBJECT
{
    /// <summary>
    /// Purchase order status lookup; item_purchase.status holds its ID.
    /// </summary>
    public class Status
    {
        [Key]
        public Int64 ID { get; set; }
        public string description { get; set; }
    }
}
