/*
 * Adds a cost column to main.job on upgrade and drops it, with any stored values, on rollback.
 */
using System;
using System.Data.Entity.Migrations;

namespace WELTETOR.OBJECT.Configuration_DB.Migrations
{
    public class AddCostColumnToJobTable : DbMigration
    {
        public override void Up()
        {
            // No nullable argument is given, so the column allows null and existing job rows start
            // without a cost.
            AddColumn("main.job", "cost", c => c.Decimal());
        }

        public override void Down()
        {
            DropColumn("main.job", "cost");
        }
    }
}
