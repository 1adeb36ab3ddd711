/*
 * Entity pair for purchase orders: a header with supplier, status, dates and total, and detail
 * lines that point back to it through item_purchase_id. The header's list and the *_show dates are
 * NotMapped and exist only in memory. Dates are stored as long values, while the *_show properties
 * hold DateTime for display, and calling code does the conversion between them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace WELTETOR.OBJECT
{
    /// <summary>
    /// Purchase order header; status is a Status ID.
    /// </summary>
    public class item_purchase
    {
        [Key]
        public Int64 ID { get; set; }
        public Int64 supplier_id { get; set; }
        public Int64 type { get; set; }
        public Int64 status { get; set; }
        public long date { get; set; }
        /// <summary>
        /// Both dates are nullable, so an order can be saved before either is known; date itself is
        /// always required.
        /// </summary>
        public Nullable<long> expected_delivery { get; set; }
        public Nullable<long> delivery_date { get; set; }
        public decimal total { get; set; }
        public string note { get; set; }
        public string date_added { get; set; }
        public bool is_active { get; set; }
        public Int64 added_by { get; set; }

        /// <summary>
        /// Not loaded by Entity Framework: details must be queried by item_purchase_id and assigned
        /// here, and adding to this list does not save them.
        /// </summary>
        [NotMapped]
        public List<item_purchase_details> list { get; set; }
        [NotMapped]
        public Nullable<DateTime> date_show { get; set; }
        [NotMapped]
        public Nullable<DateTime> delivery_date_show { get; set; }
        [NotMapped]
        public Nullable<DateTime> expected_delivery_date_show { get; set; }
    }

    public class item_purchase_details
    {
        [Key]
        public Int64 ID { get; set; }
        /// <summary>
        /// Holds the header's ID by hand, since no navigation property or foreign-key attribute
        /// links the two classes.
        /// </summary>
        public Int64 item_purchase_id { get; set; }
        public Int64 item_id { get; set; }
        public string item_code { get; set; }
        public Int64 unit_id { get; set; }
        public Int64 type { get; set; }
        public Int64 status { get; set; }
        /// <summary>
        /// Quantities, price and total are independent columns; nothing here ties remaining_qty to
        /// initial_qty or total to price times quantity.
        /// </summary>
        public decimal initial_qty { get; set; }
        public decimal remaining_qty { get; set; }
        public decimal price { get; set; }
        public decimal total { get; set; }
        public Nullable<long> delivery_date { get; set; }
        /// <summary>
        /// Stored as a long here, unlike the header's string date_added.
        /// </summary>
        public long date_added { get; set; }
        public bool is_active { get; set; }
        public Int64 added_by { get; set; }

        [NotMapped]
        public string description_unit { get; set; }
    }
}
