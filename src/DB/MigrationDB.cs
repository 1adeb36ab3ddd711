/*
 * Brings an existing SQLite database up to the current schema by adding the columns that older
 * files lack and seeding one global_params row. UpdateDB opens the single static connection
 * through Connect, asks CheckCoumnIfExistInTable about each column before issuing an ALTER TABLE,
 * and then closes it through Disconnect. The check helper uses that same shared connection, so it
 * works only between Connect and Disconnect. Each step is guarded by a presence check, so running
 * the migration again leaves an up-to-date database unchanged.
 */
using WELTETOR.OBJECT;
using System;
using System.Data.SQLite;
using System.Linq;

namespace WELTETOR.DB
{
  internal class MigrationDB
  {
    /// <summary>
    /// Shared by every method here. Connect replaces it with a new connection on each call, and
    /// Disconnect throws if Connect has never run, because the field is then still null.
    /// </summary>
    private static SQLiteConnection sqLiteConnection;
    /// <summary>
    /// The database file is always db.db inside Config.DB_SourceFile; it is not encrypted.
    /// </summary>
    private static String ConnectionString = "Data Source="+ Config.DB_SourceFile + "\\db.db;Version=3;";


    public static void Connect()
    {
      // Create a new database connection:
      sqLiteConnection = new SQLiteConnection(ConnectionString);
      // Open the connection:
      sqLiteConnection.Open();
    }
    public static void Disconnect()
    {
      sqLiteConnection.Close();
    }
    public static bool CheckCoumnIfExistInTable(string tableName, string ColumnName)
    {
      bool columnExist = false;
      var sql = "PRAGMA table_info(\"" + (tableName ?? "").Replace("\"", "\"\"") + "\")";
      using (SQLiteCommand cmd = new SQLiteCommand(sql, sqLiteConnection))
      {
        using (SQLiteDataReader reader = cmd.ExecuteReader())
        {
          while (reader.Read())
          {
            // Matches ignoring case, as SQLite identifiers are case-insensitive, so a column named
            // Cost counts as cost.
            if (reader["name"].ToString().Equals(ColumnName, StringComparison.OrdinalIgnoreCase))
             {
              columnExist = true;
              break;
            }
          }
        }
      }
      return columnExist;
    }
    public static void UpdateDB()
    {

      Connect();

      // Without this guard, ALTER TABLE ADD COLUMN fails on a column that already exists. Nullable
      // columns added this way leave existing rows holding NULL.
      if (!CheckCoumnIfExistInTable("job", "cost"))
      {
        using (var updateCmd = sqLiteConnection.CreateCommand())
        {
          updateCmd.CommandText = "ALTER TABLE job ADD COLUMN cost REAL NULL";
          updateCmd.ExecuteNonQuery();
        }
      }
      if (!CheckCoumnIfExistInTable("job", "code"))
      {
        using (var updateCmd = sqLiteConnection.CreateCommand())
        {
          updateCmd.CommandText = "ALTER TABLE job ADD COLUMN code VARCHAR(10) NULL";
          updateCmd.ExecuteNonQuery();
        }
      }
      if (!CheckCoumnIfExistInTable("job", "make"))
      {
        using (var updateCmd = sqLiteConnection.CreateCommand())
        {
          updateCmd.CommandText = "ALTER TABLE job ADD COLUMN make VARCHAR(20) NULL";
          updateCmd.ExecuteNonQuery();
        }
      }
      if (!CheckCoumnIfExistInTable("job", "paintline"))
      {
        using (var updateCmd = sqLiteConnection.CreateCommand())
        {
          updateCmd.CommandText = "ALTER TABLE job ADD COLUMN paintline VARCHAR(10) NULL";
          updateCmd.ExecuteNonQuery();
        }
      }
      if (!CheckCoumnIfExistInTable("job", "license_plate"))
      {
        using (var updateCmd = sqLiteConnection.CreateCommand())
        {
          updateCmd.CommandText = "ALTER TABLE job ADD COLUMN license_plate VARCHAR(30) NULL";
          updateCmd.ExecuteNonQuery();
        }
      }

      if (!CheckCoumnIfExistInTable("job_details", "cost"))
      {
        using (var updateCmd = sqLiteConnection.CreateCommand())
        {
          updateCmd.CommandText = "ALTER TABLE job_details ADD COLUMN cost REAL NULL";
          updateCmd.ExecuteNonQuery();
        }
      }      
      if (!CheckCoumnIfExistInTable("job_details", "density"))
      {
        using (var updateCmd = sqLiteConnection.CreateCommand())
        {
          updateCmd.CommandText = "ALTER TABLE job_details ADD COLUMN density REAL NULL";
          updateCmd.ExecuteNonQuery();
        }
      }

      if (!CheckCoumnIfExistInTable("unit_sundry", "barcode"))
      {
        using (var updateCmd = sqLiteConnection.CreateCommand())
        {
          updateCmd.CommandText = "ALTER TABLE unit_sundry ADD COLUMN barcode VARCHAR(15) NULL";
          updateCmd.ExecuteNonQuery();
        }
      }

      if (!CheckCoumnIfExistInTable("item_purchase_details", "barcode"))
      {
        using (var updateCmd = sqLiteConnection.CreateCommand())
        {
          // Unlike the nullable columns above, these barcode columns fill existing rows with 0
          // through the DEFAULT clause.
          updateCmd.CommandText = "ALTER TABLE item_purchase_details ADD COLUMN barcode INTEGER DEFAULT 0";
          updateCmd.ExecuteNonQuery();
        }
      }
      if (!CheckCoumnIfExistInTable("pricelist_item_details", "barcode"))
      {
        using (var updateCmd = sqLiteConnection.CreateCommand())
        {
          updateCmd.CommandText = "ALTER TABLE pricelist_item_details ADD COLUMN barcode INTEGER DEFAULT 0";
          updateCmd.ExecuteNonQuery();
        }
      }
      if (!CheckCoumnIfExistInTable("transaction_stock_details", "barcode"))
      {
        using (var updateCmd = sqLiteConnection.CreateCommand())
        {
          updateCmd.CommandText = "ALTER TABLE transaction_stock_details ADD COLUMN barcode INTEGER DEFAULT 0";
          updateCmd.ExecuteNonQuery();
        }
      }

      // Seeds the IS_OLD_JOBS_UPDATED row only when no row with that description exists yet, so a
      // value already stored is kept.
      using (SQLiteCommand cmd = new SQLiteCommand("select * from global_params where description=@description", sqLiteConnection))
      {
        cmd.Parameters.AddWithValue("@description", Global_paramsDB.IS_OLD_JOBS_UPDATED_description);
        using (SQLiteDataReader reader = cmd.ExecuteReader())
        {
          if (!reader.Read())
          {
            using (var updateCmd = sqLiteConnection.CreateCommand())
            {
              // This is a positional insert with no column list, so it needs global_params to have
              // exactly three columns in this order.
              updateCmd.CommandText = "insert into global_params values(2,@description,0)";
              updateCmd.Parameters.AddWithValue("@description", Global_paramsDB.IS_OLD_JOBS_UPDATED_description);
              updateCmd.ExecuteNonQuery();
            }
          }
        }
        // Runs after the reader is disposed, closing the connection that UpdateDB opened at its
        // start.
        Disconnect();
      }

    }


  }
}
