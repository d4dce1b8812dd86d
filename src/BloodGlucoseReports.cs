/*
 * Shows a report of one user's blood glucose readings for one meter and lets the user narrow it by
 * date range and meal time, and also acts as a navigation hub to the program's other screens. The
 * opener must call setUserInfo and setPorts before the form is shown, because the Shown handler
 * builds its first query from uid and selMeter. Go builds a SQL SELECT from the chosen filters and
 * hands it to populateReport, which swaps it into the table adapter, refills the typed data table
 * and redraws the report viewer. Each navigation handler opens the next form, forwards the same
 * user fields and ports, hooks that form's FormClosed to close this one, and then hides this form.
 */
using System;
using System.Windows.Forms;
using System.Configuration;
using System.Data.SqlClient;

namespace PrilaLio
{
    public partial class BloodGlucoseReports : Form
    {
        /// <summary>
        /// Wiring Shown here rather than in the designer means the data load runs after the form is
        /// first displayed, not during Load.
        /// </summary>
        public BloodGlucoseReports()
        {
            InitializeComponent();
            this.Shown += BloodGlucoseReports_Shown;
        }

        #region Privates

        /// <summary>
        /// Read once when the class is first used; the designer's con field is built from it. If
        /// the named entry is missing, the indexer returns null and the type fails to initialise.
        /// </summary>
        private static string conStr = ConfigurationManager.ConnectionStrings["localConnectionString"].ConnectionString;

        private string fName, lName, zip, selMeter, userUnit, mType, customQuery;
        private DateTime dob;
        private int uid;
        /// <summary>
        /// Kept as fields, so when a Go click applies no date option they still hold the previous
        /// click's values, but those values reach the SQL only when a date filter is active.
        /// </summary>
        private DateTime fromDate, toDate;
        private string[] beforePorts;
        
        #endregion

        #region Public Methods

        /// <summary>
        /// Only stores the values; nothing is queried until the form is shown, so this must come
        /// first.
        /// </summary>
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

        /// <summary>
        /// The array is not read here, only forwarded to the next form.
        /// </summary>
        public void setPorts(string[] bPorts)
        {
            this.beforePorts = bPorts;
        }

        /// <summary>
        /// Attached to the FormClosed event of each form opened from here, so closing that form
        /// also closes this hidden one and the chain of hidden forms unwinds back to the start.
        /// </summary>
        private void closeAllForms(object sender, FormClosedEventArgs e)
        {
            Close();
        }

        private void BloodGlucoseReports_Load(object sender, EventArgs e)
        {
            topMenu.Renderer = new ToolStripOverride();
            sideBar.Renderer = new ToolStripOverride(); 
        }

        /// <summary>
        /// The first Fill runs the adapter's built-in query; the custom query below then replaces
        /// its result with rows limited to this user and meter.
        /// </summary>
        private void BloodGlucoseReports_Shown(object sender, EventArgs e)
        {
            // Processes pending window messages so the form can paint before the blocking database
            // calls below.
            System.Windows.Forms.Application.DoEvents();
            this.UserDataMmolTableAdapter.Fill(this.glucDataMmol.UserDataMmol);

            // Index 0 is "All" in both lists; every filter input starts disabled until a radio
            // button or the checkbox turns it on.
            timePeriod.SelectedIndex = 0;
            timeSegment.SelectedIndex = 0;
            timePeriod.Enabled = false;
            fromTimePicker.Enabled = false;
            toTimePicker.Enabled = false;
            goBtn.Enabled = false;
            timeSegment.Enabled = false;

            customQuery = "Select u.MeterName, u.Date, u.BefBreakRead, u.AfterBreakRead, u.BefLunRead, u.AfterLunRead, u.BefDinnerRead, u.AfterDinnerRead, u.Night, "
                + "p.FirstName, p.LastName, p.DateOfBirth, p.BgTests, p.TypeOfDiabetes FROM User_Glucose_Readings_MMOL u, Profile_Info p "
                + "WHERE u.userId=p.UserId and p.UserId='" + uid
                + "' and MeterName = @meterName order by u.Date";

            UserDataMmolTableAdapter.Connection = con;

            // Swapping in a new SelectCommand on the shared adapter means the report's data source
            // stays the same table while its content changes.
            UserDataMmolTableAdapter.Adapter.SelectCommand = new SqlCommand(customQuery, con);
            // The null-coalesce means a missing meter name is sent as an empty string, which
            // matches only rows whose MeterName is empty.
            UserDataMmolTableAdapter.Adapter.SelectCommand.Parameters.AddWithValue("@meterName", selMeter ?? "");

            // ClearBeforeFill is set true in the designer; without this Clear, rows left from an
            // earlier query would stay in the table alongside the new ones.
            if (UserDataMmolTableAdapter.ClearBeforeFill) glucDataMmol.UserDataMmol.Clear();
            UserDataMmolTableAdapter.Adapter.Fill(glucDataMmol.UserDataMmol);
            bloodGlucReportMmol.RefreshReport();
        }

