/*
 * Entity row that records an item's stock in all three measures both before and after one change,
 * together with who recorded it.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace WELTETOR.OBJECT
{
    /// <summary>
    /// Stock of an item before and after one transaction line (related_transaction).
    /// </summary>
    public class item_stock_history
    {
        [Key]
        public Int64 ID { get; set; }
        public Int64 item_id { get; set; }
        public Int64 item_type { get; set; }
        public Int64 related_transaction { get; set; }
        /// <summary>
        /// Change is current minus previous in each measure: 10 liters before and 7.5 after records
        /// a movement of -2.5 liters.
        /// </summary>
        public decimal previous_amount_in_liter { get; set; }
        public decimal previous_amount_in_quarts { get; set; }
        public decimal previous_amount_in_piece { get; set; }
        public decimal current_amount_in_liter { get; set; }
        public decimal current_amount_in_quarts { get; set; }
        public decimal current_amount_in_piece { get; set; }
        public long date_added { get; set; }
        public Int64 added_by { get; set; }
    }
}
