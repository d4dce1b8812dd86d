/*
 * Runs a SQL query against the connection string named localConnectionString and returns every row
 * as text. Fields are joined by '#' and each row ends with a newline. Errors go to the debug
 * output and are swallowed, so a failed query yields whatever text was built before the failure,
 * which is often empty.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Text;

namespace PrilaLio
{
    class ReadData
    {
        /// <summary>
        /// Read when the object is constructed, so a missing configuration entry makes construction
        /// throw.
        /// </summary>
        string conStr = ConfigurationManager.ConnectionStrings["localConnectionString"].ConnectionString;
        bool checkDuplicate = false;
        bool duplicate = false;
        public StringBuilder select(string query)
        {
            StringBuilder sb = new StringBuilder("");
            SqlConnection conn = new SqlConnection(conStr);
            SqlCommand sqlComm = new SqlCommand(query, conn);
            SqlDataReader rd = null;
            
            try
            {
                if (conn.State != ConnectionState.Open)
                {
                    conn.Open();
                }

                rd = sqlComm.ExecuteReader();
                if (rd.HasRows)
                {
                    while (rd.Read())
                    {
                        for (int i = 0; i < rd.FieldCount; i++)
                        {
                            sb.Append( rd[i].ToString() + "#");
                        }
                        // Drops the '#' after the last field, so a row holding 5 and 7 becomes
                        // "5#7".
                        sb.Remove(sb.ToString().Length - 1, 1);
                        sb.Append('\n');
                    }
                }
                
              
            }

            catch (Exception ex)
            {
                Debug.WriteLine(ex.Message);
            }
            
            finally
            {
                conn.Close();
                conn.Dispose();
            }
            return sb;
            
        }
    }
}
