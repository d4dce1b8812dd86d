/*
 * Each call opens its own connection to the configured local database, runs the text as a
 * non-query and reports whether it finished without an exception; the finally closes the
 * connection after success or failure alike.
 */
using System;
using System.Configuration;
using System.Data.SqlClient;
using System.Diagnostics;

namespace PrilaLio
{
    /// <summary>
    /// Runs one statement on the local database. A failure is logged and reported as false.
    /// </summary>
    class dbConnectivity
    {
        private string conStr = ConfigurationManager.ConnectionStrings["localConnectionString"].ConnectionString;

        public bool connectToDB(string query)
        {
            bool executed = false;
            SqlConnection conn = new SqlConnection(conStr);
            SqlCommand cmd = new SqlCommand(query, conn);

            try
            {
                conn.Open();
                // The affected-row count is ignored, so a statement that matches no rows still
                // returns true.
                cmd.ExecuteNonQuery();
                executed = true;
            }
            catch (Exception dbE)
            {
                Debug.WriteLine("dbConnectivity, Database Exception: " + dbE.Message);
            }
            finally
            {
                conn.Close();
            }
            return executed;
        }
    }
}
