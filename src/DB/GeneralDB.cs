/*
 * Runs SQL text supplied by the caller against the SQLite database named by
 * Utilities.connectionstring(). Each call opens its own connection and closes it before returning.
 * The reader methods load the whole result into a DataTable, while the scalar methods return the
 * first column of the first row. Methods that take a single id bind it as an Int64 parameter named
 * ID, so the query text must refer to a parameter of that name. Each method catches its own
 * exceptions and hands back a default result: an empty table, -1 or an empty string.
 */
namespace WELTETOR.DB
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SQLite;

    internal class GeneralDB
    {
        /// <summary>
        /// Runs the query without parameters and returns all of its rows. If opening or executing
        /// throws before Load runs, the returned table is empty.
        /// </summary>
        public static DataTable get_entity_data(string query)
        {
            DataTable dt = new DataTable();
            using (SQLiteConnection conn = new SQLiteConnection(OBJECT.Utilities.connectionstring()))
            {

                try
                {
                    conn.Open();
                    // The read runs only when the connection reports Open, so the table is loaded
                    // only over an open connection.
                    if (conn.State == ConnectionState.Open)
                    {
                        string stm = query;
                        SQLiteCommand cmd = new SQLiteCommand(stm, conn);
                        SQLiteDataReader rdr = cmd.ExecuteReader();
                        DataSet ds = new DataSet();
                        dt.Load(rdr);
                    }
                    conn.Close();
                }
                catch (Exception ex)
                {
                    // The connection is closed in both the normal path and the catch path, so it
                    // is shut however the try ends. The using block then disposes it as well.
                    conn.Close();
                }
                return dt;
            }
        }

        /// <summary>
        /// Executes the query with the id bound as ID and returns its scalar result as a long, so
        /// the statement must select a single integer value. If there is no row, or the result is
        /// not a boxed Int64, the unboxing cast throws; the exception is caught and the method
        /// returns -1.
        /// </summary>
        public static long dete_entity_row(string query, long id)
        {
            long return_value = -1;
            using (SQLiteConnection conn = new SQLiteConnection(OBJECT.Utilities.connectionstring()))
            {
                try
                {
                    conn.Open();
                    if (conn.State == ConnectionState.Open)
                    {
                        using (SQLiteCommand cmd = new SQLiteCommand(query, conn))
                        {

                            SQLiteParameter r_id = new SQLiteParameter("ID", DbType.Int64);
                            r_id.Value = id;
                            cmd.Parameters.Add(r_id);
                            return_value = (Int64)cmd.ExecuteScalar();
                        }
                    }
                    conn.Close();
                }
                catch (Exception ex)
                {
                    return_value = -1;
                    conn.Close();
                }
                return return_value;
            }

        }

        /// <summary>
        /// Adds every supplied parameter, runs the query and converts its scalar result with
        /// Convert.ToInt64. A statement that returns no value therefore gives 0 rather than -1. The
        /// value -1 comes only from an exception, including a null list_params.
        /// </summary>
        public static long save_enttity(string query, List<SQLiteParameter> list_params)
        {
            long return_value = -1;
            using (SQLiteConnection conn = new SQLiteConnection(OBJECT.Utilities.connectionstring()))
            {
                try
                {
                    conn.Open();
                    if (conn.State == ConnectionState.Open)
                    {
                        using (SQLiteCommand cmd = new SQLiteCommand(query, conn))
                        {
                            if (list_params.Count > 0)
                            {
                                foreach (SQLiteParameter param in list_params)
                                {
                                    cmd.Parameters.Add(param);
                                }
                            }



                            // Convert.ToInt64 also accepts an Int32 or a numeric string, where the
                            // unboxing cast in dete_entity_row would throw.
                            return_value = Convert.ToInt64(cmd.ExecuteScalar());


                        }


                    }
                    conn.Close();
                }
                catch (Exception ex)
                {
                    return_value = -1;
                    conn.Close();

                }
                return return_value;

            }


        }

        /// <summary>
        /// Works like get_entity_data, but binds the id as the ID parameter, for queries that
        /// select rows by key. A failure before Load leaves the table empty.
        /// </summary>
        public static DataTable get_entity_row_id(string query, long id)
        {
            DataTable dt = new DataTable();
            using (SQLiteConnection conn = new SQLiteConnection(OBJECT.Utilities.connectionstring()))
            {

                try
                {
                    conn.Open();
                    if (conn.State == ConnectionState.Open)
                    {
                        using (SQLiteCommand cmd = new SQLiteCommand(query, conn))
                        {

                            SQLiteParameter r_id = new SQLiteParameter("ID", DbType.Int64);
                            r_id.Value = id;
                            cmd.Parameters.Add(r_id);
                            SQLiteDataReader rdr = cmd.ExecuteReader();
                            DataSet ds = new DataSet();
                            dt.Load(rdr);
                        }
                    }
                    conn.Close();
                }
                catch (Exception ex)
                {
                    conn.Close();
                }
                return dt;
            }
        }

        /// <summary>
        /// Loads all rows of a query using parameters the caller builds. With an empty list it runs
        /// the query exactly as get_entity_data does.
        /// </summary>
        public static DataTable get_entity_with_parameter(string query, List<SQLiteParameter> list_params)
        {
            DataTable dt = new DataTable();
            using (SQLiteConnection conn = new SQLiteConnection(OBJECT.Utilities.connectionstring()))
            {

                try
                {
                    conn.Open();
                    if (conn.State == ConnectionState.Open)
                    {
                        using (SQLiteCommand cmd = new SQLiteCommand(query, conn))
                        {
                            if (list_params.Count > 0)
                            {
                                foreach (SQLiteParameter param in list_params)
                                {
                                    cmd.Parameters.Add(param);
                                }
                            }
                            SQLiteDataReader rdr = cmd.ExecuteReader();
                            List<WELTETOR.OBJECT.Object_Tables_DB.User> list_of_users = new List<WELTETOR.OBJECT.Object_Tables_DB.User>();
                            DataSet ds = new DataSet();
                            dt.Load(rdr);
                        }
                    }
                    conn.Close();
                }
                catch (Exception ex)
                {
                    conn.Close();
                }
                return dt;
            }
        }


        /// <summary>
        /// Returns the first column of the first row as a string. With no row, ExecuteScalar yields
        /// null, the cast succeeds and the method returns null. A database NULL arrives as DBNull,
        /// fails the cast and gives the empty string, and so does any other error or a non-string
        /// value.
        /// </summary>
        public static string get_entity_value(string query, long id)
        {
            string data = "";
            using (SQLiteConnection conn = new SQLiteConnection(OBJECT.Utilities.connectionstring()))
            {

                try
                {
                    conn.Open();
                    if (conn.State == ConnectionState.Open)
                    {
                        using (SQLiteCommand cmd = new SQLiteCommand(query, conn))
                        {

                            SQLiteParameter r_id = new SQLiteParameter("ID", DbType.Int64);
                            r_id.Value = id;
                            cmd.Parameters.Add(r_id);
                            data = (String)cmd.ExecuteScalar();
                        }
                    }
                    conn.Close();
                }
                catch (Exception ex)
                {
                    data = "";
                    conn.Close();
                }
                return data;
            }
        }
    }
}
