/*
 * Maps a price list header, pricelist_item, and its lines, pricelist_item_details, to two tables
 * with database-generated keys. Each line points back to its header through pricelist_item_id and
 * prices one item in one unit. The header's list of lines has no column attribute, so LINQ to SQL
 * never loads or saves it, and each line must be stored on its own after the header's ID is known.
 * The lines' constructor sets date_added to an empty string rather than null.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq.Mapping;
using System.ComponentModel.DataAnnotations;

namespace WELTETOR.OBJECT
{
    [Table(Name = "pricelist_item")]
    public class pricelist_item
    {
        [Column(Name = "ID", DbType = "INTEGER", IsDbGenerated = true, IsPrimaryKey = true)]
        [Key]
        public Int64 ID { get; set; }

        [Column(Name = "supplier_id", DbType = "INTEGER")]
        public Int64 supplier_id { get; set; }
        
        /// <summary>
        /// The date is held as text, separate from date_added.
        /// </summary>
        [Column(Name = "date", DbType = "VARCHAR")]
        public string date { get; set; }

        [Column(Name = "date_added", DbType = "VARCHAR")]
        public string date_added { get; set; }

        [Column(Name = "is_active", DbType = "BOOLEAN")]
        public bool is_active { get; set; }

        [Column(Name = "added_by", DbType = "INTEGER")]
        public Int64 added_by { get; set; }

        [Column(Name = "type", DbType = "INTEGER")]
        public Int64 type { get; set; }

        /// <summary>
        /// Not mapped and null until a caller assigns it.
        /// </summary>
        public List<pricelist_item_details> list { get; set; }

    }

    [Table(Name = "pricelist_item_details")]
    public class pricelist_item_details
    {
        [Column(Name = "ID", DbType = "INTEGER", IsDbGenerated = true, IsPrimaryKey = true)]
        [Key]
        public Int64 ID { get; set; }

        [Column(Name = "item_id", DbType = "INTEGER")]
        public Int64 item_id { get; set; }

        /// <summary>
        /// item_id and unit_id together name what the price is for; item_code is stored beside them
        /// as text.
        /// </summary>
        [Column(Name = "unit_id", DbType = "INTEGER")]
        public Int64 unit_id { get; set; }

        [Column(Name = "item_code", DbType = "VARCHAR")]
        public string item_code { get; set; }

        [Column(Name = "type", DbType = "INTEGER")]
        public Int64 type { get; set; }

        [Column(Name = "added_by", DbType = "INTEGER")]
        public Int64 added_by { get; set; }

        [Column(Name = "date_added", DbType = "VARCHAR")]
        public string date_added { get; set; }

        /// <summary>
        /// Decimal price; the constructor leaves it at 0.
        /// </summary>
        [Column(Name = "price", DbType = "DECIMAL")]
        public decimal price { get; set; }

        /// <summary>
        /// Holds the header's ID, which exists only after the header is saved.
        /// </summary>
        [Column(Name = "pricelist_item_id", DbType = "INTEGER")]
        public Int64 pricelist_item_id { get; set; }

        [Column(Name = "is_active", DbType = "Boolean")]
        public bool is_active { get; set; }

        /// <summary>
        /// Sets ID, item_id, added_by and unit_id to 0, the values they already default to, and
        /// sets date_added to "" so it is not null; type, price and is_active keep their defaults
        /// of 0, 0 and false.
        /// </summary>
        public pricelist_item_details()
        {
            this.ID = 0;
            this.item_id = 0;
            this.added_by = 0;
            this.date_added = "";
            this.unit_id = 0;
        }
    }

}
