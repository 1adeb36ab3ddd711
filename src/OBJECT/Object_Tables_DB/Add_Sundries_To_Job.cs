/*
 * Entity Framework row recording one item booked against a job, identified by both job_id and
 * job_number, with its quantity, unit and a link to a transaction line. It carries data only.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace WELTETOR.OBJECT.Object_Tables_DB
{
    /// <summary>
    /// A sundry (Type_Add_Sundry 1) or kit (2) booked to a job; the caller assigns the ID.
    /// </summary>
    public class Add_Sundries_To_Job
    {
        /// <summary>
        /// The database does not generate this key, so a row left at the default 0 is inserted with
        /// key 0, and a repeated ID fails on insert.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public Int64 ID { get; set; }
        public Int64 job_id { get; set; }
        public string job_number { get; set; }
        public Int64 Type_Add_Sundry { get; set; }
        /// <summary>
        /// Whether this holds a sundry ID or a kit ID depends on Type_Add_Sundry.
        /// </summary>
        public Int64 sundry_kit_ID { get; set; }
        public Int64 unit_id { get; set; }
        public decimal qty { get; set; }
        public Int64 related_trasnaction_body { get; set; }
        public long date { get; set; }
        public string date_added { get; set; }
        public bool is_active { get; set; }
        public Int64 added_by { get; set; }
    }
}
