/*
 * Lets a user choose seven daily reading times, from before breakfast to night, shows them as
 * slices of a pie chart, and saves them to the User_Schedule table. setUserInfo and setPorts must
 * be called before the form is shown, because the Shown handler queries by uid and either selects
 * the saved times or falls back to defaults. Saving turns each 12-hour list entry into a 24-hour
 * "H:mm:ss" string. It then builds an INSERT or an UPDATE, depending on whether a saved row was
 * found. Every other button opens another form, hands it the same user details and port list, and
 * hides this one.
 */
using System;
using System.Diagnostics;
using System.Configuration;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace PrilaLio
{
    public partial class SetSchedule : Form
    {
        private string conStr = ConfigurationManager.ConnectionStrings["localConnectionString"].ConnectionString;
        /// <summary>
        /// Runs the insert or update built in saveSchedule_Click; its true or false result decides
        /// whether the form moves on to the home page.
        /// </summary>
        dbConnectivity dbConnection = new dbConnectivity();
        private string appPath = Application.StartupPath;

        /// <summary>
        /// These user details are not used by this form's own logic; each is handed on unchanged to
        /// whichever form is opened next.
        /// </summary>
        private string fName;
        private string lName;
        private string zip;
        private string selMeter;
        private string mType;
        private string userUnit;

        private DateTime dob;

        /// <summary>
        /// Used only by checkUserSchedule to read any row already saved for uid.
        /// </summary>
        private ReadData rd = new ReadData();

        private int uid;

        /// <summary>
        /// Set by checkUserSchedule: true when no saved row exists, so saving inserts; false when a
        /// row exists, so saving updates. It stays false until the Shown handler has run.
        /// </summary>
        private bool unique;

        /// <summary>
        /// Received through setPorts and passed unchanged to every form this one opens.
        /// </summary>
        private string[] beforePorts;

        public SetSchedule()
        {
            InitializeComponent();
            // The schedule lookup is wired to Shown, not Load, and reads uid, so setUserInfo has
            // to be called before Show for it to query the right user.
            Shown += new EventHandler(SetSchedule_Shown);
        }

        private void SetSchedule_Load(object sender, EventArgs e)
        {
            // Both tool strips get the same custom renderer once the form loads.
            topMenu.Renderer = new ToolStripOverride();
            sideBar.Renderer = new ToolStripOverride();
        }

        private void SetSchedule_Shown(object sender, EventArgs e)
        {
            checkUserSchedule();
        }

        /// <summary>
        /// Attached to the FormClosed event of each form opened from here, so this hidden form
        /// closes when that form closes.
        /// </summary>
        private void closeAllForms(object sender, FormClosedEventArgs e)
        {
               Close();
        }
        /// <summary>
        /// Must run before the form is shown, because checkUserSchedule queries with uid as soon as
        /// Shown fires.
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
        public void setPorts(string[] bPorts)
        {
            beforePorts = bPorts;
        }

        private void saveSchedule_Click(object sender, EventArgs e)
        {
            string sqlstring = "";

            // The text before the first space plus ":00" yields "H:mm:ss" for AM items, e.g. "7:00
            // AM" gives "7:00:00". Both breakfast lists hold only AM items, so those two values
            // are final; PM values are rebuilt below.
            string bBreak = befBreakList.Text.Substring(0, befBreakList.Text.IndexOf(' ')) + ":00";
            string aBreak = aftBreakList.Text.Substring(0, aftBreakList.Text.IndexOf(' ')) + ":00";
            string bLunch = befLunchList.Text.Substring(0, befLunchList.Text.IndexOf(' ')) + ":00";
            string aLunch = aftLunchList.Text.Substring(0, aftLunchList.Text.IndexOf(' ')) + ":00";
            string bDin = befDinnerList.Text.Substring(0, befDinnerList.Text.IndexOf(' ')) + ":00";
            string aDin = aftDinnerList.Text.Substring(0, aftDinnerList.Text.IndexOf(' ')) + ":00";
            string night = nightList.Text.Substring(0, nightList.Text.IndexOf(' ')) + ":00";

            string time = "";

            // PM conversion example: for "1:00 PM" the hour text is "1", the first two characters
            // are "1:" rather than "12", so 12 is added and the result is "13" + ":00" + ":00" =
            // "13:00:00". For "12:00 PM" the hour stays 12, giving "12:00:00".
            if (befLunchList.Text.Contains("PM")) 
            { 
                time = time + befLunchList.Text.Substring(0, befLunchList.Text.IndexOf(':'));
                //add 12 hours for pm times not equal to 12 to get 24 hour time
                if(!befLunchList.Text.Substring(0,2).Equals("12"))
                time = Convert.ToString(int.Parse(time) + 12);
                bLunch = time + befLunchList.Text.Substring(befLunchList.Text.IndexOf(':'), 3) + ":00";
                // time is built by concatenation, so it must be emptied before the next list's
                // conversion, or the next hour would be appended to this one.
                time = "";
            }

            if (aftLunchList.Text.Contains("PM")) 
            {
                time = time + aftLunchList.Text.Substring(0, aftLunchList.Text.IndexOf(':'));
                //add 12 hours for pm times not equal to 12 to get 24 hour time
                if (!aftLunchList.Text.Substring(0, 2).Equals("12"))
                time = Convert.ToString(int.Parse(time) + 12);
                aLunch = time + aftLunchList.Text.Substring(aftLunchList.Text.IndexOf(':'), 3) + ":00";
                time = "";
            }

            if (befDinnerList.Text.Contains("PM"))
            {
                time = time + befDinnerList.Text.Substring(0, befDinnerList.Text.IndexOf(':'));
                //add 12 hours for pm times not equal to 12 to get 24 hour time
                if (!befDinnerList.Text.Substring(0, 2).Equals("12"))
                time = Convert.ToString(int.Parse(time) + 12);
                bDin = time + befDinnerList.Text.Substring(befDinnerList.Text.IndexOf(':'), 3) + ":00";
                time = "";
            }

            if (aftDinnerList.Text.Contains("PM"))
            {
                time = time + aftDinnerList.Text.Substring(0, aftDinnerList.Text.IndexOf(':'));
                //add 12 hours for pm times not equal to 12 to get 24 hour time
                if (!aftDinnerList.Text.Substring(0, 2).Equals("12"))
                time = Convert.ToString(int.Parse(time) + 12);
                aDin = time + aftDinnerList.Text.Substring(aftDinnerList.Text.IndexOf(':'), 3) + ":00";
                time = "";
            }
            // Night uses the same PM rule ("11:00 PM" gives "23:00:00"). Its only AM item is
            // "12:00 AM", which is stored as "23:59:00" instead of midnight; drawClock and
            // checkUserSchedule both map "23:59:00" back to "00:00:00".
            if (nightList.Text.Contains("PM")) 
            {
                time = time + nightList.Text.Substring(0, nightList.Text.IndexOf(':'));
                //add 12 hours for pm times not equal to 12 to get 24 hour time
                if (!nightList.Text.Substring(0, 2).Equals("12"))
                
                time = Convert.ToString(int.Parse(time) + 12);
                night = time + nightList.Text.Substring(nightList.Text.IndexOf(':'), 3) + ":00";
                time = "";
            }
            else
            {
                //if the time doesn't contain PM only check for 12AM then replace with 11:59 
                if (nightList.Text.Substring(0, nightList.Text.IndexOf(':')).Equals("12"))
                night = "23:59:00";
            }


            //to check user hasn't already set a schedule in which case we only update database. 
            //otherwise insert into database new row 
            if (unique)
            {
                // New row for this user, with the seven times in the same column order the
                // read-back in checkUserSchedule expects at record positions 2 to 8.
                sqlstring = "Insert into User_Schedule (userId, BeforeBreakfast, AfterBreakfast,BeforeLunch, "
                + "AfterLunch, BeforeDinner, AfterDinner, Night) values('" + uid + "','" + bBreak + "','" + aBreak
                + "','" + bLunch + "','" + aLunch + "','" + bDin + "','" + aDin + "','" + night + "')";
            }
            else
            {
                // Overwrites the row matched by userId with all seven times.
                sqlstring = "Update User_Schedule set BeforeBreakfast ='" + bBreak + "'," + "AfterBreakfast='" + aBreak + "',"
                + "BeforeLunch='" + bLunch + "'," + "AfterLunch='" + aLunch + "'," +
                "BeforeDinner = '" + bDin + "'," + "AfterDinner = '" + aDin + "'," + "Night='" + night + "' where userId = '" + uid + "'";
            }

            //update the schedule clock
            drawClock(bBreak, aBreak, bLunch, aLunch, bDin, aDin, night);
            //run the query in the database
            if (dbConnection.connectToDB(sqlstring))
            {
                // Reached only when connectToDB returns true. On false, no message appears and the
                // form stays open, though the chart has already been redrawn with the unsaved
                // times.
                MessageBox.Show("Your schedule has been saved");
                //go back to main page
                HomePage hPage = new HomePage();
                //to ensure closing main from child form will close all other forms
                hPage.FormClosed += new FormClosedEventHandler(closeAllForms);
                hPage.setUserInfo(uid, fName, lName, zip, dob, selMeter, userUnit, mType);
                hPage.setPorts(beforePorts);
                this.Hide();
                hPage.Show();
            }
        }

        /// <summary>
        /// Decides insert or update for the next save and fills the lists. If a row exists, each
        /// list is set to its saved time and the chart is redrawn; otherwise fixed defaults are
        /// chosen and the chart keeps the slice sizes set in the designer.
        /// </summary>
        private void checkUserSchedule()
        {
            //check if user already has a schedule 
            unique = true;
            string night = "";

            string query = "Select * from User_Schedule where userId = '" + uid + "'";
            StringBuilder records = rd.select(query);

            //display time in combo boxes if there are records
            if (!records.ToString().Equals(""))
            {
                unique = false;
                // Rows are separated by newlines and fields by '#'. Only the first row is read,
                // and fields 2 through 8 hold the seven times in slice order.
                string[] rows = records.ToString().Split('\n');
                string[] record = rows[0].Split('#');

                // "h:mm tt" leaves the hour unpadded, so the text is an item such as "7:00 AM", and
                // each list is set to that item.
                befBreakList.SelectedIndex = befBreakList.Items.IndexOf(Convert.ToDateTime(record[2]).ToString("h:mm tt"));
                aftBreakList.SelectedIndex = aftBreakList.Items.IndexOf(Convert.ToDateTime(record[3]).ToString("h:mm tt"));
                befLunchList.SelectedIndex = befLunchList.Items.IndexOf(Convert.ToDateTime(record[4]).ToString("h:mm tt"));
                aftLunchList.SelectedIndex = aftLunchList.Items.IndexOf(Convert.ToDateTime(record[5]).ToString("h:mm tt"));
                befDinnerList.SelectedIndex = befDinnerList.Items.IndexOf(Convert.ToDateTime(record[6]).ToString("h:mm tt"));
                aftDinnerList.SelectedIndex = aftDinnerList.Items.IndexOf(Convert.ToDateTime(record[7]).ToString("h:mm tt"));
           
                
                // "23:59:00" is turned back into midnight so it formats as "12:00 AM", the text of
                // the matching night list item.
                night = record[8];
                if (night.Equals("23:59:00")) night = "00:00:00";

                nightList.SelectedIndex = nightList.Items.IndexOf(Convert.ToDateTime(night).ToString("h:mm tt"));

                //show the saved schedule on the clock
                drawClock(record[2], record[3], record[4], record[5], record[6], record[7], record[8]);

            }
            else
            {
                //else set the default times
                befBreakList.SelectedIndex = 2;
                // With the line above, index 2 picks 5:00 AM, 9:00 AM, 11:00 AM, 2:00 PM, 5:00 PM
                // and 8:00 PM, and night index 1 picks 11:00 PM. These match the sample schedule
                // panel.
                aftBreakList.SelectedIndex = 2;
                befLunchList.SelectedIndex = 2;
                aftLunchList.SelectedIndex = 2;
                befDinnerList.SelectedIndex = 2;
                aftDinnerList.SelectedIndex = 2;
                nightList.SelectedIndex = 1;
            }
        }

        /// <summary>
        /// Same hand-off as every other navigation handler: subscribe to the new form's close, pass
        /// the user details and ports, then hide this form instead of closing it.
        /// </summary>
        private void homeBtn_Click(object sender, EventArgs e)
        {
            HomePage hPage = new HomePage();
            //to ensure closing main from child form will close all other forms
            hPage.FormClosed += new FormClosedEventHandler(closeAllForms);
            hPage.setUserInfo(uid, fName, lName, zip, dob, selMeter, userUnit, mType);
            hPage.setPorts(beforePorts);
            this.Hide();
            hPage.Show();
        }

        /// <summary>
        /// Sets each of the seven pie slices to the whole hours from one time to the next, in
        /// Series[0] point order 0 to 6. Each input is an "H:mm:ss" string as built in
        /// saveSchedule_Click or read from the table. time and durTime alternate as the start and
        /// end of each interval.
        /// </summary>
        private void drawClock(string bBreak, string aBreak, string bLunch, string aLunch,
            string bDin, string aDin, string nt)
        {
            // Midnight stored as "23:59:00" becomes 00:00 here, so the last two intervals come out
            // in whole hours instead of losing a minute.
            if (nt.Equals("23:59:00")) nt = "00:00:00";

            TimeSpan time = TimeSpan.Parse(bBreak);
            TimeSpan durTime = TimeSpan.Parse(aBreak);
            TimeSpan difference = durTime.Subtract(time);

            // Hours is only the whole-hour part of the difference, so minutes are dropped. A
            // negative gap means the interval crosses midnight and gets 24 added: after-dinner
            // 22:00 to night 00:00 is -22, giving 2.
            Double hours = Convert.ToDouble(difference.Hours);
            if (hours < 0)
                hours = 24 + hours;
            showUserSchedule.Series[0].Points[0].YValues[0] = hours;

            time = TimeSpan.Parse(bLunch);
            difference = time.Subtract(durTime);
            hours = Convert.ToDouble(difference.Hours);
            if (hours < 0)
                hours = 24 + hours;
            showUserSchedule.Series[0].Points[1].YValues[0] = hours;

            durTime = TimeSpan.Parse(aLunch);
            difference = durTime.Subtract(time);
            hours = Convert.ToDouble(difference.Hours);
            if (hours < 0)
                hours = 24 + hours;
            showUserSchedule.Series[0].Points[2].YValues[0] = hours;

            time = TimeSpan.Parse(bDin);
            difference = time.Subtract(durTime);
            hours = Convert.ToDouble(difference.Hours);
            if (hours < 0)
                hours = 24 + hours;
            showUserSchedule.Series[0].Points[3].YValues[0] = hours;

            durTime = TimeSpan.Parse(aDin);
            difference = durTime.Subtract(time);
            hours = Convert.ToDouble(difference.Hours);
            if (hours < 0)
                hours = 24 + hours;
            showUserSchedule.Series[0].Points[4].YValues[0] = hours;

            time = TimeSpan.Parse(nt);
            difference = time.Subtract(durTime);
            hours = Convert.ToDouble(difference.Hours);
            if (hours < 0)
                hours = 24 + hours;
            showUserSchedule.Series[0].Points[5].YValues[0] = hours;

            // The closing slice runs from night back to the before-breakfast time, e.g. 23:00 to
            // 5:00 is -18 hours, so it becomes 6.
            durTime = TimeSpan.Parse(bBreak);
            difference = durTime.Subtract(time);
            hours = Convert.ToDouble(difference.Hours);
            if (hours < 0)
                hours = 24 + hours;
            showUserSchedule.Series[0].Points[6].YValues[0] = hours;

            //refresh clock 
            Refresh();
        }

        private void editProfileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EditProfile editProfile = new EditProfile();
            //to ensure closing main from child form will close all other forms
            editProfile.FormClosed += new FormClosedEventHandler(closeAllForms);
            editProfile.setUserInfo(uid, fName, lName, zip, dob, selMeter, userUnit, mType);
            //tell edit profile if user wants to edit or add a new meter
            editProfile.setFlag("edit");
            editProfile.setPorts(beforePorts);
            this.Hide();
            editProfile.Show();
        }

        /// <summary>
        /// The form opened depends on the exact unit text. If userUnit is neither "mg/dL" nor
        /// "mmol/L", no form opens and this form stays visible.
        /// </summary>
        private void BloodGlucoseReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (userUnit.Equals("mg/dL"))
            {
                BloodGlucoseReport blgReport = new BloodGlucoseReport();
                //to ensure closing main from child form will close all other forms
                blgReport.FormClosed += new FormClosedEventHandler(closeAllForms);
                blgReport.setUserInfo(uid, fName, lName, zip, dob, selMeter, userUnit, mType);
                blgReport.setPorts(beforePorts);
                this.Hide();
                blgReport.Show();
            }
            if (userUnit.Equals("mmol/L"))
            {
                BloodGlucoseReports bguReport = new BloodGlucoseReports();
                //to ensure closing main from child form will close all other forms
                bguReport.FormClosed += new FormClosedEventHandler(closeAllForms);
                bguReport.setUserInfo(uid, fName, lName, zip, dob, selMeter, userUnit, mType);
                bguReport.setPorts(beforePorts);
                this.Hide();
                bguReport.Show();
            }
      
        }

        private void basicGraphToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LineGraph LiGraph = new LineGraph();
            //to ensure closing main from child form will close all other forms
            LiGraph.FormClosed += new FormClosedEventHandler(closeAllForms);
            LiGraph.setUserInfo(uid, fName, lName, zip, dob, selMeter, userUnit, mType);
            LiGraph.setPorts(beforePorts);
            this.Hide();
            LiGraph.Show();
        }

        private void barGraphToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BasicGraph bgraph = new BasicGraph();
            //to ensure closing main from child form will close all other forms
            bgraph.FormClosed += new FormClosedEventHandler(closeAllForms);
            bgraph.setUserInfo(uid, fName, lName, zip, dob, selMeter, userUnit, mType);
            bgraph.setPorts(beforePorts);
            this.Hide();
            bgraph.Show();
        }

        private void importDataBtn_Click(object sender, EventArgs e)
        {
            ImportData ipData = new ImportData();
            //to ensure closing main from child form will close all other forms
            ipData.FormClosed += new FormClosedEventHandler(closeAllForms);
            ipData.setUserInfo(uid, fName, lName, zip, dob, selMeter, userUnit, mType);
            ipData.setPorts(beforePorts);
            this.Hide();
            ipData.Show();
        }

        private void logBookBtn_Click(object sender, EventArgs e)
        {
            LogBook lBook = new LogBook();
            //to ensure closing main from child form will close all other forms
            lBook.FormClosed += new FormClosedEventHandler(closeAllForms);
            lBook.setUserInfo(uid, fName, lName, zip, dob, selMeter, userUnit, mType);
            lBook.setPorts(beforePorts);
            this.Hide();
            lBook.Show();
        }

        private void setTargetBtn_Click(object sender, EventArgs e)
        {
            SetTarget set = new SetTarget();
            //to ensure closing main from child form will close all other forms
            set.FormClosed += new FormClosedEventHandler(closeAllForms);
            set.setUserInfo(uid, fName, lName, zip, dob, selMeter, userUnit, mType);
            set.setPorts(beforePorts);
            this.Hide();
            set.Show();
        }

        private void logoutBtn_Click(object sender, EventArgs e)
        {
            // Only a Yes answer ends the application; No leaves the form as it is.
            if (MessageBox.Show("Are you sure you want to end your session?", "Confirm logout", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                MessageBox.Show("Thank you for using Prodigy");
                Application.Exit();
            }
        }

        private void addNewMeterToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            EditMeterProfile editM = new EditMeterProfile();
            //to ensure closing main from child form will close all other forms
            editM.FormClosed += new FormClosedEventHandler(closeAllForms);
            // Unlike the other hand-offs, this setUserInfo takes one more argument, passed as an
            // empty string just before the meter name.
            editM.setUserInfo(uid, fName, lName, zip, dob, "", selMeter, userUnit, mType);
            //tell edit profile if user wants to edit or add a new meter
            editM.setFlag("add");
            editM.setPorts(beforePorts);
            editM.setPorts(beforePorts);
            this.Hide();
            editM.Show();
        }

        private void deleteProfileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // After confirmation, the form closes whether the deletion succeeds or fails; only the
            // message differs.
            if (MessageBox.Show("Do you want to delete your profile including all of your glucose records?", "Confirm delete", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                DeleteProfile dp = new DeleteProfile();

                if (dp.deleteUserProfile(uid))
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
            // The file is opened with its associated program from the startup folder. If that
            // fails, the exception message goes to the debug output and the user sees a short
            // notice instead.
            try
            {
                System.Diagnostics.Process.Start(appPath + "\\PDMS User Guide V2.3.pdf");
            }
            catch(Exception x)
            {
                Debug.WriteLine(x.Message);
                MessageBox.Show("Could not open help guide.");
            }
        }

        private void wordToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Same handling as the PDF guide, for the .doc copy.
                System.Diagnostics.Process.Start(appPath + "\\PDMS User Guide V2.3.doc");
            }
            catch (Exception x)
            {
                Debug.WriteLine(x.Message);
                MessageBox.Show("Could not open help guide.");
            }
        }

        private void pDFToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                // The FAQ items mirror the user-guide handlers, with only the file name and error
                // text changed.
                System.Diagnostics.Process.Start(appPath + "\\PDMS FAQ V2.3.pdf");
            }
            catch (Exception x)
            {
                Debug.WriteLine(x.Message);
                MessageBox.Show("Could not open FAQ.");
            }
        }

        private void wordToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(appPath + "\\PDMS FAQ V2.3.doc");
            }
            catch (Exception x)
            {
                Debug.WriteLine(x.Message);
                MessageBox.Show("Could not open FAQ.");
            }
        }
    }
}
