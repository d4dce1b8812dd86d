using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace PrilaLio
{
    /// <summary>
    /// Meal Time Trends: the readings over time, one line per meal-time slot.
    /// </summary>
    public partial class LineGraph : Form
    {
        private string fName, lName, zip, selMeter, userUnit, mType;
        private DateTime dob;
        private int uid;
        private string[] beforePorts;
        private string conStr = ConfigurationManager.ConnectionStrings["localConnectionString"].ConnectionString;

        public LineGraph()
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


        private static readonly string[] slotColumns = { "BefBreakRead", "AfterBreakRead", "BefLunRead", "AfterLunRead", "BefDinnerRead", "AfterDinnerRead", "Night" };
        private static readonly string[] slotNames = { "Before Breakfast", "After Breakfast", "Before Lunch", "After Lunch", "Before Dinner", "After Dinner", "Night" };

        private void LineGraph_Load(object sender, EventArgs e)
        {
            titleLabel.Text = "Meal Time Trends: " + selMeter + " (" + userUnit + ")";
            trendChart.Series.Clear();
            foreach (string slot in slotNames)
            {
                Series line = trendChart.Series.Add(slot);
                line.ChartType = SeriesChartType.Line;
                line.XValueType = ChartValueType.Date;
                line.ChartArea = "ChartArea1";
                line.Legend = "Legend1";
            }

            DataTable readings = select("Select Date, Reading, BefBreakRead, AfterBreakRead, BefLunRead, AfterLunRead, BefDinnerRead, AfterDinnerRead, Night from "
                + readingsTable() + " where userId = @uid and MeterName = @meter order by Date");
            // Each reading is filed under the one slot column that holds its text.
            foreach (DataRow row in readings.Rows)
            {
                for (int i = 0; i < slotColumns.Length; i++)
                {
                    if (!(row[slotColumns[i]] is DBNull) && !row[slotColumns[i]].ToString().Equals(""))
                        trendChart.Series[i].Points.AddXY(Convert.ToDateTime(row["Date"]), Convert.ToDouble(row["Reading"]));
                }
            }
            trendChart.Invalidate();
        }
    }
}
