/*
 * Shows one user's glucose readings for the selected meter in an embedded report viewer and acts
 * as one screen in a chain of navigation forms. The caller must call setUserInfo, and may call
 * setPorts, before showing the form, because the Shown handler runs the first query with uid and
 * selMeter. Every query replaces the typed adapter's SelectCommand on the shared connection and
 * then refills glucData.UserData, which the designer binds to the report. The Go button rebuilds
 * that query from the date and time-segment controls. Navigation handlers pass the held user data
 * and port list to the next form and hide this one.
 */
using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.IO.Ports;
using System.Windows.Forms;

namespace PrilaLio
{
    public partial class BloodGlucoseReport : Form
    {
        /// <summary>
        /// User and meter details are kept only to feed the queries and to hand on unchanged to
        /// whichever form is opened next.
        /// </summary>
        private String fName, lName, zip, selMeter, userUnit, mType;
        private DateTime dob;
        private int uid;
        /// <summary>
        /// Base folder for the help and FAQ documents opened from the Help menu.
        /// </summary>
        private string appPath = Application.StartupPath;
        private String customQuery;
        /// <summary>
        /// Fields rather than locals, so they keep earlier values between clicks, but a query only
        /// uses them when it contains the date filter.
        /// </summary>
        private DateTime fromDate, toDate;
        /// <summary>
        /// Port names are never read here; they are only stored and passed on to the next form.
        /// </summary>
        private string[] beforePorts;

        public BloodGlucoseReport()
        {
            InitializeComponent();
            // The initial load is tied to Shown rather than Load, so setUserInfo, which is called
            // after construction, has already supplied uid and selMeter.
            Shown += new EventHandler(BloodGlucoseReport_Shown);
        }

        /// <summary>
        /// Stores the caller's array reference as it is; the array is not copied.
        /// </summary>
        public void setPorts(string[] bPorts)
        {
            beforePorts = bPorts;
        }

        private void BloodGlucoseReport_Load(object sender, EventArgs e)
        {
            // Both tool strips get the same custom renderer before the form is first drawn.
            topMenu.Renderer = new ToolStripOverride();
            sideBar.Renderer = new ToolStripOverride();
        }
        private void BloodGlucoseReport_Shown(object sender, EventArgs e)
        {
            // Processes pending window messages so the newly shown form can paint before the
            // synchronous database fill below blocks the UI thread.
            Application.DoEvents();
            // Index 0 is "All" in both combo boxes, which adds no filter if the user clicks Go
            // without changing them.
            timePeriod.SelectedIndex = 0;
            timeSegment.SelectedIndex = 0;
            // Every filter control starts disabled; choosing a radio button or the segment check
            // box enables the relevant ones and Go.
            timePeriod.Enabled = false;
            fromTimePicker.Enabled = false;
            toTimePicker.Enabled = false;
            goBtn.Enabled = false;
            timeSegment.Enabled = false;
            // The initial query filters only by user and meter; the join on userId pairs each
            // reading row with that user's profile columns for the report.
            customQuery = "Select u.MeterName, u.Date, u.BefBreakRead, u.AfterBreakRead, u.BefLunRead, u.AfterLunRead, u.BefDinnerRead, u.AfterDinnerRead, u.Night, p.FirstName, p.LastName, p.DateOfBirth, p.BgTests, p.TypeOfDiabetes FROM User_Glucose_Readings u, Profile_Info p " +
                                            "WHERE u.userId=p.UserId and p.UserId=@uid and MeterName = @meter order by u.Date";

            UserDataTableAdapter.Connection = con;
            UserDataTableAdapter.Adapter.SelectCommand = new SqlCommand(customQuery, con);
            UserDataTableAdapter.Adapter.SelectCommand.Parameters.AddWithValue("@uid", uid);
            // The null fallback keeps a value on the parameter when setUserInfo was never given a
            // meter name; an empty name matches no rows.
            UserDataTableAdapter.Adapter.SelectCommand.Parameters.AddWithValue("@meter", selMeter ?? "");
            // Adapter.Fill on the underlying data adapter adds rows to whatever the table already
            // holds, so the table is cleared first to honour the designer's ClearBeforeFill
            // setting.
            if (this.UserDataTableAdapter.ClearBeforeFill == true)
            {
                this.glucData.UserData.Clear();
            }
            UserDataTableAdapter.Adapter.Fill(this.glucData.UserData);

            // The viewer reads the bound table only when refreshed, so the report is redrawn after
            // the fill.
            this.bloodGlucReport.RefreshReport();
        }

