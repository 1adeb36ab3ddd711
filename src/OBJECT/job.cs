/*
 * Maps a job and its detail lines to the job table, along with fields that are never stored and
 * are only used to carry values. The job's ID is not generated by the database, so the code that
 * creates a job must assign ID itself. Fields marked NotMapped, such as details, amount,
 * cost_text, sundries and date_show, are never read from or written to the table and start as null
 * or 0. Job_Details is a separate unmapped pair of one job and a list of its lines.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq.Mapping;
using System.ComponentModel.DataAnnotations;
using NotMapped = System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute;
using DatabaseGenerated = System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute;
using DatabaseGeneratedOption = System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption;

namespace WELTETOR.OBJECT
{
    [Table(Name = "job")]
    class job
    {
        /// <summary>
        /// Not generated by the database; the code that creates a job must supply the ID.
        /// </summary>
        [Column(Name = "ID", DbType = "INTEGER")]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public Int64 ID { get; set; }

        [Column(Name = "job_id", DbType = "INTEGER")]
        public Int64 job_id { get; set; }

        [Column(Name = "job_number", DbType = "VARCHAR")]
        public string job_number { get; set; }

        /// <summary>
        /// The date is held as a long number, while time and date_added are text.
        /// </summary>
        [Column(Name = "date", DbType = "INTEGRE")]
        public long date { get; set; }

        [Column(Name = "time", DbType = "VARCHAR")]
        public string time                       { get; set; }

        [Column(Name = "date_added", DbType = "VARCHAR")]
        public string date_added                 { get; set; }

        [Column(Name = "auto", DbType = "BOOLEAN")]
        public bool auto                         { get; set; }

        /// <summary>
        /// Starts null; the lines must be loaded and saved apart from the job.
        /// </summary>
        [NotMapped]
        public List<job_details> details { get; set; }


        [Column(Name = "added_by", DbType = "INTEGER")]
        public Int64 added_by                    { get; set; }

        /// <summary>
        /// Links the job to a transaction by ID; 0 when it is not set.
        /// </summary>
        [Column(Name = "transaction_id", DbType = "INTEGER")]
        public Int64 transaction_id              { get; set; }

        /// <summary>
        /// source_path and dist_path are stored as plain text paths with no checks.
        /// </summary>
        [Column(Name = "source_path", DbType = "VARCHAR")]
        public string source_path                { get; set; }

        [Column(Name = "dist_path", DbType = "VARCHAR")]
        public string dist_path                  { get; set; }
        /// <summary>
        /// Holds a customer's ID; no relation is declared here.
        /// </summary>
        [Column(Name = "customer_id", DbType = "INTEGER")]
        public Int64 customer_id                { get; set; }

        [Column(Name = "is_active", DbType = "BOOLEAN")]
        public bool is_active                    { get; set; }

        /// <summary>
        /// The sum of the lines' costs, set when the job is imported; null when no line has a price.
        /// </summary>
        [Column(Name = "cost", DbType = "REAL")]
        public Nullable<decimal> cost { get; set; }

        [Column(Name = "code", DbType = "VARCHAR")]
        public string code { get; set; }

        [Column(Name = "make", DbType = "VARCHAR")]
        public string make { get; set; }

        [Column(Name = "paintline", DbType = "VARCHAR")]
        public string paintline { get; set; }

        [Column(Name = "license_plate", DbType = "VARCHAR")]
        public string license_plate { get; set; }

        /// <summary>
        /// Not mapped; the liters of all the job's lines.
        /// </summary>
        [NotMapped]
        public decimal amount { get; set; }

        /// <summary>
        /// Not mapped; cost with the company's currency symbol.
        /// </summary>
        [NotMapped]
        public string cost_text { get; set; }

        /// <summary>
        /// Not stored in the job table; null until a caller fills it.
        /// </summary>
        [NotMapped]
        public List<WELTETOR.OBJECT.Object_Tables_DB.Add_Sundries_To_Job> sundries { get; set; }
        
        /// <summary>
        /// Nullable and not mapped, so it is empty unless the caller sets it.
        /// </summary>
        [NotMapped]
        public Nullable<DateTime> date_show { get; set; }
    }

    /// <summary>
    /// Unmapped pair of one job and a list of its lines; it differs from job_details only in letter
    /// case, which C# treats as a different name.
    /// </summary>
    class Job_Details
    {
        public job job { get; set; }

        public List<job_details> details { get; set; }
    }
}
