using System;

namespace WELTETOR.OBJECT
{
    /// <summary>
    /// One line of a sundry stock statement; date is text (dd/MM/yyyy).
    /// </summary>
    public class sundry_statment
    {
        public Int64 ID { get; set; }
        public Int64 sundry { get; set; }
        public Int64 transaction_type { get; set; }
        public string transaction_code { get; set; }
        public string date { get; set; }
        public decimal previous_amount { get; set; }
        public decimal current_amount { get; set; }
    }
}