        /// <summary>
        /// Each form opened from here hooks this handler to its FormClosed. Closing that form
        /// therefore closes this hidden one, whose own closing runs the same handler on earlier
        /// forms, so the whole chain unwinds.
        /// </summary>
        private void closeAllForms(object sender, FormClosedEventArgs e)
        {
            this.Close();
        }

        public void setUserInfo(int userId, String fN, String lN, String zp, DateTime db, string mName, string mUnit, string metType)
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

        private void homeBtn_Click(object sender, EventArgs e)
        {
            HomePage hp = new HomePage();
            hp.FormClosed += new FormClosedEventHandler(closeAllForms);
            hp.setUserInfo(uid, fName, lName, zip, dob, selMeter, userUnit, mType);
            hp.setPorts(beforePorts);
            this.Hide();
            hp.Show();
        }

        /// <summary>
        /// Switching the radio buttons runs both handlers. Clearing toFromRadio here raises its
        /// CheckedChanged, but that handler acts only when its button is checked, so the two cannot
        /// loop.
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

        private void timeSegmentBox_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking disables the segment list but leaves Go enabled; with the box unchecked,
            // goBtn_Click ignores the segment.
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
        /// Builds the query from two independent filters: a date range (preset period or picked
        /// dates) and a meal-time segment. Choosing "All" for either leaves that filter out. The
        /// four if blocks cover every true/false combination of the two flags, so each click runs
        /// exactly one populateReport.
        /// </summary>
        private void goBtn_Click(object sender, EventArgs e)
        {
            bool dateSelected = false, segSelected = false;
            String dateQuery = "", timeSectQuery = "";

            if (timePeriodRadio.Checked == true)
            {
                // "All" matches neither branch, so with the period radio checked and "All"
                // selected no date filter is applied.
                if (timePeriod.Text.Equals("Last Week"))
                {
                    // Both ends use the current time; only their date parts reach the query, so
                    // "Last Week" covers today and the seven days before it, eight calendar days
                    // in all.
                    fromDate = DateTime.Now.AddDays(-7);
                    toDate = DateTime.Now;
                    dateSelected = true;
                }
                if (timePeriod.Text.Equals("Last Month"))
                {
                    fromDate = DateTime.Now.AddMonths(-1);
                    toDate = DateTime.Now;
                    dateSelected = true;
                }
            }

            if (toFromRadio.Checked == true)
            {
                fromDate = fromTimePicker.Value;
                toDate = toTimePicker.Value;
                // Reversed picks are swapped so the BETWEEN clause below still returns rows.
                if (toDate < fromDate)
                {
                    //switch From Date and To Date
                    DateTime temp = fromDate;
                    fromDate = toDate;
                    toDate = temp;
                }
                dateSelected = true;
            }

            // The "yyyyMMdd hh:mm:ss" format gives an eight-digit date, a space and a time.
            // Splitting on the space and keeping element 0 leaves only the eight digits, which the
            // query compares against day-truncated dates.
            String localFrom = fromDate.ToString("yyyyMMdd hh:mm:ss");
            String[] fromSplit = localFrom.Split(' ');
            String printableFrom = fromSplit[0];
            String localTo = toDate.ToString("yyyyMMdd hh:mm:ss");
            String[] toSplit = localTo.Split(' ');
            String printableTo = toSplit[0];
            

            // A checked box with "All" selected counts as no segment filter, the same as an
            // unchecked box.
            if (timeSegmentBox.Checked == true && !timeSegment.Text.Equals("All"))
            {
                segSelected = true;
                // A segment is matched when either its before or after reading column is
                // non-empty. Night has a single column.
                if (timeSegment.Text.Equals("Breakfast"))
                    timeSectQuery = "(u.BefBreakRead!='' or u.AfterBreakRead!='')";
                if (timeSegment.Text.Equals("Lunch"))
                    timeSectQuery = "(u.BefLunRead!='' or u.AfterLunRead!='')";
                if (timeSegment.Text.Equals("Dinner"))
                    timeSectQuery = "(u.BefDinnerRead!='' or u.AfterDinnerRead!='')";
                if (timeSegment.Text.Equals("Night"))
                    timeSectQuery = "u.Night!=''";
            }

            if (dateSelected == true && segSelected == false)
            {
                // DATEADD(D, 0, DATEDIFF(D, 0, Date)) drops the time of day, so BETWEEN compares
                // whole days and includes both the from day and the to day.
                dateQuery = "Select u.MeterName, u.Date, u.BefBreakRead, u.AfterBreakRead, u.BefLunRead, u.AfterLunRead, u.BefDinnerRead, u.AfterDinnerRead, u.Night, p.FirstName, p.LastName, p.DateOfBirth, p.BgTests, p.TypeOfDiabetes FROM User_Glucose_Readings u, Profile_Info p " +
                                            "WHERE u.userId=p.UserId and p.UserId=@uid and DATEADD(D, 0, DATEDIFF(D, 0, Date)) between @from and @to and MeterName = @meter order by u.Date";
                populateReport(dateQuery, printableFrom, printableTo);
            }
            if (dateSelected == true && segSelected == true)
            {
                dateQuery = "Select u.MeterName, u.Date, u.BefBreakRead, u.AfterBreakRead, u.BefLunRead, u.AfterLunRead, u.BefDinnerRead, u.AfterDinnerRead, u.Night, p.FirstName, p.LastName, p.DateOfBirth, p.BgTests, p.TypeOfDiabetes FROM User_Glucose_Readings u, Profile_Info p " +
                                            "WHERE u.userId=p.UserId and p.UserId=@uid and DATEADD(D, 0, DATEDIFF(D, 0, Date)) between @from and @to and MeterName = @meter and " + timeSectQuery + " order by u.Date";
                populateReport(dateQuery, printableFrom, printableTo);
            }
            if (dateSelected == false && segSelected == true)
            {
                dateQuery = "Select u.MeterName, u.Date, u.BefBreakRead, u.AfterBreakRead, u.BefLunRead, u.AfterLunRead, u.BefDinnerRead, u.AfterDinnerRead, u.Night, p.FirstName, p.LastName, p.DateOfBirth, p.BgTests, p.TypeOfDiabetes FROM User_Glucose_Readings u, Profile_Info p " +
                                            "WHERE u.userId=p.UserId and p.UserId=@uid and MeterName = @meter and " + timeSectQuery + " order by u.Date";
                // @from and @to are still passed, but this query text does not refer to them.
                populateReport(dateQuery, printableFrom, printableTo);
            }
            if (dateSelected == false && segSelected == false)
            {
                dateQuery = "Select u.MeterName, u.Date, u.BefBreakRead, u.AfterBreakRead, u.BefLunRead, u.AfterLunRead, u.BefDinnerRead, u.AfterDinnerRead, u.Night, p.FirstName, p.LastName, p.DateOfBirth, p.BgTests, p.TypeOfDiabetes FROM User_Glucose_Readings u, Profile_Info p " +
                                            "WHERE u.userId=p.UserId and p.UserId=@uid and MeterName = @meter order by u.Date";
                populateReport(dateQuery, printableFrom, printableTo);
            }
        }

