/*
 * Maps the access_rights_assignment table, where each row links a level to a right through
 * access_rights_code, a string that matches access_rights.code and not its ID.
 * GlobalData.list_access_right holds a list of these rows.
 */
using System;
using System.Data.Linq.Mapping;
using System.ComponentModel.DataAnnotations;

namespace WELTETOR.OBJECT
{
    [Table(Name = "access_rights_assignment")]
    public class access_rights_assignment
    {
        [Column(Name = "ID", DbType = "INTEGER", IsDbGenerated = true, IsPrimaryKey = true)]
        [Key]
        public Int64 ID { get; set; }

        /// <summary>
        /// An integer level stored with the assignment; its meaning is not set by this class.
        /// </summary>
        [Column(Name = "level", DbType = "INTEGER")]
        public Int64 level { get; set; }

        [Column(Name = "is_active", DbType = "BOOLEAN")]
        public bool is_active { get; set; }

        [Column(Name = "date_added", DbType = "VARCHAR")]
        public string date_added { get; set; }

        [Column(Name = "added_by", DbType = "INTEGER")]
        public Int64 added_by { get; set; }

        /// <summary>
        /// Matched by string code, so a right renamed in its code column no longer matches here.
        /// </summary>
        [Column(Name = "access_rights_code", DbType = "VARCHAR")]
        public string access_rights_code { get; set; }
    }
}
