/*
 * Entity pair for stock movements: a header with type, code, supplier and status, and detail lines
 * that point back to it through transaction_id. Both tables use caller-assigned IDs, so code that
 * creates a movement must choose the header ID, stamp it on each line, and then insert both. The
 * header's list and date_show exist only in memory.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace WELTETOR.OBJECT
{
    /// <summary>
    /// Header of a stock movement; the caller assigns the ID before its lines are linked to it.
    /// </summary>
    public class transaction_item_stock_header
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public Int64 ID { get; set; }
        public Int64 transaction_type { get; set; }
        public string transaction_code { get; set; }
        public long date { get; set; }
        public string date_added { get; set; }
        public Int64 supplier_id { get; set; }
        public Int64 related_transaction { get; set; }
        public Int64 status { get; set; }
        public string reason { get; set; }
        public Int64 type { get; set; }
        public bool is_active { get; set; }
        public Int64 added_by { get; set; }

        /// <summary>
        /// Not loaded or saved by Entity Framework; lines must be fetched by transaction_id and
        /// assigned here.
        /// </summary>
        [NotMapped]
        public List<transaction_stock_details> list { get; set; }

        [NotMapped]
        public Nullable<DateTime> date_show { get; set; }
    }

    public class transaction_stock_details
    {
        /// <summary>
        /// Caller-assigned like the header's key, so line IDs must be unique across all lines, not
        /// just within one header.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public Int64 ID { get; set; }
        /// <summary>
        /// Must equal the header's ID; no navigation property or foreign-key attribute enforces
        /// this.
        /// </summary>
        public Int64 transaction_id { get; set; }
        public Int64 item_id { get; set; }
        public Int64 item_unit { get; set; }
        public Int64 type { get; set; }
        public decimal qty { get; set; }
        public Int64 related_transaction_body { get; set; }
        /// <summary>
        /// Stored flags only; nothing in this class sets or checks stock_processed or is_deleted.
        /// </summary>
        public bool stock_processed { get; set; }
        public bool is_deleted { get; set; }
        public long date_added { get; set; }
        public Int64 added_by { get; set; }
    }
}
