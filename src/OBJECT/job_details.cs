/*
 * Maps one detail line of a job to the job_details table: a code, an amount in liters and in
 * quarts, the mixer name and make, and optional cost and density. The line's ID is not generated
 * by the database, so the code that creates a line must set it. Both amounts are stored, and
 * nothing here keeps them consistent with each other. code_toner and cost_text are not mapped and
 * start null.
 */
using System;
using System.Data.Linq.Mapping;
using System.ComponentModel.DataAnnotations;
using NotMapped = System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute;
using DatabaseGenerated = System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute;
using DatabaseGeneratedOption = System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption;

namespace WELTETOR.OBJECT
{
    [Table(Name = "job_details")]
    class job_details
    {
        [Column(Name = "code", DbType = "VARCHAR")]
        public string code                 { get; set; }

        /// <summary>
        /// Liters and quarts are separate stored columns; changing one does not update the other.
        /// </summary>
        [Column(Name = "amount_in_liter", DbType = "DECIMAL")]
        public decimal amount_in_liter     { get; set; }

        [Column(Name = "amount_in_quarts", DbType = "DECIMAL")]
        public decimal amount_in_quarts    { get; set; }

        [Column(Name = "date_added", DbType = "VARCHAR")]
        public string date_added           { get; set; }

        /// <summary>
        /// Ties the line to a job; no relation is declared here.
        /// </summary>
        [Column(Name = "job_id", DbType = "INTEGER")]
        public Int64 job_id                { get; set; }

        [Column(Name = "make", DbType = "VARCHAR")]
        public string make                 { get; set; }

        [Column(Name = "mixername", DbType = "VARCHAR")]
        public string mixername            { get; set; }

        /// <summary>
        /// Not generated by the database; the code that creates a line must supply the ID.
        /// </summary>
        [Column(Name = "ID", DbType = "INTEGER")]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public Int64 ID                    { get; set; }

        /// <summary>
        /// Links the line to a transaction detail row by ID; 0 when it is not set.
        /// </summary>
        [Column(Name = "transaction_details_id", DbType = "INTEGER")]
        public Int64 transaction_details_id { get; set; }

        /// <summary>
        /// Not stored; null unless a caller sets it.
        /// </summary>
        [NotMapped]
        public string code_toner            { get; set; }

        [Column(Name = "is_active", DbType = "BOOLEAN")]
        public bool is_active { get; set; }

        /// <summary>
        /// The line's liters at the toner's price per liter when it was imported.
        /// </summary>
        [Column(Name = "cost", DbType = "REAL")]
        public Nullable<decimal> cost { get; set; }

        /// <summary>
        /// Nullable, so a line can have no density.
        /// </summary>
        [Column(Name = "density", DbType = "REAL")]
        public Nullable<decimal> density { get; set; }

        [NotMapped]
        public string cost_text { get; set; }
    }
}
