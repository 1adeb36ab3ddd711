using System;
using System.ComponentModel.DataAnnotations;

namespace WELTETOR.OBJECT.Object_Tables_DB
{
    /// <summary>
    /// What is booked to a job: 1 a single sundry in a unit, 2 a kit.
    /// </summary>
    public class Type_Add_Sundry
    {
        [Key]
        public Int64 ID { get; set; }
        public string description { get; set; }
    }
}
