/*
 * Maps the access_rights table: each right has a database-generated ID, a description and a string
 * code, and assignments refer to rights by that code.
 */
using System;
using System.Data.Linq.Mapping;
using System.ComponentModel.DataAnnotations;

namespace WELTETOR.OBJECT
{
    [Table(Name = "access_rights")]
    public class access_rights
    {
        [Column(Name = "ID", DbType = "INTEGER", IsDbGenerated = true, IsPrimaryKey = true)]
        [Key]
        public Int64 ID { get; set; }

        [Column(Name = "description", DbType = "VARCHAR")]
        public string description { get; set; }

        [Column(Name = "code", DbType = "VARCHAR")]
        public string code { get; set; }
    }
}