        /// <summary>
        /// Every query runs through here. It builds a fresh command with all four parameters,
        /// whichever of them the text uses, installs it as the adapter's select command, and
        /// refills the bound table. Any failure, such as a connection or SQL error, is shown as a
        /// message box and logged to Debug output instead of being thrown.
        /// </summary>
        private void populateReport(String customQuery, String fromParam, String toParam)
        {
            try
            {
                UserDataTableAdapter.Connection = con;
                SqlCommand cmd = new SqlCommand(customQuery, con);
                cmd.Parameters.AddWithValue("@uid", uid);
                cmd.Parameters.AddWithValue("@meter", selMeter ?? "");
                cmd.Parameters.AddWithValue("@from", fromParam ?? "");
                cmd.Parameters.AddWithValue("@to", toParam ?? "");
                UserDataTableAdapter.Adapter.SelectCommand = cmd;
                if (this.UserDataTableAdapter.ClearBeforeFill == true)
                {
                    this.glucData.UserData.Clear();
                }
                // Runs synchronously on the UI thread, so the form is unresponsive until the fill
                // finishes.
                UserDataTableAdapter.Adapter.Fill(this.glucData.UserData);
                this.bloodGlucReport.RefreshReport();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Could not load your report","Attention");
                Debug.WriteLine(ex.Message);
            }
        }

        private void editProfileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each navigation handler follows the same order: create the form, hook closeAllForms,
            // pass the user data and ports, hide this form, then show the new one. Hooking before
            // Show keeps the close chain intact.
            EditProfile editF = new EditProfile();
            editF.FormClosed += new FormClosedEventHandler(closeAllForms);
            editF.setUserInfo(uid, fName, lName, zip, dob, selMeter, userUnit, mType);
            // The flag passed here selects edit mode in the profile form.
            editF.setFlag("edit");
            editF.setPorts(beforePorts);
            this.Hide();
            editF.Show();
        }

