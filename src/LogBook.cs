using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Windows.Forms;

namespace PrilaLio
{
    /// <summary>
    /// The readings of the session's meter in the session's unit, a row per reading: the date and
    /// the meal-time columns.
    /// </summary>
    public partial class LogBook : Form
    {
        private string fName, lName, zip, selMeter, userUnit, mType;
        private DateTime dob;
        private int uid;
        private string[] beforePorts;
        private string conStr = ConfigurationManager.ConnectionStrings["localConnectionString"].ConnectionString;

        public LogBook()
        {
            InitializeComponent();
        }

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

        private void closeAllForms(object sender, FormClosedEventArgs e)
        {
            this.Close();
        }

        private void homeBtn_Click(object sender, EventArgs e)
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
        private string readingsTable()
        {
            return userUnit == "mmol/L" ? "User_Glucose_Readings_MMOL" : "User_Glucose_Readings";
        }

        /// <summary>
        /// Runs a query on the session's user and meter (@uid, @meter); a failure is logged and
        /// gives an empty table.
        /// </summary>
        private DataTable select(string query)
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


        private void LogBook_Load(object sender, EventArgs e)
        {
            titleLabel.Text = "Log book: " + selMeter + " (" + userUnit + ")";
            readingsGrid.DataSource = select("Select Date, BefBreakRead, AfterBreakRead, BefLunRead, AfterLunRead, BefDinnerRead, AfterDinnerRead, Night from "
                + readingsTable() + " where userId = @uid and MeterName = @meter order by Date");
        }
    }
}
