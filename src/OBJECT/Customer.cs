/*
 * Maps one row of the customer table through LINQ to SQL attributes, holding contact and address
 * details, vehicle details and insurance details in one flat record. Every column except ID,
 * added_by, related_id and is_active is stored as VARCHAR, including the date and year, so no
 * format or range is checked here. The database generates the key, and an instance displays as its
 * contact name and company name.
 */
using System;
using System.Data.Linq.Mapping;
using System.ComponentModel.DataAnnotations;

namespace WELTETOR.OBJECT
{
    [Table(Name = "customer")]
    public class customer
    {
        /// <summary>
        /// Generated by the database on insert; a new object keeps 0 until it is saved.
        /// </summary>
        [Column(Name = "ID" , IsDbGenerated=true , IsPrimaryKey=true , DbType="INTEGER")]
        [Key]
        public Int64 ID { get; set; }

        [Column(Name = "contact_name", DbType = "VARCHAR")]
        public string contact_name { get; set; }

        [Column(Name = "company_name", DbType = "VARCHAR")]
        public string company_name { get; set; }

        [Column(Name = "manager" , DbType="VARCHAR")]
        public string manager { get; set; }

        [Column(Name = "owner", DbType = "VARCHAR")]
        public string owner { get; set; }

        [Column(Name = "address1", DbType = "VARCHAR")]
        public string address1 { get; set; }

        [Column(Name = "address2", DbType = "VARCHAR")]
        public string address2 { get; set; }

        [Column(Name = "state", DbType = "VARCHAR")]
        public string state { get; set; }

        [Column(Name = "city" , DbType="VARCHAR")]
        public string city { get; set; }

        [Column(Name = "zip_code", DbType = "VARCHAR")]
        public string zip_code { get; set; }

        [Column(Name = "fax", DbType = "VARCHAR")]
        public string fax { get; set; }

        [Column(Name = "website", DbType = "VARCHAR")]
        public string website { get; set; }

        [Column(Name = "email_address", DbType = "VARCHAR")]
        public string email_address { get; set; }

        /// <summary>
        /// All phone numbers share this one text column, so any split into numbers is up to the
        /// code that reads it.
        /// </summary>
        [Column(Name = "multiple_phone_number", DbType = "VARCHAR")]
        public string multiple_phone_number { get; set; }

        /// <summary>
        /// Stored as text, so ordering or comparing by this value works on strings, not on dates.
        /// </summary>
        [Column(Name = "date_added", DbType = "VARCHAR")]
        public string date_added { get; set; }

        [Column(Name = "is_active", DbType = "BOOLEAN")]
        public bool is_active { get; set; }

        [Column(Name = "added_by", DbType = "INTEGER")]
        public Int64 added_by { get; set; }

        /// <summary>
        /// An integer with no relation declared in this class; 0 when it is not set.
        /// </summary>
        [Column(Name = "related_id", DbType = "INTEGER")]
        public Int64 related_id { get; set; }

        [Column(Name = "pobox", DbType = "VARCHAR")]
        public string pobox { get; set; }

        [Column(Name = "country", DbType = "VARCHAR")]
        public string country { get; set; }

        [Column(Name = "car_manufacturer" , DbType="VARCHAR")]
        public string car_manufacturer { get; set; }

        [Column(Name = "car_model", DbType = "VARCHAR")]
        public string car_model { get; set; }

        [Column(Name = "license_plate", DbType = "VARCHAR")]
        public string license_plate { get; set; }

        /// <summary>
        /// Kept as text, so a value such as "20XX" is accepted without checks.
        /// </summary>
        [Column(Name = "year", DbType = "VARCHAR")]
        public string year { get; set; }

        [Column(Name = "vin_number" , DbType="VARCHAR")]
        public string vin_number { get; set; }

        [Column(Name = "policy_number", DbType = "VARCHAR")]
        public string policy_number { get; set; }

        [Column(Name = "custom_identifier" , DbType="VARCHAR")]
        public string custom_identifier { get; set; }

        [Column(Name = "insurance_name", DbType = "VARCHAR")]
        public string insurance_name { get; set; }

        [Column(Name = "insurance_address", DbType = "VARCHAR")]
        public string insurance_address { get; set; }

        [Column(Name = "insurance_contact_name", DbType = "VARCHAR")]
        public string insurance_contact_name { get; set; }

        [Column(Name = "insurance_contact_number" , DbType="VARCHAR")]
        public string insurance_contact_number { get; set; }

        public override string ToString()
        {
            // String concatenation turns a null part into an empty string, so contact "Front desk"
            // with no company gives "Front desk : ".
            return contact_name + " : " + company_name;
        }
    }
}
