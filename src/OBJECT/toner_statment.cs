using System;

namespace WELTETOR.OBJECT
{
    /// <summary>
    /// One line of a toner stock statement; date is text (dd/MM/yyyy).
    /// </summary>
    public class toner_statment
    {
        public Int64 ID { get; set; }
        public Int64 toner { get; set; }
        public Int64 transaction_type { get; set; }
        public string transaction_code { get; set; }
        public string date { get; set; }
        public decimal previous_amount_liter { get; set; }
        public decimal current_amount_liter { get; set; }
        public decimal previous_amount_quarts { get; set; }
        public decimal current_amount_quarts { get; set; }
    }
}