        private void BloodGlucoseReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void basicGraphToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LineGraph lg = new LineGraph();
            lg.FormClosed += new FormClosedEventHandler(closeAllForms);
            lg.setUserInfo(uid, fName, lName, zip, dob, selMeter, userUnit, mType);
            lg.setPorts(beforePorts);
            this.Hide();

            lg.Show();
        }

        private void barGraphToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            BasicGraph obj = new BasicGraph();
            obj.FormClosed += new FormClosedEventHandler(closeAllForms);
            obj.setUserInfo(uid, fName, lName, zip, dob, selMeter, userUnit, mType);
            obj.setPorts(beforePorts);
            this.Hide();
            
            obj.Show();
        }

        private void importDataBtn_Click(object sender, EventArgs e)
        {
            ImportData imp = new ImportData();
            imp.FormClosed += new FormClosedEventHandler(closeAllForms);
            imp.setUserInfo(uid, fName, lName, zip, dob, selMeter, userUnit, mType);
            imp.setPorts(beforePorts);
            this.Hide();

            imp.Show();
        }

        private void logBookBtn_Click(object sender, EventArgs e)
        {
            LogBook lb = new LogBook();
            lb.FormClosed += new FormClosedEventHandler(closeAllForms);
            lb.setUserInfo(uid, fName, lName, zip, dob, selMeter, userUnit, mType);
            lb.setPorts(beforePorts);
            this.Hide();

            lb.Show();
        }

        private void setTargetBtn_Click(object sender, EventArgs e)
        {
            SetTarget st = new SetTarget();
            st.FormClosed += new FormClosedEventHandler(closeAllForms);
            st.setUserInfo(uid, fName, lName, zip, dob, selMeter, userUnit, mType);
            st.setPorts(beforePorts);
            this.Hide();
            st.Show();
        }

        private void setScheduleBtn_Click(object sender, EventArgs e)
        {
            SetSchedule ss = new SetSchedule();
            ss.FormClosed += new FormClosedEventHandler(closeAllForms);
            ss.setUserInfo(uid, fName, lName, zip, dob, selMeter, userUnit, mType);
            ss.setPorts(beforePorts);
            this.Hide();
            ss.Show();
        }

        private void logoutBtn_Click(object sender, EventArgs e)
        {
            // Application.Exit closes every open form, including the hidden ones earlier in the
            // chain.
            if (MessageBox.Show("Are you sure you want to end your session?", "Confirm logout",
            MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                MessageBox.Show("Thank you for using Glucora");
                Application.Exit();
            }
        }

        private void addNewMeterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EditMeterProfile addNew = new EditMeterProfile();
            addNew.FormClosed += new FormClosedEventHandler(closeAllForms);
            // An empty string goes in the meter-name position and the current meter follows,
            // unlike the other forms' setUserInfo calls. The "add" flag below selects the adding
            // mode.
            addNew.setUserInfo(uid, fName, lName, zip, dob, "", selMeter, userUnit, mType);
            addNew.setFlag("add");
            addNew.setPorts(beforePorts);
            addNew.setPorts(beforePorts);
            this.Hide();
            addNew.Show();
        }

        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Do you want to delete your profile including all of your glucose records?", "Confirm delete",
            MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                DeleteProfile deleteObj = new DeleteProfile();
                // Both outcomes close this form, and the closeAllForms hooks then close the
                // earlier hidden forms too.
                if (deleteObj.deleteUserProfile(uid))
                {
                    MessageBox.Show("Your profile has been deleted");
                    this.Close();
                }
                else
                {
                    MessageBox.Show("Your profile could not be deleted. Please try again later.");
                    this.Close();
                }
            }
        }

        private void pDFToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Process.Start opens the document with the program the system associates with its
                // extension. A missing file or a missing association throws, and the catch shows a
                // message instead.
                System.Diagnostics.Process.Start(appPath+"\\PDMS User Guide V2.3.pdf");
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.Message);
                MessageBox.Show("Could not open help guide.");
            }
        }

        private void wordToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(appPath+"\\PDMS User Guide V2.3.doc");
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.Message);
                MessageBox.Show("Could not open help guide.");
            }
        }

        private void pDFToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                // The FAQ handlers work like the user-guide handlers above and differ only in file
                // name and message.
                System.Diagnostics.Process.Start(appPath+"\\PDMS FAQ V2.3.pdf");
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.Message);
                MessageBox.Show("Could not open FAQ.");
            }
        }

        private void wordToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(appPath + "\\PDMS FAQ V2.3.doc");
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.Message);
                MessageBox.Show("Could not open FAQ.");
            }
        }
    }
}
