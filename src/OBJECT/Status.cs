using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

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
