/*
 * Configures Entity Framework migrations for DatabaseContext so that schema changes need explicit
 * migration classes kept under Migrations.
 */
using System.Data.Entity.Migrations;

namespace WELTETOR.OBJECT.Configuration_DB
{
    internal class DatabaseConfiguration : DbMigrationsConfiguration<DatabaseContext>
    {
        public DatabaseConfiguration()
        {
            AutomaticMigrationsEnabled = false;
            MigrationsDirectory = "Migrations";
        }
    }
}
