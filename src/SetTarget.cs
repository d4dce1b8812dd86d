/*
 * Lets the signed-in user view and save fourteen blood glucose targets, a minimum and a maximum
 * for seven times of day, kept in one User_BG_Target row per userId. setUserInfo and setPorts must
 * be called before the form is shown, because the Shown handler calls checkUserTarget(0). That
 * call reads uid and userUnit and then either loads the saved row, converting between mg/dL and
 * mmol/L when its unit differs, or fills in defaults for the unit. Saving averages the fourteen
 * values, calls checkUserTarget(1) only to choose between an INSERT and an UPDATE, and on success
 * moves to HomePage. Every navigation handler passes the same user fields and port list to the
 * next form, hides this one and subscribes closeAllForms, so closing the next form also closes
 * this hidden one.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Configuration;
using System.Data.SqlClient;

namespace PrilaLio
{
    public partial class SetTarget : Form
    {
        //global declaration of variables
        string conStr = ConfigurationManager.ConnectionStrings["localConnectionString"].ConnectionString;
        /// <summary>
        /// flag becomes 1 once Save is clicked and is passed to checkUserTarget so that the
        /// existence check there does not reload the controls; uid keys every query on this form.
        /// </summary>
        int flag = 0, uid;
        /// <summary>
        /// These are set only through setUserInfo and forwarded unchanged to every form opened from
        /// here; userUnit also selects the unit conversion, the default values and which report
        /// form opens.
        /// </summary>
        string fName, lName, zip, selMeter, userUnit, mType;         //user info
        DateTime dob;
        /// <summary>
        /// Runs the INSERT or UPDATE built in saveBGTarget_Click; its bool result decides whether
        /// the form moves on to HomePage.
        /// </summary>
        dbConnectivity dbConnection = new dbConnectivity();
        /// <summary>
        /// The folder the executable started from; the four help documents are looked up there.
        /// </summary>
        string appPath = Application.StartupPath;
        /// <summary>
        /// select returns the result as text, which checkUserTarget splits into rows on '\n' and
        /// fields on '#'; an empty result means there is no row.
        /// </summary>
        private ReadData rd = new ReadData();
        /// <summary>
        /// Kept only so it can be handed on through setPorts to each form opened from here.
        /// </summary>
        String[] beforePorts;

        //default constructor
        public SetTarget()
        {
            InitializeComponent();
            // Shown fires after Load, when the form is first displayed; setUserInfo must have run
            // by then, because the handler reads uid and userUnit.
            Shown += new EventHandler(SetTarget_Shown);
        }

        private void SetTarget_Load(object sender, EventArgs e)
        {
            // Both tool strips draw through a ToolStripOverride instance instead of the default
            // renderer.
            topMenu.Renderer = new ToolStripOverride();
            sideBar.Renderer = new ToolStripOverride();
        }

        private void SetTarget_Shown(object sender, EventArgs e)
        {
            // Load mode 0 fills the fourteen controls from the saved row or with the unit's
            // defaults; the returned bool is not needed here.
            checkUserTarget(0);
            // Without a unit the label keeps its designer text, which is empty.
            if (userUnit != null && !userUnit.Equals(""))
            {
                userMeterNameUnitLabel.Text = "Your " + selMeter + " meter's blood glucose unit is " + userUnit + ".";
            }
        }
        public void setPorts(string[] bPorts)
        {
            // Stores the array reference as given; this form only forwards it to the forms it
            // opens.
            beforePorts = bPorts;
        }
        //to close other open instances of this page.
        void closeAllForms(Object sender, FormClosedEventArgs e)
        {
            // Subscribed to FormClosed on each form opened from here, so when that form closes
            // this hidden form closes too; the same wiring lets a chain of hidden forms close one
            // after another.
            Close();
        }
        public void setUserInfo(int userId, string fN, string lN, string zp, DateTime db, string mName, string mUnit, string metType)
        {
            // Must run before the form is shown; nothing is checked or defaulted here.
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
        /// Writes the current control values for uid and then returns to HomePage.
        /// </summary>
        private void saveBGTarget_Click(object sender, EventArgs e)
        {
            string query = "";
            // With 1, checkUserTarget only tests whether a row exists, so the user's edited values
            // are not replaced by the saved ones before being written.
            flag = 1; //enabling 'set target'
            double avg;
            // Takes the mean of all fourteen control values in whatever unit the controls show.
            // With the mg/dL defaults, the four 70/130 pairs add to 800 and the three 140/180
            // pairs add to 960, so 1760 / 14 ≈ 125.714; the division is done in decimal and then
            // converted to double.
            avg = Convert.ToDouble((minBefBreakList.Value + maxBefBreakList.Value + minAftBreakList.Value + maxAftBreakList.Value + minBefLunchList.Value + maxBefLunchList.Value + minAftLunchList.Value + maxAftLunchList.Value + minBefDinnerList.Value + maxBefDinnerList.Value + minAftDinnerList.Value + maxAftDinnerList.Value + minNightList.Value + maxNightList.Value) / 14);
            HomePage hpage;
            //query changes according to the condition whether you insert or update. 
            if (checkUserTarget(flag) == true)
            {
                // With no row yet, insert one holding every control value, the current unit and
                // the unrounded average.
                query = "Insert into User_BG_Target (userId,MinBeforeBreakfast, MaxBeforeBreakfast, MinAfterBreakfast, MaxAfterBreakfast, MinBeforeLunch, MaxBeforeLunch, MinAfterLunch, MaxAfterLunch, MinBeforeDinner, MaxBeforeDinner, MinAfterDinner,MaxAfterDinner, MinNight, MaxNight, Unit, AvgTarget)" +
                    "values('" + uid + "','" + minBefBreakList.Value + "','" + maxBefBreakList.Value + "','" + minAftBreakList.Value + "','" + maxAftBreakList.Value + "','" + minBefLunchList.Value + "','" + maxBefLunchList.Value + "','" + minAftLunchList.Value + "','" + maxAftLunchList.Value + "','" + minBefDinnerList.Value + "','" + maxBefDinnerList.Value + "','" + minAftDinnerList.Value + "','" + maxAftDinnerList.Value + "','" + minNightList.Value + "','" + maxNightList.Value + "','" + userUnit + "','" + avg + "')";
            }
            else
            {
                // A row exists, so overwrite all fourteen values, the unit and the average rounded
                // to one decimal, 125.714 becoming 125.7.
                query = "Update User_BG_Target set MinBeforeBreakfast = '" + minBefBreakList.Value + "', MaxBeforeBreakfast = '" + maxBefBreakList.Value + "', MinAfterBreakfast = '" + minAftBreakList.Value + "', MaxAfterBreakfast = '" + maxAftBreakList.Value + "', MinBeforeLunch = '" + minBefLunchList.Value + "', MaxBeforeLunch = '" + maxBefLunchList.Value + "', MinAfterLunch = '" + minAftLunchList.Value + "', MaxAfterLunch = '" + maxAftLunchList.Value + "', MinBeforeDinner = '" + minBefDinnerList.Value + "', MaxBeforeDinner = '" + maxBefDinnerList.Value + "', MinAfterDinner = '" + minAftDinnerList.Value + "', MaxAfterDinner = '" + maxAftDinnerList.Value + "', MinNight = '" + minNightList.Value + "', MaxNight = '" + maxNightList.Value + "',Unit = '" + userUnit + "',AvgTarget = '" + Math.Round(avg, 1) + "' where userId = '" + uid + "'";
            }

            // When connectToDB reports false, no message is shown and the form stays open with the
            // edited values.
            if (dbConnection.connectToDB(query) == true)
            {
                MessageBox.Show("Your blood glucose targets have been saved");
                hpage = new HomePage();
                // Subscribed before Show so that closing HomePage also closes this hidden form.
                hpage.FormClosed += new FormClosedEventHandler(closeAllForms);
                hpage.setUserInfo(uid, fName, lName, zip, dob, selMeter, userUnit, mType);
                hpage.setPorts(beforePorts);
                // Hide rather than Close keeps this form alive, so it can still react to the
                // FormClosed of the form it opens.
                this.Hide();
                hpage.Show();
            }
        }

        //method to update text boxes according to user's set target
        private bool checkUserTarget(int load)
        {
            // Returns true when the user has no User_BG_Target row and false when one exists. A
            // load of 0 also fills the controls from that row, or with no row the defaults for the
            // unit.
            bool noTargetRow = true;
            // The query is keyed only on uid, so setUserInfo must have set it first; with uid
            // still 0 it looks for userId 0.
            string query = "Select * from User_BG_Target where userId = '" + uid + "'";
            StringBuilder targets = rd.select(query);
            // An empty string from select means the user has no target row yet.
            if (!targets.ToString().Equals(""))
            {
                noTargetRow = false;
                if (load == 0)
                {
                    // Only the first returned row is read.
                    string[] rows = targets.ToString().Split('\n');
                    // Fields 2 to 15 hold the fourteen targets in the column order used by the
                    // INSERT, and field 16 holds the saved unit.
                    string[] tar = rows[0].Split('#');
                    // With matching units the saved numbers go straight into the controls; each
                    // must lie inside the control's current Minimum and Maximum, or the Value
                    // setter throws.
                    if (userUnit.Equals(tar[16]))  //if target set in units then display all value in respective units.
                    {
                        minBefBreakList.Value = Convert.ToDecimal(tar[2]);
                        maxBefBreakList.Value = Convert.ToDecimal(tar[3]);
                        minAftBreakList.Value = Convert.ToDecimal(tar[4]);
                        maxAftBreakList.Value = Convert.ToDecimal(tar[5]);
                        minBefLunchList.Value = Convert.ToDecimal(tar[6]);
                        maxBefLunchList.Value = Convert.ToDecimal(tar[7]);
                        minAftLunchList.Value = Convert.ToDecimal(tar[8]);
                        maxAftLunchList.Value = Convert.ToDecimal(tar[9]);
                        minBefDinnerList.Value = Convert.ToDecimal(tar[10]);
                        maxBefDinnerList.Value = Convert.ToDecimal(tar[11]);
                        minAftDinnerList.Value = Convert.ToDecimal(tar[12]);
                        maxAftDinnerList.Value = Convert.ToDecimal(tar[13]);
                        minNightList.Value = Convert.ToDecimal(tar[14]);
                        maxNightList.Value = Convert.ToDecimal(tar[15]);
                    }
                    else // if saved units differ then user's current unit then convert and display
                    {
                        // The stored unit differs, so the stored values are taken as mmol/L and
                        // multiplied by 18, for example 5.5 × 18 = 99.0. A result above the
                        // control's Maximum, 350 from the designer, is shown as 350; a stored 20.0
                        // would give 360.
                        if (userUnit.Equals("mg/dL"))
                        {
                            minBefBreakList.Value = Math.Min(Math.Round((Convert.ToDecimal(tar[2])) * 18, 1), minBefBreakList.Maximum);
                            maxBefBreakList.Value = Math.Min(Math.Round(Convert.ToDecimal(tar[3]) * 18, 1), maxBefBreakList.Maximum);
                            minAftBreakList.Value = Math.Min(Math.Round(Convert.ToDecimal(tar[4]) * 18, 1), minAftBreakList.Maximum);
                            maxAftBreakList.Value = Math.Min(Math.Round(Convert.ToDecimal(tar[5]) * 18, 1), maxAftBreakList.Maximum);
                            minBefLunchList.Value = Math.Min(Math.Round(Convert.ToDecimal(tar[6]) * 18, 1), minBefLunchList.Maximum);
                            maxBefLunchList.Value = Math.Min(Math.Round(Convert.ToDecimal(tar[7]) * 18, 1), maxBefLunchList.Maximum);
                            minAftLunchList.Value = Math.Min(Math.Round(Convert.ToDecimal(tar[8]) * 18, 1), minAftLunchList.Maximum);
                            maxAftLunchList.Value = Math.Min(Math.Round(Convert.ToDecimal(tar[9]) * 18, 1), maxAftLunchList.Maximum);
                            minBefDinnerList.Value = Math.Min(Math.Round(Convert.ToDecimal(tar[10]) * 18, 1), minBefDinnerList.Maximum);
                            maxBefDinnerList.Value = Math.Min(Math.Round(Convert.ToDecimal(tar[11]) * 18, 1), maxBefDinnerList.Maximum);
                            minAftDinnerList.Value = Math.Min(Math.Round(Convert.ToDecimal(tar[12]) * 18, 1), minAftDinnerList.Maximum);
                            maxAftDinnerList.Value = Math.Min(Math.Round(Convert.ToDecimal(tar[13]) * 18, 1), maxAftDinnerList.Maximum);
                            minNightList.Value = Math.Min(Math.Round(Convert.ToDecimal(tar[14]) * 18, 1), minNightList.Maximum);
                            maxNightList.Value = Math.Min(Math.Round(Convert.ToDecimal(tar[15]) * 18, 1), maxNightList.Maximum);
                        }
                        if (userUnit.Equals("mmol/L"))
                        {
                            // For mg/dL to mmol/L, divide by 18 and round to one decimal, so 130
                            // gives 7.222 and shows 7.2, and 70 gives 3.889 and shows 3.9.
                            minBefBreakList.Value = Math.Round(Convert.ToDecimal(tar[2]) / 18, 1);
                            // With zero decimal places the control would show whole numbers only,
                            // so 7.2 would read as 7.
                            minBefBreakList.DecimalPlaces = 1;
                            maxBefBreakList.Value = Math.Round(Convert.ToDecimal(tar[3]) / 18, 1);
                            maxBefBreakList.DecimalPlaces = 1;
                            minAftBreakList.Value = Math.Round(Convert.ToDecimal(tar[4]) / 18, 1);
                            minAftBreakList.DecimalPlaces = 1;
                            maxAftBreakList.Value = Math.Round(Convert.ToDecimal(tar[5]) / 18, 1);
                            maxAftBreakList.DecimalPlaces = 1;
                            minBefLunchList.Value = Math.Round(Convert.ToDecimal(tar[6]) / 18, 1);
                            minBefLunchList.DecimalPlaces = 1;
                            maxBefLunchList.Value = Math.Round(Convert.ToDecimal(tar[7]) / 18, 1);
                            maxBefLunchList.DecimalPlaces = 1;
                            minAftLunchList.Value = Math.Round(Convert.ToDecimal(tar[8]) / 18, 1);
                            minAftLunchList.DecimalPlaces = 1;
                            maxAftLunchList.Value = Math.Round(Convert.ToDecimal(tar[9]) / 18, 1);
                            maxAftLunchList.DecimalPlaces = 1;
                            minBefDinnerList.Value = Math.Round(Convert.ToDecimal(tar[10]) / 18, 1);
                            minBefDinnerList.DecimalPlaces = 1;
                            maxBefDinnerList.Value = Math.Round(Convert.ToDecimal(tar[11]) / 18, 1);
                            maxBefDinnerList.DecimalPlaces = 1;
                            minAftDinnerList.Value = Math.Round(Convert.ToDecimal(tar[12]) / 18, 1);
                            minAftDinnerList.DecimalPlaces = 1;
                            maxAftDinnerList.Value = Math.Round(Convert.ToDecimal(tar[13]) / 18, 1);
                            maxAftDinnerList.DecimalPlaces = 1;
                            minNightList.Value = Math.Round(Convert.ToDecimal(tar[14]) / 18, 1);
                            minNightList.DecimalPlaces = 1;
                            maxNightList.Value = Math.Round(Convert.ToDecimal(tar[15]) / 18, 1);
                            maxNightList.DecimalPlaces = 1;
                        }
                    }
                }
            }
            else if (load == 0) //no saved target yet: display default values in the user's unit
            {
                // If the unit is neither "mg/dL" nor "mmol/L", the controls keep their designer
                // values, which are the same as the mg/dL defaults below.
                if (userUnit.Equals("mg/dL"))
                {
                    // The mg/dL defaults are 70 to 130 before meals and at night, and 140 to 180
                    // after meals.
                    minBefBreakList.Value = 70;
                    maxBefBreakList.Value = 130;
                    minAftBreakList.Value = 140;
                    maxAftBreakList.Value = 180;
                    minBefLunchList.Value = 70;
                    maxBefLunchList.Value = 130;
                    minAftLunchList.Value = 140;
                    maxAftLunchList.Value = 180;
                    minBefDinnerList.Value = 70;
                    maxBefDinnerList.Value = 130;
                    minAftDinnerList.Value = 140;
                    maxAftDinnerList.Value = 180;
                    minNightList.Value = 70;
                    maxNightList.Value = 130;
                }
                if (userUnit.Equals("mmol/L"))
                {
                    // Each Value is set while the designer range of 1 to 350 still applies, and
                    // the range then narrows to 2 to 33; every default here lies inside both
                    // ranges, so no value is pushed to a limit.
                    minBefBreakList.DecimalPlaces = 1;
                    // Convert.ToDecimal turns the double 3.9 into the decimal the Value setter
                    // takes.
                    minBefBreakList.Value = Convert.ToDecimal(3.9);
                    minBefBreakList.Minimum = 2;
                    minBefBreakList.Maximum = 33;
                    maxBefBreakList.Value = Convert.ToDecimal(7.2);
                    maxBefBreakList.Minimum = 2;
                    maxBefBreakList.Maximum = 33;
                    maxBefBreakList.DecimalPlaces = 1;
                    minAftBreakList.Value = Convert.ToDecimal(7.8);
                    minAftBreakList.Minimum = 2;
                    minAftBreakList.Maximum = 33;
                    minAftBreakList.DecimalPlaces = 1;
                    // The int 10 converts to decimal implicitly, so it needs no Convert call.
                    maxAftBreakList.Value = 10;
                    maxAftBreakList.Minimum = 2;
                    maxAftBreakList.Maximum = 33;
                    maxAftBreakList.DecimalPlaces = 1;
                    minBefLunchList.Value = Convert.ToDecimal(3.9);
                    minBefLunchList.Minimum = 2;
                    minBefLunchList.Maximum = 33;
                    minBefLunchList.DecimalPlaces = 1;
                    maxBefLunchList.Value = Convert.ToDecimal(7.2);
                    maxBefLunchList.Minimum = 2;
                    maxBefLunchList.Maximum = 33;
                    maxBefLunchList.DecimalPlaces = 1;
                    minAftLunchList.Value = Convert.ToDecimal(7.8);
                    minAftLunchList.Minimum = 2;
                    minAftLunchList.Maximum = 33;
                    minAftLunchList.DecimalPlaces = 1;
                    maxAftLunchList.Value = 10;
                    maxAftLunchList.Minimum = 2;
                    maxAftLunchList.Maximum = 33;
                    maxAftLunchList.DecimalPlaces = 1;
                    minBefDinnerList.Value = Convert.ToDecimal(3.9);
                    minBefDinnerList.Minimum = 2;
                    minBefDinnerList.Maximum = 33;
                    minBefDinnerList.DecimalPlaces = 1;
                    maxBefDinnerList.Value = Convert.ToDecimal(7.2);
                    maxBefDinnerList.Minimum = 2;
                    maxBefDinnerList.Maximum = 33;
                    maxBefDinnerList.DecimalPlaces = 1;
                    minAftDinnerList.Value = Convert.ToDecimal(7.8);
                    minAftDinnerList.Minimum = 2;
                    minAftDinnerList.Maximum = 33;
                    minAftDinnerList.DecimalPlaces = 1;
                    maxAftDinnerList.Value = 10;
                    maxAftDinnerList.Minimum = 2;
                    maxAftDinnerList.Maximum = 33;
                    maxAftDinnerList.DecimalPlaces = 1;
                    minNightList.Value = Convert.ToDecimal(3.9);
                    minNightList.Minimum = 2;
                    minNightList.Maximum = 33;
                    minNightList.DecimalPlaces = 1;
                    maxNightList.Value = Convert.ToDecimal(7.2);
                    maxNightList.Minimum = 2;
                    maxNightList.Maximum = 33;
                    maxNightList.DecimalPlaces = 1;

                }
            }
            return noTargetRow;
        }



        #region sidebar menu navigation
        /// <summary>
        /// Returns to HomePage with the same user fields and ports, in the same way as a successful
        /// save.
        /// </summary>
        private void homeBtn_Click(object sender, EventArgs e)
        {
            HomePage hpage;
            hpage = new HomePage();
            hpage.FormClosed += new FormClosedEventHandler(closeAllForms);
            hpage.setUserInfo(uid, fName, lName, zip, dob, selMeter, userUnit, mType);
            hpage.setPorts(beforePorts);
            this.Hide();
            hpage.Show();
        }

        /// <summary>
        /// Each navigation handler below follows one pattern: create the form, subscribe
        /// closeAllForms, pass on the user fields and ports, then hide this form before showing the
        /// new one.
        /// </summary>
        private void importDataBtn_Click(object sender, EventArgs e)
        {
            ImportData imPage;
            imPage = new ImportData();
            imPage.FormClosed += new FormClosedEventHandler(closeAllForms);
            imPage.setUserInfo(uid, fName, lName, zip, dob, selMeter, userUnit, mType);
            imPage.setPorts(beforePorts);
            this.Hide();
            imPage.Show();
        }

        private void logBookBtn_Click(object sender, EventArgs e)
        {
            LogBook logPage;
            logPage = new LogBook();
            logPage.FormClosed += new FormClosedEventHandler(closeAllForms);
            logPage.setUserInfo(uid, fName, lName, zip, dob, selMeter, userUnit, mType);
            logPage.setPorts(beforePorts);
            this.Hide();
            logPage.Show();
        }

        private void setScheduleBtn_Click(object sender, EventArgs e)
        {
            SetSchedule setPage;
            setPage = new SetSchedule();
            setPage.FormClosed += new FormClosedEventHandler(closeAllForms);
            setPage.setUserInfo(uid, fName, lName, zip, dob, selMeter, userUnit, mType);
            setPage.setPorts(beforePorts);
            this.Hide();
            setPage.Show();
        }

        private void setTargetBtn_Click(object sender, EventArgs e)
        {
        }

        private void logoutBtn_Click(object sender, EventArgs e)
        {
            // Only a Yes answer ends the application, and Application.Exit closes every open form,
            // hidden ones included.
            if (MessageBox.Show("Are you sure you want to end your session?", "Confirm logout", MessageBoxButtons.YesNo).Equals(DialogResult.Yes))
            {
                MessageBox.Show("Thank you for using Prodigy");
                Application.Exit();
            }
        }

        private void editProfileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EditProfile eProfile;
            eProfile = new EditProfile();
            eProfile.FormClosed += new FormClosedEventHandler(closeAllForms);
            eProfile.setUserInfo(uid, fName, lName, zip, dob, selMeter, userUnit, mType);
            // Passes the mode string "edit" through setFlag before the form is shown.
            eProfile.setFlag("edit");
            eProfile.setPorts(beforePorts);
            this.Hide();
            eProfile.Show();
        }

        private void BloodGlucoseReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BloodGlucoseReport BGRPage;
            BloodGlucoseReports BGRPage2;
            // The report form depends on the unit: BloodGlucoseReport for mg/dL and
            // BloodGlucoseReports for mmol/L; any other unit opens neither, and this form stays
            // visible.
            if (userUnit.Equals("mg/dL"))
            {
                BGRPage = new BloodGlucoseReport();
                BGRPage.FormClosed += new FormClosedEventHandler(closeAllForms);
                BGRPage.setUserInfo(uid, fName, lName, zip, dob, selMeter, userUnit, mType);
                BGRPage.setPorts(beforePorts);
                this.Hide();
                BGRPage.Show();
            }
            if (userUnit.Equals("mmol/L"))
            {
                BGRPage2 = new BloodGlucoseReports();
                BGRPage2.FormClosed += new FormClosedEventHandler(closeAllForms);
                BGRPage2.setUserInfo(uid, fName, lName, zip, dob, selMeter, userUnit, mType);
                BGRPage2.setPorts(beforePorts);
                this.Hide();
                BGRPage2.Show();
            }
        }

        private void basicGraphToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The "Meal Time Trends" menu item opens LineGraph.
            LineGraph linePage;
            linePage = new LineGraph();
            linePage.FormClosed += new FormClosedEventHandler(closeAllForms);
            linePage.setUserInfo(uid, fName, lName, zip, dob, selMeter, userUnit, mType);
            linePage.setPorts(beforePorts);
            this.Hide();
            linePage.Show();
        }

        private void barGraphToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The "Average Daily Trends" menu item opens BasicGraph, so the menu texts and form
            // names do not line up.
            BasicGraph gPage;
            gPage = new BasicGraph();
            gPage.FormClosed += new FormClosedEventHandler(closeAllForms);
            gPage.setUserInfo(uid, fName, lName, zip, dob, selMeter, userUnit, mType);
            gPage.setPorts(beforePorts);
            this.Hide();
            gPage.Show();
        }

        private void addNewMeterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EditMeterProfile ePro;
            ePro = new EditMeterProfile();
            ePro.FormClosed += new FormClosedEventHandler(closeAllForms);
            // EditMeterProfile.setUserInfo takes one more string than the other forms, placed
            // ahead of selMeter; here it is left empty, and setFlag then receives "add".
            ePro.setUserInfo(uid, fName, lName, zip, dob, "", selMeter, userUnit, mType);
            ePro.setFlag("add");
            ePro.setPorts(beforePorts);
            ePro.setPorts(beforePorts);
            this.Hide();
            ePro.Show();
        }

        private void deleteProfileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A No answer does nothing.
            if (MessageBox.Show("Do you want to delete your profile including all of your glucose records?", "Confirm delete", MessageBoxButtons.YesNo).Equals(DialogResult.Yes))
            {
                DeleteProfile dProfile;
                dProfile = new DeleteProfile();
                // Both outcomes close this form, which fires its FormClosed, so a form that opened
                // this one with closeAllForms closes as well.
                if (dProfile.deleteUserProfile(uid) == true)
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
                // Opens the document with whatever program the system associates with its
                // extension; the path is built from the folder the executable started in.
                System.Diagnostics.Process.Start(appPath + @"\PDMS User Guide V2.3.pdf");
            }
            catch (Exception msg)
            {
                // A missing file or missing associated program ends up here; the exception text
                // goes only to the debug output, and the user sees a short message.
                System.Diagnostics.Debug.WriteLine(msg.Message);
                MessageBox.Show("Could not open help guide.");
            }
        }

        private void wordToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Follows the same pattern as the PDF guide, for the Word copy of the user guide.
                System.Diagnostics.Process.Start(appPath + @"\PDMS User Guide V2.3.doc");
            }
            catch (Exception msg)
            {
                System.Diagnostics.Debug.WriteLine(msg.Message);
                MessageBox.Show("Could not open help guide.");
            }
        }

        private void pDFToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the FAQ PDF from the startup folder, with the same failure handling as the
                // guides.
                System.Diagnostics.Process.Start(appPath + @"\PDMS FAQ V2.3.pdf");
            }
            catch (Exception msg)
            {
                System.Diagnostics.Debug.WriteLine(msg.Message);
                MessageBox.Show("Could not open FAQ.");
            }
        }

        private void wordToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the Word copy of the FAQ, and any failure shows the FAQ message instead of
                // the guide one.
                System.Diagnostics.Process.Start(appPath + @"\PDMS FAQ V2.3.doc");
            }
            catch (Exception msg)
            {
                System.Diagnostics.Debug.WriteLine(msg.Message);
                MessageBox.Show("Could not open FAQ.");
            }
        }
        #endregion
    }
}
