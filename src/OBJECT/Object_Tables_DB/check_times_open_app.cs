using System;
using System.ComponentModel.DataAnnotations;

namespace WELTETOR.OBJECT.Object_Tables_DB
{
    /// <summary>
    /// How many times the program has been opened after a login; only the first row is used.
    /// </summary>
    public class check_times_open_app
    {
        [Key]
        public Int64 ID { get; set; }
        public Int64 count { get; set; }
    }
}
