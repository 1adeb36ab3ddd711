/*
 * Entity for an application user: login fields, contact details, a numeric role and separate
 * active and deleted flags. It has no behaviour of its own.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace WELTETOR.OBJECT.Object_Tables_DB
{
    public class User
    {
        [Key]
        public Int64 ID { get; set; }
        public string user_code { get; set; }
        public string user_name { get; set; }
        public string password { get; set; }
        public string country { get; set; }
        public string region { get; set; }
        public string phone { get; set; }
        public string mobile { get; set; }
        public string email_address { get; set; }
        public string address { get; set; }
        public string date_added { get; set; }
        public Int64 role { get; set; }
        /// <summary>
        /// is_active and is_deleted are independent columns, so a row can be inactive without being
        /// deleted, and queries must test the flag they mean.
        /// </summary>
        public bool is_active { get; set; }
        public bool is_deleted { get; set; }
    }
}
