/*
 * Gives the tests parameterised access to the program's database: Scalar opens a connection per
 * call and returns the first column of the first row, and Count and NewUser are built on it.
 */
using System;
using System.Configuration;
using System.Data.SqlClient;

namespace PrilaLio.Tests
{
    // Reads and writes the program's database (through the SQL Server stand-in) for the tests.
    static class Db
    {
        static readonly string conStr = ConfigurationManager.ConnectionStrings["localConnectionString"].ConnectionString;

        public static object Scalar(string sql, params object[] values)
        {
            using (SqlConnection conn = new SqlConnection(conStr))
            using (SqlCommand cmd = new SqlCommand(sql, conn))
            {
                // Values bind by position as @p0, @p1 and so on, so the SQL must name them in the
                // order they are passed.
                for (int i = 0; i < values.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, values[i]);
                conn.Open();
                return cmd.ExecuteScalar();
            }
        }

        public static int Count(string table, int uid)
        {
            return Convert.ToInt32(Scalar("Select count(*) from " + table + " where userId = @p0", uid));
        }

        // A new profile with a name no other test uses; returns its UserId.
        public static int NewUser(string firstName)
        {
            // Twelve hex digits of a new Guid, without dashes, form the last name that the lookup
            // below finds the new row by.
            string last = Guid.NewGuid().ToString("N").Substring(0, 12);
            Scalar("Insert into Profile_Info (FirstName, LastName, DateOfBirth, Zip, BgTests, TypeOfDiabetes) values (@p0, @p1, @p2, @p3, 4, 'Type 1')",
                firstName, last, "19800101 12:00:00", "10001");
            return Convert.ToInt32(Scalar("Select UserId from Profile_Info where LastName = @p0", last));
        }
    }
}
