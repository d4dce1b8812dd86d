using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Windows.Forms;

namespace PrilaLio
{
    /// <summary>
    /// What the screens that show the session meter's readings (LogBook, LineGraph, BasicGraph)
    /// share: the session, the Home button and the readings query.
    /// </summary>
    public class ReadingsScreen : Form
    {
        protected string fName, lName, zip, selMeter, userUnit, mType;
        protected DateTime dob;
        protected int uid;
        protected string[] beforePorts;
        private string conStr = ConfigurationManager.ConnectionStrings["localConnectionString"].ConnectionString;

        public void setUserInfo(int userId, string fN, string lN, string zp, DateTime db, string mName, string mUnit, string metType)
        {
            uid = userId;
            fName = fN;
            lName = lN;
            zip = zp;
            dob = db;
            selMeter = mName;
            userUnit = mUnit;
            mType = metType;
        }

        public void setPorts(string[] bPorts)
        {
            beforePorts = bPorts;
        }

        protected void closeAllForms(object sender, FormClosedEventArgs e)
        {
            this.Close();
        }

        protected void homeBtn_Click(object sender, EventArgs e)
        {
            HomePage homePage = new HomePage();
            homePage.FormClosed += new FormClosedEventHandler(closeAllForms);
            homePage.setUserInfo(uid, fName, lName, zip, dob, selMeter, userUnit, mType);
            homePage.setPorts(beforePorts);
            this.Hide();
            homePage.Show();
        }

        /// <summary>
        /// The session meter's readings table for the session's unit.
        /// </summary>
        protected string readingsTable()
        {
            return userUnit == "mmol/L" ? "User_Glucose_Readings_MMOL" : "User_Glucose_Readings";
        }

        /// <summary>
        /// Runs a query on the session's user and meter (@uid, @meter); a failure is logged and
        /// gives an empty table.
        /// </summary>
        protected DataTable select(string query)
        {
            DataTable table = new DataTable();
            using (SqlConnection conn = new SqlConnection(conStr))
            using (SqlDataAdapter adapter = new SqlDataAdapter(query, conn))
            {
                adapter.SelectCommand.Parameters.AddWithValue("@uid", uid);
                adapter.SelectCommand.Parameters.AddWithValue("@meter", selMeter ?? "");
                try
                {
                    adapter.Fill(table);
                }
                catch (Exception ex)
                {
                    Debug.WriteLine(Name + ", Database exception: " + ex.Message);
                }
            }
            return table;
        }
    }
}
