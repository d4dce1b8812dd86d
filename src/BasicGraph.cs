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
    /// Average Daily Trends: each day's average reading as columns, and the user's average target
    /// (User_BG_Target.AvgTarget) as a line.
    /// </summary>
    public partial class BasicGraph : Form
    {
        private string fName, lName, zip, selMeter, userUnit, mType;
        private DateTime dob;
        private int uid;
        private string[] beforePorts;
        private string conStr = ConfigurationManager.ConnectionStrings["localConnectionString"].ConnectionString;

        public BasicGraph()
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


        private void BasicGraph_Load(object sender, EventArgs e)
        {
            titleLabel.Text = "Average Daily Trends: " + selMeter + " (" + userUnit + ")";
            trendChart.Series.Clear();
            Series averages = trendChart.Series.Add("Daily Average");
            averages.ChartType = SeriesChartType.Column;
            averages.XValueType = ChartValueType.Date;
            Series target = trendChart.Series.Add("Average Target");
            target.ChartType = SeriesChartType.Line;
            target.XValueType = ChartValueType.Date;

            // Lo and Hi readings are stored as 0 and have no value to average.
            DataTable days = select("Select DATEADD(D, 0, DATEDIFF(D, 0, Date)) as Day, avg(Reading) as Average from " + readingsTable()
                + " where userId = @uid and MeterName = @meter and Reading > 0 group by DATEADD(D, 0, DATEDIFF(D, 0, Date)) order by Day");
            double avgTarget = averageTarget();
            foreach (DataRow row in days.Rows)
            {
                DateTime day = Convert.ToDateTime(row["Day"]);
                averages.Points.AddXY(day, Math.Round(Convert.ToDouble(row["Average"]), 1));
                if (avgTarget > 0)
                    target.Points.AddXY(day, avgTarget);
            }
            trendChart.Invalidate();
        }

        /// <summary>
        /// The saved average target in the session's unit, converted by 18 as SetTarget converts
        /// when it was saved in the other unit; 0 when none is saved.
        /// </summary>
        private double averageTarget()
        {
            DataTable saved = select("Select AvgTarget, Unit from User_BG_Target where userId = @uid");
            if (saved.Rows.Count == 0 || saved.Rows[0]["AvgTarget"] is DBNull)
                return 0;
            double avg = Convert.ToDouble(saved.Rows[0]["AvgTarget"]);
            string unit = saved.Rows[0]["Unit"].ToString();
            if (!unit.Equals(userUnit))
            {
                if (userUnit.Equals("mg/dL"))
                    avg = avg * 18;
                if (userUnit.Equals("mmol/L"))
                    avg = avg / 18;
            }
            return Math.Round(avg, 1);
        }
    }
}
