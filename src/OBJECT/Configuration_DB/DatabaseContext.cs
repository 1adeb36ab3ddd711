/*
 * Gives Entity Framework 6 access to a single SQLite database file, with one DbSet per table. Each
 * new context builds its own SQLiteConnection from the static location_db path, with foreign-key
 * enforcement switched on. It hands that connection to the base class to own. The model is built
 * without table-name pluralization, so every table is named exactly after its entity class.
 */
using WELTETOR.OBJECT.Object_Tables_DB;
using System.Data.Common;
using System.Data.Entity;
using System.Data.SQLite;

namespace WELTETOR.OBJECT.Configuration_DB
{
    class DatabaseContext : DbContext
    {
        /// <summary>
        /// Passing true as the second base argument makes the context own the connection, so
        /// disposing the context also disposes it. ForeignKeys = true turns on SQLite's
        /// per-connection enforcement of foreign key constraints.
        /// </summary>
        public DatabaseContext() : base(new SQLiteConnection()
        {
            ConnectionString = new SQLiteConnectionStringBuilder()
            {
                DataSource = location_db,
                ForeignKeys = true,

            }.ConnectionString
        }, true)
        { }

        /// <summary>
        /// This is read each time a context is constructed, so assigning it changes the file used
        /// by later contexts but not by existing ones. For example, a source folder of C:\data
        /// gives C:\data\db.db.
        /// </summary>
        public static string location_db = Config.DB_SourceFile + "\\db.db";

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Removing this convention stops EF from expecting plural table names such as Users
            // for the User class.
            modelBuilder.Conventions.Remove<System.Data.Entity.ModelConfiguration.Conventions.PluralizingTableNameConvention>();

            base.OnModelCreating(modelBuilder);
        }

        public DbSet<WELTETOR.OBJECT.Object_Tables_DB.User> Users { get; set; }
        public DbSet<WELTETOR.OBJECT.Kit> Kit { get; set; }
        public DbSet<WELTETOR.OBJECT.Kit_Details> KitDetails { get; set; }
        public DbSet<WELTETOR.OBJECT.Category> Category { get; set; }
        public DbSet<WELTETOR.OBJECT.Supplier> Supplier { get; set; }
        public DbSet<WELTETOR.OBJECT.Unit_Sundry> Unit_Sundry { get; set; }
        public DbSet<WELTETOR.OBJECT.Company> Company { get; set; }
        public DbSet<WELTETOR.OBJECT.Global_params> Global_params { get; set; }
        public DbSet<WELTETOR.OBJECT.Status> Status { get; set; }
        public DbSet<WELTETOR.OBJECT.Toner_basic_unit> Toner_basic_unit { get; set; }
        public DbSet<WELTETOR.OBJECT.job> job { get; set; }
        public DbSet<WELTETOR.OBJECT.job_details> job_detail { get; set; }
        public DbSet<WELTETOR.OBJECT.transaction_serial> transaction_serial { get; set; }
        public DbSet<WELTETOR.OBJECT.Unit_Toner> Unit_Toner { get; set; }
        public DbSet<WELTETOR.OBJECT.Object_Tables_DB.Type_Add_Sundry> Type_Add_Sundry { get; set; }
        public DbSet<WELTETOR.OBJECT.Object_Tables_DB.Add_Sundries_To_Job> Add_Sundries_To_Job { get; set; }
        public DbSet<WELTETOR.OBJECT.Object_Tables_DB.Transaction_Type> Transaction_Type { get; set; }
        public DbSet<WELTETOR.OBJECT.currency> Currency { get; set; }
        public DbSet<WELTETOR.OBJECT.customer> Customer { get; set; }
        public DbSet<WELTETOR.OBJECT.Level> Level { get; set; }
        public DbSet<WELTETOR.OBJECT.access_rights> access_rights { get; set; }
        public DbSet<WELTETOR.OBJECT.access_rights_assignment> access_rights_assignment { get; set; }
        public DbSet<WELTETOR.OBJECT.item> item { get; set; }
        public DbSet<WELTETOR.OBJECT.transaction_stock_details> transaction_stock_details { get; set; }
        public DbSet<WELTETOR.OBJECT.item_stock_history> item_stock_history { get; set; }
        public DbSet<WELTETOR.OBJECT.item_purchase> item_purchase { get; set; }
        public DbSet<WELTETOR.OBJECT.item_purchase_details> item_purchase_details { get; set; }
        public DbSet<WELTETOR.OBJECT.item_current_stock> item_current_stock { get; set; }
        
        public DbSet<WELTETOR.OBJECT.pricelist_item> pricelist_item { get; set; }
        public DbSet<WELTETOR.OBJECT.pricelist_item_details> pricelist_item_details { get; set; }
        public DbSet<WELTETOR.OBJECT.transaction_item_stock_header> transaction_item_stock_header { get; set; }

        /// <summary>
        /// The table name comes from the class name (languages), not from this property's name.
        /// </summary>
        public DbSet<WELTETOR.OBJECT.Object_Tables_DB.languages> language { get; set; }

        /// <summary>
        /// This maps to a table named check_times_open_app, not check_count_open_app.
        /// </summary>
        public DbSet<WELTETOR.OBJECT.Object_Tables_DB.check_times_open_app> check_count_open_app { get; set; }
    }
}
