/*
 * Entity holding a supplier's company, contact, address and tax details, plus numeric terms and
 * type keys. Its ToString override makes any control or string conversion that shows the object
 * display the company name.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace WELTETOR.OBJECT
{
    public class Supplier
    {
        [Key]
        public Int64 ID { get; set; }
        public string company_name { get; set; }
        public string contact_name { get; set; }
        public string contact_number { get; set; }
        public string multiple_phone_number { get; set; }
        public string email_address { get; set; }
        public string fax { get; set; }
        public string website { get; set; }
        public string pobox { get; set; }
        public string zip_code { get; set; }
        public string city { get; set; }
        public string region { get; set; }
        public string country { get; set; }
        public string tax_number { get; set; }
        public string custom_id { get; set; }
        public Int64 terms { get; set; }
        public Int64 type { get; set; }
        public bool is_active { get; set; }
        public string date_added { get; set; }
        public Int64 added_by { get; set; }

        /// <summary>
        /// Returns company_name as stored, so a supplier whose company_name is unset yields null
        /// rather than an empty string.
        /// </summary>
        public override string ToString()
        {
            return company_name;
        }
    }
}
