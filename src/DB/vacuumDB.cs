/*
 * Runs the SQLite VACUUM command on db.db in the Config.DB_SourceFile folder through its own
 * connection, which rebuilds the database file to reclaim unused space.
 */
using WELTETOR.OBJECT.Configuration_DB;
using System;
using System.Data.SQLite;

namespace WELTETOR.DB
{
    class vacuumDB
    {
        /// <summary>
        /// Always returns true; any error opening the file or running the command is caught and
        /// ignored.
        /// </summary>
        public static Boolean vacuum_command()
        {
            try
            {
                 DatabaseContext dbContext = new DatabaseContext(); 
                using (var cnn = new SQLiteConnection("Data Source=" + OBJECT.Config.DB_SourceFile + "\\db.db;Version=3;"))
                {
                    cnn.Open();
                    using (var cmd = cnn.CreateCommand())
                    {
                        cmd.CommandText = "vacuum;";
                        cmd.ExecuteNonQuery();
                    }
                    cnn.Close();
                }
            }
            catch (Exception)
            {

            }         
            return true;
        }
    }
}
