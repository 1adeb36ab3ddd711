/*
 * Maps the Company table: a name, contact fields, a currency held as an integer and a signature
 * string, with a database-generated key. GlobalData keeps one shared instance of it in
 * company_data, which starts out as an empty object.
 */
using System;
using System.Data.Linq.Mapping;
using System.ComponentModel.DataAnnotations;

namespace WELTETOR.OBJECT
{
    [Table(Name="Company")]
    public class Company
    {
        [Column(Name = "ID", DbType = "INTEGER" , IsDbGenerated = true , IsPrimaryKey = true)]
        [Key]
        public Int64 ID { get; set; }

        [Column(Name = "name" , DbType = "VARCHAR")]
        public string name { get; set; }

        [Column(Name = "address", DbType = "VARCHAR")]
        public string address { get; set; }

        [Column(Name = "email" , DbType = "VARCHAR")]
        public string email { get; set; }

        [Column(Name = "mobile", DbType = "VARCHAR")]
        public string mobile { get; set; }

        [Column(Name = "phone" , DbType = "VARCHAR")]
        public string phone { get; set; }

        /// <summary>
        /// The currency is stored as a number, not as a symbol or text.
        /// </summary>
        [Column(Name = "currency", DbType = "INTEGER")]
        public Int64 currency { get; set; }

        [Column(Name = "signature", DbType = "VARCHAR")]
        public string signature { get; set; }
    }
}
