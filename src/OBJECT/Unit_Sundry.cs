/*
 * Entity for one unit of measure of a sundry: how many pieces it holds and whether it is the base
 * unit.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace WELTETOR.OBJECT
{
    public class Unit_Sundry
    {
        [Key]
        public Int64 ID { get; set; }
        public Int64 sundry_id { get; set; }
        public string description { get; set; }
        public decimal amount_in_piece { get; set; }
        /// <summary>
        /// This is a plain flag: nothing here stops several units of one sundry_id from being
        /// marked as base.
        /// </summary>
        public bool base_uom { get; set; }
        public bool is_active { get; set; }
        public Int64 added_by { get; set; }
        public string date_added { get; set; }
    }
}
