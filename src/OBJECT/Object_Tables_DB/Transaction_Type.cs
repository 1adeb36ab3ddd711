/*
 * Lookup entity that pairs a numeric transaction type key with its description.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace WELTETOR.OBJECT.Object_Tables_DB
{
    public class Transaction_Type
    {
        [Key]
        public Int64 ID { get; set; }
        public string description { get; set; }
    }
}