        #endregion

        #region Events

        // Clicking on the home button will hide this form and send the user to the home page.
        private void homeBtn_Click(object sender, EventArgs e)
        {
            HomePage hP = new HomePage();
            hP.FormClosed += new FormClosedEventHandler(closeAllForms);
            hP.setUserInfo(uid, fName, lName, zip, dob, selMeter, userUnit, mType);
            hP.setPorts(beforePorts);
            this.Hide();
            hP.Show();
        }

        /// <summary>
        /// Together with toFromRadio_CheckedChanged this keeps the two date options mutually
        /// exclusive: each enables its own inputs, unchecks the other radio and disables the
        /// other's inputs.
        /// </summary>
        private void timePeriodRadio_CheckedChanged(object sender, EventArgs e)
        {
            if (timePeriodRadio.Checked)
            {
                timePeriod.Enabled = true;
                toFromRadio.Checked = false;
                fromTimePicker.Enabled = false;
                toTimePicker.Enabled = false;
                goBtn.Enabled = true;
            }
        }

        /// <summary>
        /// Unchecking only disables the list; Go stays enabled, and goBtn_Click ignores the list
        /// whenever the box is unchecked.
        /// </summary>
        private void timeSegmentBox_CheckedChanged(object sender, EventArgs e)
        {
            if (timeSegmentBox.Checked)
            {
                timeSegment.Enabled = true;
                goBtn.Enabled = true;
            }
            else
            {
                timeSegment.Enabled = false;
            }
        }

        private void toFromRadio_CheckedChanged(object sender, EventArgs e)
        {
            if (toFromRadio.Checked)
            {
                goBtn.Enabled = true;
                fromTimePicker.Enabled = true;
                toTimePicker.Enabled = true;
                timePeriodRadio.Checked = false;
                timePeriod.Enabled = false;
            }
        }

