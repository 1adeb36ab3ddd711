/*
 * Maps the Global_params table, where each row pairs a description with an integer value under a
 * database-generated key; GlobalData.list_params holds a list of them.
 */
using System;
using System.Data.Linq.Mapping;
using System.ComponentModel.DataAnnotations;

namespace WELTETOR.OBJECT
{
    [Table(Name="Global_params")]
    public class Global_params
    {
        [Column(Name = "ID" , DbType="INTEGER" , IsDbGenerated=true , IsPrimaryKey=true)]
        [Key]
        public Int64 ID { get; set; }

        [Column(Name = "description" , DbType = "VARCHAR")]
        public string description { get; set; }

        /// <summary>
        /// Int64, so a parameter value cannot hold fractions or text.
        /// </summary>
        [Column(Name = "value" , DbType = "INTEGER")]
        public Int64 value { get; set; }
    }
}
