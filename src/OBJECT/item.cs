/*
 * Maps the item table through LINQ to SQL attributes: a code, a description, a type, a category,
 * minimum and maximum order points and two flags, under a database-generated key. The supplier
 * list and unit list are marked NotMapped and have no column attribute, so they are never read
 * from or written to the table and stay null until a caller fills them. An instance displays as
 * its code and description.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq.Mapping;
using System.ComponentModel.DataAnnotations;
using NotMapped = System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute;

namespace WELTETOR.OBJECT
{
    [Table(Name = "item")]
    public class item
    {
        [Column(Name = "ID", IsDbGenerated = true, IsPrimaryKey = true, DbType = "INTEGER")]
        [Key]
        public Int64 ID { get; set; }

        [Column(Name = "description", DbType = "VARCHAR")]
        public string description { get; set; }

        [Column(Name = "code", DbType = "VARCHAR")]
        public string code { get; set; }

        [Column(Name = "type", DbType = "INTEGER")]
        public Int64 type { get; set; }

        [Column(Name = "category_id", DbType = "INTEGER")]
        public Int64 category_id { get; set; }

        /// <summary>
        /// Decimal, so order points can be fractional; nothing here checks that the maximum is at
        /// least the minimum.
        /// </summary>
        [Column(Name = "max_order_point", DbType = "Decimal")]
        public decimal max_order_point { get; set; }

        [Column(Name = "min_order_point", DbType = "Decimal")]
        public decimal min_order_point { get; set; }

        [Column(Name = "date_added", DbType = "VARCHAR")]
        public string date_added { get; set; }

        [Column(Name = "is_active", DbType = "Boolean")]
        public bool is_active { get; set; }

        [Column(Name = "added_by", DbType = "INTEGER")]
        public Int64 added_by { get; set; }

        /// <summary>
        /// A separate flag from is_active, so an item can be active and obsolete at once.
        /// </summary>
        [Column(Name = "obsolete", DbType = "Boolean")]
        public bool obsolete { get; set; }

        /// <summary>
        /// Starts null; not stored in the item table.
        /// </summary>
        [NotMapped]
        public List<Supplier> list { get; set; }

        [NotMapped]
        public List<Unit_Sundry> units { get; set; }

        public override string ToString()
        {
            // Joins code and description with a colon and no spaces: code "A1" with description
            // "Red" gives "A1:Red".
            return code + ":" + description;
        }
    }
    
}
