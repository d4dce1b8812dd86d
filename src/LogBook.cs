using System;
using System.Data;
using System.Windows.Forms;

namespace PrilaLio
{
    /// <summary>
    /// The readings of the session's meter in the session's unit, a row per reading: the date and
    /// the meal-time columns.
    /// </summary>
    public partial class LogBook : ReadingsScreen
    {
        public LogBook()
        {
            InitializeComponent();
        }

        private void LogBook_Load(object sender, EventArgs e)
        {
            titleLabel.Text = "Log book: " + selMeter + " (" + userUnit + ")";
            readingsGrid.DataSource = select("Select Date, BefBreakRead, AfterBreakRead, BefLunRead, AfterLunRead, BefDinnerRead, AfterDinnerRead, Night from "
                + readingsTable() + " where userId = @uid and MeterName = @meter order by Date");
        }
    }
}