        /// <summary>
        /// Builds one of four queries from two flags: isDate is set by a preset or custom date
        /// range, isTime by a meal segment other than "All"; exactly one branch below matches any
        /// flag pair.
        /// </summary>
        private void goBtn_Click(object sender, EventArgs e)
        {
            bool isDate = false, isTime = false;
            string cQuery = "";
            string query = "";

            if (timePeriodRadio.Checked)
            {
                // Choosing "All" here leaves isDate false, so no date condition is added.
                if (timePeriod.Text.Equals("Last Week"))
                {
                    fromDate = System.DateTime.Now.AddDays(-7);
                    toDate = System.DateTime.Now;
                    isDate = true;
                }
                if (timePeriod.Text.Equals("Last Month"))
                {
                    fromDate = System.DateTime.Now.AddMonths(-1);
                    toDate = System.DateTime.Now;
                    isDate = true;
                }
            }
            if (toFromRadio.Checked)
            {
                fromDate = fromTimePicker.Value;
                toDate = toTimePicker.Value;
                // The pickers may be set in either order; swapping keeps the earlier date as the
                // lower bound, since SQL BETWEEN returns nothing when the lower bound is the
                // larger value.
                if (toDate < fromDate)
                {
                    DateTime tempTime = fromDate;
                    fromDate = toDate;
                    toDate = tempTime;
                }
                isDate = true;
            }

            // Only element 0, the eight-digit yyyyMMdd date, is used below; the time part after
            // the space is discarded, so both ends of the range are whole days.
            string[] vFromDate = fromDate.ToString("yyyyMMdd hh:mm:ss").Split(' ');
            string[] vToDate = toDate.ToString("yyyyMMdd hh:mm:ss").Split(' ');

            // A segment counts as present when either of its before or after reading columns is
            // not an empty string; Night has a single column.
            if (timeSegmentBox.Checked && !timeSegment.Text.Equals("All"))
            {
                isTime = true;

                if (timeSegment.Text.Equals("Breakfast"))
                    query = "(u.BefBreakRead!='' or u.AfterBreakRead!='')";
                if (timeSegment.Text.Equals("Lunch"))
                    query = "(u.BefLunRead!='' or u.AfterLunRead!='')";
                if (timeSegment.Text.Equals("Dinner"))
                    query = "(u.BefDinnerRead!='' or u.AfterDinnerRead!='')";
                if (timeSegment.Text.Equals("Night"))
                    query = "u.Night!=''";
            }

            if (isDate == true && isTime == false)
            {
                // DATEADD(D, 0, DATEDIFF(D, 0, Date)) strips the time from each row's Date, so a
                // row from any time on the end day still falls inside the BETWEEN range.
                cQuery = "Select u.MeterName, u.Date, u.BefBreakRead, u.AfterBreakRead, u.BefLunRead, u.AfterLunRead,"
                + " u.BefDinnerRead, u.AfterDinnerRead, u.Night, p.FirstName, p.LastName, p.DateOfBirth, p.BgTests, p.TypeOfDiabetes FROM User_Glucose_Readings_MMOL u, Profile_Info p "
                + "WHERE u.userId=p.UserId and p.UserId='" + uid
                + "'and DATEADD(D, 0, DATEDIFF(D, 0, Date)) between '"
                + vFromDate[0] + "' and '" + vToDate[0] + "'and MeterName = @meterName order by u.Date";
                populateReport(cQuery);
            }
            if (isDate == true && isTime == true)
            {
                cQuery = "Select u.MeterName, u.Date, u.BefBreakRead, u.AfterBreakRead, u.BefLunRead, u.AfterLunRead,"
                + " u.BefDinnerRead, u.AfterDinnerRead, u.Night, p.FirstName, p.LastName, p.DateOfBirth, p.BgTests, p.TypeOfDiabetes FROM User_Glucose_Readings_MMOL u, Profile_Info p "
                + "WHERE u.userId=p.UserId and p.UserId='" + uid
                + "'and DATEADD(D, 0, DATEDIFF(D, 0, Date)) between '" + vFromDate[0] + "' and '" + vToDate[0] + "'and MeterName = @meterName"
                + " and " + query + " order by u.Date";
                populateReport(cQuery);
            }
            if (isDate == false && isTime == true)
            {
                cQuery = "Select u.MeterName, u.Date, u.BefBreakRead, u.AfterBreakRead, u.BefLunRead, u.AfterLunRead, "
                + "u.BefDinnerRead, u.AfterDinnerRead, u.Night, p.FirstName, p.LastName, p.DateOfBirth, p.BgTests, p.TypeOfDiabetes FROM User_Glucose_Readings_MMOL u, Profile_Info p "
                + "WHERE u.userId=p.UserId and p.UserId='" + uid
                + "' and MeterName = @meterName and " + query + " order by u.Date";
                populateReport(cQuery);
            }
            if (isDate == false && isTime == false)
            {
                cQuery = "Select u.MeterName, u.Date, u.BefBreakRead, u.AfterBreakRead, u.BefLunRead, u.AfterLunRead"
                + ", u.BefDinnerRead, u.AfterDinnerRead, u.Night, p.FirstName, p.LastName, p.DateOfBirth, p.BgTests, p.TypeOfDiabetes FROM User_Glucose_Readings_MMOL u, Profile_Info p "
                + "WHERE u.userId=p.UserId and p.UserId='" + uid
                + "' and MeterName = @meterName order by u.Date";
                populateReport(cQuery);
            }
        }

