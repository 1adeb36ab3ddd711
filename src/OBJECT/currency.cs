/*
 * Maps each row of the currency table to an object through LINQ to SQL column attributes. ToString
 * returns the description, so anything that shows the object as text displays that description.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Windows.Forms;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
namespace WELTETOR.OBJECT
{
    [Table(Name = "currency")]
    public class currency
    {
        /// <summary>
        /// The database assigns this value on insert, so it stays unset on new objects until they
        /// are submitted.
        /// </summary>
        [Column(Name = "ID", IsDbGenerated = true, IsPrimaryKey = true, DbType = "INTEGER")]
        [Key]
        public long ID { get; set; }

        [Column(Name = "description", DbType = "VARCHAR")]
        public string description { get; set; }

        /// <summary>
        /// The date is stored and read as plain text, with no date parsing.
        /// </summary>
        [Column(Name = "date_added", DbType = "VARCHAR")]
        public string date_added { get; set; }

        [Column(Name = "symbol", DbType = "VARCHAR")]
        public string symbol { get; set; }

        [Column(Name = "is_active", DbType = "Boolean")]
        public bool is_active { get; set; }

        [Column(Name = "added_by", DbType = "INTEGER")]
        public long added_by { get; set; }

        /// <summary>
        /// Returns null when no description has been set.
        /// </summary>
        public override string ToString()
        {
            return description;
        }

    }
}
