using System;
using System.ComponentModel.DataAnnotations;

namespace WELTETOR.OBJECT
{
    /// <summary>
    /// Conversion between the basic toner units (1 liter, 2 quarts): to = from * formula.
    /// </summary>
    public class Toner_basic_unit
    {
        [Key]
        public Int64 ID { get; set; }
        public Int64 frm_unit { get; set; }
        public Int64 to_unit { get; set; }
        public decimal formula { get; set; }
    }
}
