/*
 * Maps a kit and its lines to the Kit and Kit_Details tables. Each Kit_Details row points to its
 * kit through kit_id and names an item, a unit and a decimal quantity. A kit's lines are carried
 * in list_details, which has no column attribute, so LINQ to SQL neither loads nor saves it and
 * the calling code must fill it and store each line itself.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq.Mapping;
using System.ComponentModel.DataAnnotations;

namespace WELTETOR.OBJECT
{
    [Table(Name = "Kit")]
    public class Kit
    {
        [Column(Name = "ID", IsDbGenerated = true, IsPrimaryKey = true, DbType = "INTEGER")]
        [Key]
        public Int64 ID { get; set; }

        [Column(Name = "description", DbType = "VARCHAR")]
        public string description { get; set; }

        [Column(Name = "date_added", DbType = "VARCHAR")]
        public string date_added { get; set; }

        [Column(Name = "is_active", DbType = "Boolean")]
        public bool is_active { get; set; }

        /// <summary>
        /// Null until a caller assigns it; not mapped, as it has no Column attribute.
        /// </summary>
        public List<Kit_Details> list_details { get; set; }

        [Column(Name = "category_id", DbType = "INTEGER")]
        public Int64 category_id { get; set; }

    }

    [Table(Name = "Kit_Details")]
    public class Kit_Details
    {
        [Column(Name = "ID", IsDbGenerated = true, IsPrimaryKey = true, DbType = "INTEGER")]
        [Key]
        public Int64 ID { get; set; }

        /// <summary>
        /// Decimal, so a line can hold a fractional quantity such as 0.5.
        /// </summary>
        [Column(Name = "qty", DbType = "Decimal")]
        public decimal qty { get; set; }

        /// <summary>
        /// Holds the owning kit's ID; nothing here declares the relation.
        /// </summary>
        [Column(Name = "kit_id", DbType = "INTEGER")]
        public Int64 kit_id { get; set; }

        /// <summary>
        /// The unit the quantity is measured in, held by ID next to item_id.
        /// </summary>
        [Column(Name = "item_unit", DbType = "INTEGER")]
        public Int64 item_unit { get; set; }

        [Column(Name = "item_id", DbType = "INTEGER")]
        public Int64 item_id { get; set; }

        [Column(Name = "date_added", DbType = "VARCHAR")]
        public string date_added { get; set; }

        [Column(Name = "is_active", DbType = "Boolean")]
        public bool is_active { get; set; }
    }
}
