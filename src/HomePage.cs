/*
 * Carries one user's session details from screen to screen. The caller fills them in with
 * setUserInfo and setPorts before the form loads, since the load handler writes the name and meter
 * into the labels. Each button builds the matching screen, hands it the same user details and port
 * list, and passes it to showNext, which hides this form and ties its lifetime to the new screen.
 * Closing that screen fires closeAllForms, so this hidden form closes with it. The help menu items
 * open documents from the program's start folder, and logout ends the whole application.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace PrilaLio
{
    /// <summary>
    /// The session's first screen after the meter is picked: greets the user, names the meter and
    /// leads to every other screen.
    /// </summary>
    public partial class HomePage : Form
    {
        /// <summary>
        /// Session details kept only to be passed on to each next screen; nothing here changes them
        /// after setUserInfo.
        /// </summary>
        private string fName, lName, zip, selMeter, userUnit, mType;
        private DateTime dob;
        private int uid;
        /// <summary>
        /// Port list from the caller, stored and handed to every next screen; this form does not
        /// otherwise read it.
        /// </summary>
        private string[] beforePorts;
        /// <summary>
        /// Captured when the form is constructed; openHelp looks for the help files directly in
        /// this folder.
        /// </summary>
        private string appPath = Application.StartupPath;

        public HomePage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Arguments map in order onto the session fields. Call this before the form is shown, or
        /// the labels show blank names, since concatenating a null string adds nothing.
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

        /// <summary>
        /// Attached to each opened screen's FormClosed by showNext, so that leaving the child also
        /// closes this hidden form instead of leaving it open out of sight.
        /// </summary>
        private void closeAllForms(object sender, FormClosedEventArgs e)
        {
            this.Close();
        }

        private void HomePage_Load(object sender, EventArgs e)
        {
            topMenu.Renderer = new ToolStripOverride();
            welcomeLabel.Text = "Welcome, " + fName + " " + lName;
            meterLabel.Text = "Your meter for this session: " + selMeter + " (" + userUnit + ")";
        }

        /// <summary>
        /// Hides this screen behind the next one; this screen closes when that one does.
        /// </summary>
        private void showNext(Form next)
        {
            // The handler is attached before the child is shown, so a child closed at any point
            // still closes this form. Each button press builds a new child, so no form gets the
            // handler twice.
            next.FormClosed += new FormClosedEventHandler(closeAllForms);
            this.Hide();
            next.Show();
        }

        private void importDataBtn_Click(object sender, EventArgs e)
        {
            ImportData importData = new ImportData();
            importData.setUserInfo(uid, fName, lName, zip, dob, selMeter, userUnit, mType);
            importData.setPorts(beforePorts);
            showNext(importData);
        }

        private void logBookBtn_Click(object sender, EventArgs e)
        {
            LogBook logBook = new LogBook();
            logBook.setUserInfo(uid, fName, lName, zip, dob, selMeter, userUnit, mType);
            logBook.setPorts(beforePorts);
            showNext(logBook);
        }

        private void setTargetBtn_Click(object sender, EventArgs e)
        {
            SetTarget setTarget = new SetTarget();
            setTarget.setUserInfo(uid, fName, lName, zip, dob, selMeter, userUnit, mType);
            setTarget.setPorts(beforePorts);
            showNext(setTarget);
        }

        private void setScheduleBtn_Click(object sender, EventArgs e)
        {
            SetSchedule setSchedule = new SetSchedule();
            setSchedule.setUserInfo(uid, fName, lName, zip, dob, selMeter, userUnit, mType);
            setSchedule.setPorts(beforePorts);
            showNext(setSchedule);
        }

        private void reportsBtn_Click(object sender, EventArgs e)
        {
            // The report screen depends on the unit, and any other unit opens nothing.
            if (userUnit.Equals("mg/dL"))
            {
                BloodGlucoseReport report = new BloodGlucoseReport();
                report.setUserInfo(uid, fName, lName, zip, dob, selMeter, userUnit, mType);
                report.setPorts(beforePorts);
                showNext(report);
            }
            if (userUnit.Equals("mmol/L"))
            {
                BloodGlucoseReports report = new BloodGlucoseReports();
                report.setUserInfo(uid, fName, lName, zip, dob, selMeter, userUnit, mType);
                report.setPorts(beforePorts);
                showNext(report);
            }
        }

        private void lineGraphBtn_Click(object sender, EventArgs e)
        {
            LineGraph lineGraph = new LineGraph();
            lineGraph.setUserInfo(uid, fName, lName, zip, dob, selMeter, userUnit, mType);
            lineGraph.setPorts(beforePorts);
            showNext(lineGraph);
        }

        private void basicGraphBtn_Click(object sender, EventArgs e)
        {
            BasicGraph basicGraph = new BasicGraph();
            basicGraph.setUserInfo(uid, fName, lName, zip, dob, selMeter, userUnit, mType);
            basicGraph.setPorts(beforePorts);
            showNext(basicGraph);
        }

        private void editProfileBtn_Click(object sender, EventArgs e)
        {
            EditProfile editProfile = new EditProfile();
            editProfile.setUserInfo(uid, fName, lName, zip, dob, selMeter, userUnit, mType);
            editProfile.setFlag("edit");
            editProfile.setPorts(beforePorts);
            showNext(editProfile);
        }

        private void addMeterBtn_Click(object sender, EventArgs e)
        {
            EditMeterProfile addMeter = new EditMeterProfile();
            // Unlike the other screens, this call takes an extra argument: an empty string goes
            // ahead of the meter name, unit and type. The flag is add, where editProfile_Click
            // uses edit.
            addMeter.setUserInfo(uid, fName, lName, zip, dob, "", selMeter, userUnit, mType);
            addMeter.setFlag("add");
            addMeter.setPorts(beforePorts);
            showNext(addMeter);
        }

        private void deleteProfileBtn_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Do you want to delete your profile including all of your glucose records?", "Confirm delete", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                if (new DeleteProfile().deleteUserProfile(uid))
                    MessageBox.Show("Your profile has been deleted");
                else
                    MessageBox.Show("Your profile could not be deleted. Please try again later.");
                // Runs after either message, so the screen closes whether or not the delete
                // succeeded; answering No skips this block and the form stays open.
                this.Close();
            }
        }

        private void logoutBtn_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure you want to end your session?", "Confirm logout", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                MessageBox.Show("Thank you for using Prodigy");
                // Exit closes every open form at once, rather than relying on the closeAllForms
                // chain.
                Application.Exit();
            }
        }

        private void openHelp(string file, string failure)
        {
            try
            {
                // The file name is joined to the start folder with a backslash; for example, the
                // FAQ PDF becomes the start folder followed by \PDMS FAQ V2.3.pdf.
                Process.Start(appPath + "\\" + file);
            }
            catch (Exception ex)
            {
                // Any exception from the start, such as one for a missing file, is caught here.
                // The details go to the debug output, and the user sees only the caller's failure
                // text.
                Debug.WriteLine(ex.Message);
                MessageBox.Show(failure);
            }
        }

        private void guidePdfMenuItem_Click(object sender, EventArgs e)
        {
            openHelp("PDMS User Guide V2.3.pdf", "Could not open help guide.");
        }

        private void guideWordMenuItem_Click(object sender, EventArgs e)
        {
            openHelp("PDMS User Guide V2.3.doc", "Could not open help guide.");
        }

        private void faqPdfMenuItem_Click(object sender, EventArgs e)
        {
            openHelp("PDMS FAQ V2.3.pdf", "Could not open FAQ.");
        }

        private void faqWordMenuItem_Click(object sender, EventArgs e)
        {
            openHelp("PDMS FAQ V2.3.doc", "Could not open FAQ.");
        }
    }
}