        /// <summary>
        /// The parameter name shadows the customQuery field; the field keeps the query built in the
        /// Shown handler.
        /// </summary>
        private void populateReport(string customQuery)
        {
            try
            {
                UserDataMmolTableAdapter.Connection = con;

                UserDataMmolTableAdapter.Adapter.SelectCommand = new SqlCommand(customQuery, con);
                UserDataMmolTableAdapter.Adapter.SelectCommand.Parameters.AddWithValue("@meterName", selMeter ?? "");

                // Same clear-then-fill sequence as the Shown handler, so the report only ever
                // shows the latest query's rows.
                if (UserDataMmolTableAdapter.ClearBeforeFill) glucDataMmol.UserDataMmol.Clear();
                UserDataMmolTableAdapter.Adapter.Fill(glucDataMmol.UserDataMmol);
                bloodGlucReportMmol.RefreshReport();
            }
            catch (Exception e)
            {
                // Any failure in setting up the command, filling or refreshing lands here; the
                // table may already have been cleared, so the report can show empty.
                System.Windows.Forms.MessageBox.Show("Could not load your report", "Attention");
                System.Diagnostics.Debug.WriteLine(e.Message);
            }
        }

        private void editProfileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Every navigation handler follows this pattern: create the form, hook its FormClosed
            // to close this one, pass user info and ports, hide this form, then show the new one.
            EditProfile epro = new EditProfile();
            epro.FormClosed += new FormClosedEventHandler(closeAllForms);
            epro.setUserInfo(uid, fName, lName, zip, dob, selMeter, userUnit, mType);
            // The string flag tells EditProfile which mode to run in; here "edit", while the
            // add-meter handler passes "add".
            epro.setFlag("edit");
            epro.setPorts(beforePorts);
            this.Hide();
            epro.Show();
        }

