/*
 * Draws one date-based line for each of seven meal-time slots, filled from the session user's
 * readings for the selected meter. On load it rebuilds the series in slot order and queries the
 * readings through the inherited select and readingsTable helpers. It then adds each reading to
 * the line of every slot column that holds text for that row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace PrilaLio
{
    /// <summary>
    /// Meal Time Trends: the readings over time, one line per meal-time slot.
    /// </summary>
    public partial class LineGraph : ReadingsScreen
    {
        public LineGraph()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Parallel to slotNames: index i names the column whose text marks a reading as belonging
        /// to series i.
        /// </summary>
        private static readonly string[] slotColumns = { "BefBreakRead", "AfterBreakRead", "BefLunRead", "AfterLunRead", "BefDinnerRead", "AfterDinnerRead", "Night" };
        private static readonly string[] slotNames = { "Before Breakfast", "After Breakfast", "Before Lunch", "After Lunch", "Before Dinner", "After Dinner", "Night" };

        private void LineGraph_Load(object sender, EventArgs e)
        {
            titleLabel.Text = "Meal Time Trends: " + selMeter + " (" + userUnit + ")";
            // Clearing first makes the series indices start at 0 in slotNames order, which the
            // lookup by i below relies on.
            trendChart.Series.Clear();
            foreach (string slot in slotNames)
            {
                Series line = trendChart.Series.Add(slot);
                line.ChartType = SeriesChartType.Line;
                line.XValueType = ChartValueType.Date;
                line.ChartArea = "ChartArea1";
                line.Legend = "Legend1";
            }

            // Only positive readings are fetched, oldest first, so each line runs left to right in
            // date order.
            DataTable readings = select("Select Date, Reading, BefBreakRead, AfterBreakRead, BefLunRead, AfterLunRead, BefDinnerRead, AfterDinnerRead, Night from "
                + readingsTable() + " where userId = @uid and MeterName = @meter and Reading > 0 order by Date");
            // Each reading is filed under the one slot column that holds its text.
            foreach (DataRow row in readings.Rows)
            {
                for (int i = 0; i < slotColumns.Length; i++)
                {
                    // A null or empty cell skips the slot. For example, a row with Reading 120 and
                    // text only in AfterLunRead adds the point (its date, 120) to series 3, After
                    // Lunch. Text in two slot columns puts the same point on both lines.
                    if (!(row[slotColumns[i]] is DBNull) && !row[slotColumns[i]].ToString().Equals(""))
                        trendChart.Series[i].Points.AddXY(Convert.ToDateTime(row["Date"]), Convert.ToDouble(row["Reading"]));
                }
            }
            trendChart.Invalidate();
        }
    }
}
