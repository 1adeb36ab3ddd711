using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace WELTETOR.OBJECT
{
    /// <summary>
    /// Running serial of one transaction type (ID = type code); a code is first_code + year + serial.
    /// </summary>
    public class transaction_serial
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public Int64 ID { get; set; }
        public string first_code { get; set; }
        public Int64 year { get; set; }
        public Int64 serial { get; set; }
    }
}
