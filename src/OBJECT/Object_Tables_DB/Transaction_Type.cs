using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace WELTETOR.OBJECT.Object_Tables_DB
{
    public class Transaction_Type
    {
        [Key]
        public Int64 ID { get; set; }
        public string description { get; set; }
    }
}
