using System;
using System.Data;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace PrilaLio
{
    /// <summary>
    /// Average Daily Trends: each day's average reading as columns, and the user's average target
    /// (User_BG_Target.AvgTarget) as a line.
    /// </summary>
    public partial class BasicGraph : ReadingsScreen
    {
        public BasicGraph()
        {
            InitializeComponent();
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
