/*
 * Deletes all rows for one user id from eight tables by running parameterised DELETE statements in
 * array order over one connection, ending with Profile_Info, and returns whether all of them ran.
 */
using System;
using System.Linq;
using System.Configuration;
using System.Data.SqlClient;
using System.Windows.Forms;

//Delete user profile

namespace PrilaLio
{
    class DeleteProfile
    {
        //flag
        private bool deleted = true;
        private string conStr = ConfigurationManager.ConnectionStrings["localConnectionString"].ConnectionString;

        public bool deleteUserProfile(int uid)
        {
            // Reset because the flag is an instance field, so a failure in an earlier call would
            // otherwise make later calls return false.
            deleted = true;

            //Sql queries
            string[] queryStr = new string[] { "Delete from User_Comments where userId = @userId",
            "Delete from User_BG_Target where userId = @userId",
            "Delete from User_Schedule where userId = @userId",
            "Delete from User_Meter_data where userId = @userId",
            "Delete from User_Glucose_Readings where userId = @userId",
            "Delete from User_Glucose_Readings_MMOL where userId = @userId",
            "Delete from Meter_Info where userId = @userId",
            "Delete from Profile_Info where userId = @userId"
            };

            SqlConnection conn = new SqlConnection(conStr);
            // Opened outside the try, so a connection failure throws to the caller instead of
            // returning false.
            conn.Open();

            try
            {
                for (int i = 0; i < queryStr.Length; i++)
                {
                    SqlCommand cmd = new SqlCommand(queryStr[i], conn);
                    cmd.Parameters.AddWithValue("@userId", uid.ToString());
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception e)
            {
                // No transaction is used, so deletes that already ran stay applied and later
                // tables are left untouched.
                deleted = false;
                System.Diagnostics.Debug.WriteLine("Delete Profile, Database exception: " + e.Message);
            }
            finally
            {
                conn.Close();
            }

            return deleted;
        }

    }
}
