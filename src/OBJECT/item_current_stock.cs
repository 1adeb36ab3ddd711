/*
 * Entity for the running stock of one item, with extra display fields that calling code fills in
 * after loading.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace WELTETOR.OBJECT
{
    /// <summary>
    /// Current stock of one item in liters, quarts (toner) or pieces (sundry).
    /// </summary>
    public class item_current_stock
    {
        [Key]
        public Int64 ID { get; set; }
        public Int64 item_id { get; set; }
        /// <summary>
        /// Selects which of the three amount columns is meaningful for item_id.
        /// </summary>
        public Int64 item_type { get; set; }
        public decimal amount_in_liter { get; set; }
        public decimal amount_in_quarts { get; set; }
        public decimal amount_in_piece { get; set; }

        /// <summary>
        /// NotMapped properties are neither saved nor loaded, so on rows read from the database
        /// they stay null or zero until code sets them.
        /// </summary>
        [NotMapped]
        public string code { get; set; }
        [NotMapped]
        public string base_unit { get; set; }
        [NotMapped]
        public decimal min_order_point { get; set; }
        [NotMapped]
        public decimal max_order_point { get; set; }
    }
}
