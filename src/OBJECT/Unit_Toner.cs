using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace WELTETOR.OBJECT
{
    public class Unit_Toner
    {
        [Key]
        public Int64 ID { get; set; }
        public string description { get; set; }
        public string code { get; set; }
        public decimal amount_in_liter { get; set; }
        public decimal amount_in_quarts { get; set; }
        public bool base_uom { get; set; }
        public bool is_active { get; set; }
        public Int64 added_by { get; set; }
        public string date_added { get; set; }

        public override string ToString()
        {
            return description;
        }
    }
}
