using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Configuration;
using System.Data;
using System.Diagnostics;

namespace PrilaLio
{
    class checkDuplicateRecords
    {
        private String conStr = System.Configuration.ConfigurationManager.ConnectionStrings["localConnectionString"].ConnectionString;
        public bool queryFailed = false;

        /// <summary>
        /// Returns true when the query yields at least one row. A failure while executing is logged,
        /// sets queryFailed and is reported as true, so no insert follows it; a failure in Open is
        /// outside the try and reaches the caller.
        /// </summary>
        public bool checkDuplicateGlucRec(String query)
        {
            Boolean record = false;
            SqlConnection conn = new SqlConnection(conStr);
            SqlCommand cmd = new SqlCommand(query, conn);

            SqlDataReader dr1;

            if (conn.State != System.Data.ConnectionState.Open)
                conn.Open();
            else
            {
                conn.Close();
                conn.Open();
            }
            try
            {
                dr1 = cmd.ExecuteReader();
                if (dr1.HasRows)
                {
                    record = true;
                }
            }
            catch (Exception dbE)
            {
                Debug.WriteLine("Check Duplicate Glucose Records, Database Exception: " + dbE.Message);
                queryFailed = true;
                record = true;
            }
            finally
            {
                conn.Close();
            }
            return record;
        }
    }
}
