/*
 * Maps one row of the category table to an object through LINQ to SQL column attributes; the
 * database generates ID on insert, and an instance displays as its description.
 */
using System;
using System.Data.Linq.Mapping;
using System.ComponentModel.DataAnnotations;

namespace WELTETOR.OBJECT
{
    [Table(Name = "category")]
    public class Category
    {
        [Column(Name="ID",DbType="INTEGER", IsDbGenerated = true, IsPrimaryKey = true)]
        [Key]
        public Int64 ID { get; set; }

        [Column(Name="description" ,DbType="VARCHAR")]
        public string description { get; set; }

        [Column(Name = "is_active", DbType = "Boolean")]
        public bool is_active { get; set; }

        [Column(Name="date_added" ,DbType="VARCHAR")]
        public string date_added { get; set; }

        [Column(Name="added_by" ,DbType="INTEGER")]
        public Int64 added_by { get; set; }

        [Column(Name = "type", DbType = "INTEGER")]
        public Int64 type { get; set; }

        public override string ToString()
        {
            // Returns the description alone, so two categories with the same description cannot be
            // told apart by their text, and a null description gives null.
            return description;
        }
    }
}