        private void BloodGlucoseReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void basicGraphToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LineGraph linegraph = new LineGraph();
            linegraph.FormClosed += new FormClosedEventHandler(closeAllForms);
            linegraph.setUserInfo(uid, fName, lName, zip, dob, selMeter, userUnit, mType);
            linegraph.setPorts(beforePorts);
            this.Hide();
            linegraph.Show();
        }

        private void barGraphToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BasicGraph basicgraph = new BasicGraph();
            basicgraph.FormClosed += new FormClosedEventHandler(closeAllForms);
            basicgraph.setUserInfo(uid, fName, lName, zip, dob, selMeter, userUnit, mType);
            basicgraph.setPorts(beforePorts);
            this.Hide();
            basicgraph.Show();
        }

        private void importDataBtn_Click(object sender, EventArgs e)
        {
            ImportData importdata = new ImportData();
            importdata.FormClosed += new FormClosedEventHandler(closeAllForms);
            importdata.setUserInfo(uid, fName, lName, zip, dob, selMeter, userUnit, mType);
            importdata.setPorts(beforePorts);
            this.Hide();
            importdata.Show();
        }

        private void logBookBtn_Click(object sender, EventArgs e)
        {
            LogBook logbook = new LogBook();
            logbook.FormClosed += new FormClosedEventHandler(closeAllForms);
            logbook.setUserInfo(uid, fName, lName, zip, dob, selMeter, userUnit, mType);
            logbook.setPorts(beforePorts);
            this.Hide();
            logbook.Show();
        }

        private void setTargetBtn_Click(object sender, EventArgs e)
        {
            SetTarget settarget = new SetTarget();
            settarget.FormClosed += new FormClosedEventHandler(closeAllForms);
            settarget.setUserInfo(uid, fName, lName, zip, dob, selMeter, userUnit, mType);
            settarget.setPorts(beforePorts);
            this.Hide();
            settarget.Show();
        }

        private void setScheduleBtn_Click(object sender, EventArgs e)
        {
            SetSchedule setschedule = new SetSchedule();
            setschedule.FormClosed += new FormClosedEventHandler(closeAllForms);
            setschedule.setUserInfo(uid, fName, lName, zip, dob, selMeter, userUnit, mType);
            setschedule.setPorts(beforePorts);
            this.Hide();
            setschedule.Show();
        }

        private void logoutBtn_Click(object sender, EventArgs e)
        {
            // Application.Exit ends the message loop and closes every open form, hidden ones
            // included.
            if (MessageBox.Show("Are you sure you want to end your session?", "Confirm logout", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
                MessageBox.Show("Thank you for using Glucomate");
                Application.Exit();
            }
        }

        private void addNewMeterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The call passes an empty string as the sixth argument and moves selMeter one place
            // later than in the other forms' setUserInfo calls.
            EditMeterProfile emp = new EditMeterProfile();
            emp.FormClosed += new FormClosedEventHandler(closeAllForms);
            emp.setUserInfo(uid, fName, lName, zip, dob, "", selMeter, userUnit, mType);
            emp.setFlag("add");
            emp.setPorts(beforePorts);
            emp.setPorts(beforePorts);
            this.Hide();
            emp.Show();
        }

        private void deleteProfileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Delete profile.
            if (MessageBox.Show("Do you want to delete your profile including all of your glucose records?", "Confirm delete", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
                DeleteProfile deleteProf = new DeleteProfile();
                // Both outcomes close this form, which also runs whatever FormClosed handler the
                // opening form attached.
                if (deleteProf.deleteUserProfile(uid))
                {
                    MessageBox.Show("Your profile has been deleted");
                    Close();
                }
                else
                {
                    MessageBox.Show("Your profile could not be deleted. Please try again later.");
                    Close();
                }
            }
        }

        private void pDFToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the PDF guide.
            try
            {
                // The path is built from the startup folder; Process.Start opens the file with its
                // associated program and throws if the file or association is missing, which the
                // catch turns into a message.
                System.Diagnostics.Process.Start(appPath + "\\PDMS User Guide V2.3.pdf");
            }
            catch (Exception pdf_e)
            {
                System.Diagnostics.Debug.WriteLine(pdf_e.Message);
                MessageBox.Show("Could not open help guide.");
            }
        }

        private void wordToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Word document.
            try
            {
                // Same pattern as the PDF guide, opening the Word version from the startup folder.
                System.Diagnostics.Process.Start(appPath + "\\PDMS User Guide V2.3.doc");
            }
            catch (Exception word_e)
            {
                System.Diagnostics.Debug.WriteLine(word_e.Message);
                MessageBox.Show("Could not open help guide.");
            }
        }

        private void pDFToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // FAQ PDF.
            try
            {
                // Same pattern, opening the FAQ PDF from the startup folder.
                System.Diagnostics.Process.Start(appPath + "\\PDMS FAQ V2.3.pdf");
            }
            catch (Exception pdf_e)
            {
                System.Diagnostics.Debug.WriteLine(pdf_e.Message);
                MessageBox.Show("Could not open FAQ.");
            }
        }

        private void wordToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // FAQ Word.
            try
            {
                // Same pattern, opening the FAQ Word file from the startup folder.
                System.Diagnostics.Process.Start(appPath + "\\PDMS FAQ V2.3.doc");
            }
            catch (Exception word_e)
            {
                System.Diagnostics.Debug.WriteLine(word_e.Message);
                MessageBox.Show("Could not open FAQ.");
            }
        }

        #endregion
    }
}
