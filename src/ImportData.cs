/*
 * Runs a glucose meter import from a form, then hands the session to another form. Callers set the
 * user details and a snapshot of serial port names before showing it. Clicking Import treats
 * exactly one new serial port as a serial meter and otherwise probes for an HID meter. It then
 * starts that device class's read and polls its status every 50 ms on a timer thread. Status
 * strings drive the progress bar and end the import by disposing the timer, whose Disposed handler
 * moves to the next form on the UI thread.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Windows.Forms;
using System.Data.SqlTypes;
using System.Threading;
using System.Timers;

namespace PrilaLio
{
    public partial class ImportData : Form
    {
        private string fName;
        private string lName;
        private string zip;
        private string selMeter;
        private string userUnit;
        private string mType;
        private DateTime dob;
        private int uid;
        /// <summary>
        /// Set by decideAction before the timer is disposed, and read by hideForm to choose between
        /// a report form and the home page.
        /// </summary>
        private bool success;
        /// <summary>
        /// Chooses which device class decideAction polls: "serial", "hid", or empty before any
        /// import, in which case no status branch matches.
        /// </summary>
        private string typeOfDevice = "";
        /// <summary>
        /// Replaced by a new timer on each Import click; its Disposed event signals that an import
        /// has ended, whatever the outcome.
        /// </summary>
        private System.Timers.Timer checkImportStatus = new System.Timers.Timer();
        /// <summary>
        /// Serial port names captured before this form was shown; a port present now but absent
        /// here is taken as the meter.
        /// </summary>
        private string[] beforePorts;
        private string portName;
        private string appPath = Application.StartupPath;

        public ImportData()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Attached to each form opened from here, so closing that form also closes this hidden
        /// one.
        /// </summary>
        private void closeAllForms(object sender, FormClosedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Must run before the form loads, because Load calls Equals on the first name and would
        /// throw if it were still null. These values are passed unchanged to every form opened from
        /// here.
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
        /// Installs the custom renderer on both tool strips, shows the "'s Data" heading only for a
        /// non-empty first name, and points the player at the instructions video in the startup
        /// folder.
        /// </summary>
        private void ImportData_Load(object sender, EventArgs e)
        {
            topMenu.Renderer = new ToolStripOverride();
            sideBar.Renderer = new ToolStripOverride();
            
            if (!fName.Equals(""))
                usernameID.Text = fName + "'s Data";
            importInstructionsVideo.URL = appPath + "\\import instructions.wmv";
        }

        private void importReadingsBtn_Click(object sender, EventArgs e)
        {
            // Disabled at once so a second click can't start a parallel import; each failure path
            // below turns it back on.
            importReadingsBtn.Enabled = false;
            String[] afterPorts = System.IO.Ports.SerialPort.GetPortNames();

            bool errorMessageLock = false;

            // With exactly one added port, the loop picks the name missing from the snapshot:
            // before {COM1} and after {COM1, COM4} gives COM4. If more than one name is missing,
            // the last one found wins.
            if(afterPorts.Length-beforePorts.Length == 1)
            {
                foreach (string s1 in afterPorts)
                {
                    if(!beforePorts.Contains(s1))
                    {
                        portName = s1;
                        Debug.WriteLine(portName);
                    }
                }
            }
            
            // More than one new port shows this message, yet the HID probe below still runs,
            // because the serial branch needs a difference of exactly one. A difference of zero or
            // less goes straight to the HID probe.
            if(afterPorts.Length-beforePorts.Length > 1)
            {
                MessageBox.Show("Could not connect to device. Please make sure no other device is plugged in to the PC other than the meter. Please make sure only one meter is plugged in at a time.", "Attention");
                errorMessageLock = true;
                importReadingsBtn.Enabled = true;
            }

            // The bar runs from 1 to 500 in steps of 1. At one step per 50 ms "wait" tick, it
            // fills in about 25 seconds.
            checkImportStatus = new System.Timers.Timer();
            importProgress.TabIndex = 0;
            importProgress.Maximum = 500;
            importProgress.Minimum = 1;
            importProgress.Step = 1;
            importProgress.Value = 1;
            
            if (afterPorts.Length - beforePorts.Length == 1)
            {
                typeOfDevice = "serial";
                importInstructionsVideo.close();
                importProgress.Visible = true;
                // Three steps move the bar from 1 to 4 before the serial read starts.
                for (int i = 0; i < 3; i++)
                    importProgress.PerformStep();
                Usb_Serial.setPortName(portName);
                Usb_Serial.setUserInfo(uid, selMeter, mType);
                Usb_Serial.readUSBSerialMeterData();
                checkImportStatus.Interval = 50;
                // The handler runs on a thread-pool thread, so every control update it makes goes
                // through Invoke.
                checkImportStatus.Elapsed += new System.Timers.ElapsedEventHandler(checkImportStatusEvent);
                checkImportStatus.Enabled = true;
                checkImportStatus.Disposed += new EventHandler(timer_Disposed);
                errorMessageLock = true;
            }

            else if (Hid_Meters.FindTheHid())
            {
                typeOfDevice = "hid";
                importReadingsBtn.Enabled = false;
                importInstructionsVideo.close();
                importProgress.Visible = true;
                checkImportStatus.Interval = 50;
                checkImportStatus.Elapsed += new System.Timers.ElapsedEventHandler(checkImportStatusEvent);
                importProgress.PerformStep();
                // Blocks the UI thread for one second between the first step and the next three,
                // so the bar stands at 5 when the HID read starts.
                Thread.Sleep(1000);
                for (int i = 0; i < 3; i++)
                    importProgress.PerformStep();
                Hid_Meters.setUserInfo(uid, selMeter);
                Hid_Meters.readHidMeterData();
                checkImportStatus.Enabled = true;
                checkImportStatus.Disposed += new EventHandler(timer_Disposed);
                errorMessageLock = true;
            }

            // Reached only when no serial port was added and no HID meter was found.
            if (!errorMessageLock)
            {
                MessageBox.Show("No meter detected. Please make sure your meter is plugged in", "Attention");
                importReadingsBtn.Enabled = true;
                Debug.WriteLine("No meter detected");
            }
        }
        /// <summary>
        /// Raised on the timer thread when decideAction disposes the timer; BeginInvoke queues
        /// hideForm on the UI thread without waiting. If the handler is already on the UI thread,
        /// nothing happens.
        /// </summary>
        private void timer_Disposed(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new OutputUpdateDelegate(hideForm));
            }
        }

        private delegate void OutputUpdateDelegate();

        /// <summary>
        /// On success, the unit picks the report form: "mg/dL" opens one and "mmol/L" the other.
        /// Any other unit leaves this form hidden with nothing shown. Every other ending, errors
        /// included, opens the home page.
        /// </summary>
        private void hideForm()
        {
            this.Hide();

            if (success)
            {
                importInstructionsVideo.close();
                if (userUnit.Equals("mg/dL"))
                {
                    BloodGlucoseReport form = new BloodGlucoseReport();

                    form.FormClosed += new FormClosedEventHandler(closeAllForms);
                    form.setUserInfo(uid, fName, lName, zip, dob, selMeter, userUnit, mType);
                    form.setPorts(beforePorts);
                    this.Hide();
                    form.Show();
                }

                if (userUnit.Equals("mmol/L"))
                {
                    BloodGlucoseReports form = new BloodGlucoseReports();
                    form.FormClosed += new FormClosedEventHandler(closeAllForms);
                    form.setUserInfo(uid, fName, lName, zip, dob, selMeter, userUnit, mType);
                    form.setPorts(beforePorts);

                    this.Hide();
                    form.Show();
                }
            }

            else
            {
                importInstructionsVideo.close();
                HomePage form = new HomePage();
                form.FormClosed += new FormClosedEventHandler(closeAllForms);
                form.setUserInfo(uid, fName, lName, zip, dob, selMeter, userUnit, mType);
                form.setPorts(beforePorts);
                form.Show();
            }
        }

        private void checkImportStatusEvent(object sender, ElapsedEventArgs e)
        {
            // Ticks queued while one waits here run one at a time, and only while the timer still
            // runs, so an ending is acted on once.
            lock (sender)
            {
                if (((System.Timers.Timer)sender).Enabled)
                    decideAction();
            }
        }

        /// <summary>
        /// Runs on the UI thread through Invoke. PerformStep stops at Maximum, and the completion
        /// loop relies on that to end.
        /// </summary>
        private void updateProgBar()
        {
            importProgress.PerformStep();
        }

        /// <summary>
        /// A larger step makes completion fill fast: from 4, steps of 20 reach 484 and then clamp
        /// at 500.
        /// </summary>
        private void updateProgBarSettings()
        {
            importProgress.Step = 20;
        }

        private void updateProgBarValue()
        {
            importProgress.Value = 1;
        }

        private void enableImportBtn()
        {
            importReadingsBtn.Enabled = true;
        }

        /// <summary>
        /// Maps the polled status string to an action. Any string other than the five handled
        /// leaves the timer running and the bar unchanged.
        /// </summary>
        private void decideAction()
        {
            string result = "";
            if (typeOfDevice.Equals("serial"))
            {
                result = Usb_Serial.checkStatus();
            }

            if (typeOfDevice.Equals("hid"))
            {

                result = Hid_Meters.checkIfImported();
            }


            // Stop clears Enabled before the fill loop, so ticks already queued skip decideAction.
            // success must be set before Dispose, because disposing triggers hideForm, which reads
            // it.
            if (result.Equals("proceed"))
            {
                checkImportStatus.Stop();
                importProgress.Invoke(new OutputUpdateDelegate(updateProgBarSettings));

                // Invoke waits for each step, so the loop sees the updated Value and ends once it
                // is clamped at Maximum.
                do
                    importProgress.Invoke(new OutputUpdateDelegate(updateProgBar));
                while (importProgress.Value != importProgress.Maximum);
  
                MessageBox.Show("Your data has been imported", "Imported");
                importProgress.Invoke(new OutputUpdateDelegate(updateProgBarValue));
                success = true;
                checkImportStatus.Dispose();
            }

            else if (result.Equals("wait"))
            {
                // While waiting, the bar creeps one step per tick and restarts from 1 when it
                // reaches 500, so it keeps moving for a wait of any length.
                if (importProgress.Value != importProgress.Maximum)
                    importProgress.Invoke(new OutputUpdateDelegate(updateProgBar));
                else
                    importProgress.Invoke(new OutputUpdateDelegate(updateProgBarValue));
            }

            else if (result.Equals("database error"))
            {
                // Each ending stops the timer, reports, and disposes it, which sends the form to
                // the home page through hideForm. The Import button is also re-enabled on the UI
                // thread.
                checkImportStatus.Stop();
                success = false;
                checkImportStatus.Dispose();
                MessageBox.Show("Your download is complete but your data is corrupt due to an internal error. Please try your download again. If you continue to get this error please contact Customer Care at 1-800-555-0199.", "Attention");
                importProgress.Invoke(new OutputUpdateDelegate(enableImportBtn));
            }

            else if (result.Equals("No Data"))
            {
                // "No Data" and "timeout" leave success unchanged; it is false unless an import
                // has already completed.
                checkImportStatus.Stop();
                MessageBox.Show("There are no results in the meter", "Attention");
                checkImportStatus.Dispose();
                importProgress.Invoke(new OutputUpdateDelegate(enableImportBtn));
            }

            else if (result.Equals("timeout"))
            {
                checkImportStatus.Stop();
                MessageBox.Show("Download time expired. Please reconnect your meter and try again. Please follow the import instructions for proper use. If you continue to have this problem, please contact Customer Care at 1-800-555-0199.", "Attention");
                checkImportStatus.Dispose();
                importProgress.Invoke(new OutputUpdateDelegate(enableImportBtn));
            }
        }


        /// <summary>
        /// Each navigation handler stops the video and opens the target form with the same user
        /// details and port snapshot. It ties the target's close to this form's close, then hides
        /// this form.
        /// </summary>
        private void homeBtn_Click(object sender, EventArgs e)
        {
            importInstructionsVideo.close();
            HomePage form = new HomePage();
            form.FormClosed += new FormClosedEventHandler(closeAllForms);
            form.setUserInfo(uid, fName, lName, zip, dob, selMeter, userUnit, mType);
            form.setPorts(beforePorts);
            this.Hide();
            form.Show();
        }

        private void importDataBtn_Click(object sender, EventArgs e)
        {
          
        }

        private void logBookBtn_Click(object sender, EventArgs e)
        {
            importInstructionsVideo.close();
            LogBook form = new LogBook();
            form.FormClosed += new FormClosedEventHandler(closeAllForms);
            form.setUserInfo(uid, fName, lName, zip, dob, selMeter, userUnit, mType);
            form.setPorts(beforePorts);
            this.Hide();
            form.Show();
        }

        private void setTargetBtn_Click(object sender, EventArgs e)
        {
            importInstructionsVideo.close();
            SetTarget form = new SetTarget();
            form.FormClosed += new FormClosedEventHandler(closeAllForms);
            form.setUserInfo(uid, fName, lName, zip, dob, selMeter, userUnit, mType);
            form.setPorts(beforePorts);
            this.Hide();
            form.Show();
        }

        private void setScheduleBtn_Click(object sender, EventArgs e)
        {
            importInstructionsVideo.close();
            SetSchedule form = new SetSchedule();
            form.FormClosed += new FormClosedEventHandler(closeAllForms);
            form.setUserInfo(uid, fName, lName, zip, dob, selMeter, userUnit, mType);
            form.setPorts(beforePorts);
            this.Hide();
            form.Show();
        }

        /// <summary>
        /// The video is closed before the prompt, so answering No leaves it stopped. Yes ends the
        /// whole application.
        /// </summary>
        private void logoutBtn_Click(object sender, EventArgs e)
        {
            importInstructionsVideo.close();
            if (MessageBox.Show("Are you sure you want to end your session?", "Confirm logout", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                MessageBox.Show("Thank you for using Prodigy");
                Application.Exit();
            }
        }

        /// <summary>
        /// Passes the "edit" flag, where the meter handler below passes "add".
        /// </summary>
        private void editProfileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            importInstructionsVideo.close();
            EditProfile form = new EditProfile();
            form.FormClosed += new FormClosedEventHandler(closeAllForms);
            form.setUserInfo(uid, fName, lName, zip, dob, selMeter, userUnit, mType);
            form.setFlag("edit");
            form.setPorts(beforePorts);
            this.Hide();
            form.Show();
        }

        /// <summary>
        /// Uses the same unit-based choice of report form as hideForm; any other unit only stops
        /// the video.
        /// </summary>
        private void BloodGlucoseReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            importInstructionsVideo.close();
            if (userUnit.Equals("mg/dL"))
            {
                BloodGlucoseReport form = new BloodGlucoseReport();
                form.FormClosed += new FormClosedEventHandler(closeAllForms);
                form.setUserInfo(uid, fName, lName, zip, dob, selMeter, userUnit, mType);
                form.setPorts(beforePorts);
                this.Hide();
                form.Show();
            }

            if (userUnit.Equals("mmol/L"))
            {
                BloodGlucoseReports form = new BloodGlucoseReports();
                form.FormClosed += new FormClosedEventHandler(closeAllForms);
                form.setUserInfo(uid, fName, lName, zip, dob, selMeter, userUnit, mType);
                form.setPorts(beforePorts);
                this.Hide();
                form.Show();
            }
        }

        private void basicGraphToolStripMenuItem_Click(object sender, EventArgs e)
        {
            importInstructionsVideo.close();
            LineGraph form = new LineGraph();
            form.FormClosed += new FormClosedEventHandler(closeAllForms);
            form.setUserInfo(uid, fName, lName, zip, dob, selMeter, userUnit, mType);
            form.setPorts(beforePorts);
            this.Hide();
            form.Show();
        }

        private void barGraphToolStripMenuItem_Click(object sender, EventArgs e)
        {
            importInstructionsVideo.close();
            BasicGraph form = new BasicGraph();
            form.FormClosed += new FormClosedEventHandler(closeAllForms);
            form.setUserInfo(uid, fName, lName, zip, dob, selMeter, userUnit, mType);
            form.setPorts(beforePorts);
            this.Hide();
            form.Show();
        }

        private void addNewMeterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            importInstructionsVideo.close();
            EditMeterProfile form = new EditMeterProfile();
            form.FormClosed += new FormClosedEventHandler(closeAllForms);
            // This form takes an extra empty string before the meter name.
            form.setUserInfo(uid, fName, lName, zip, dob, "", selMeter, userUnit, mType);
            form.setFlag("add");
            form.setPorts(beforePorts);
            form.setPorts(beforePorts);
            this.Hide();
            form.Show();
        }

        /// <summary>
        /// On Yes, the profile is deleted by user id, and this form closes whether or not the
        /// delete succeeds. Answering No keeps the form open with the video stopped.
        /// </summary>
        private void deleteProfileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            importInstructionsVideo.close();
            if (MessageBox.Show("Do you want to delete your profile including all of your glucose records?", "Confirm delete", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                DeleteProfile deleteObj = new DeleteProfile();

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

        /// <summary>
        /// Opens the document with its associated program. Any exception, such as a missing file,
        /// is written to debug output and reported to the user.
        /// </summary>
        private void pDFToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start(appPath + "\\PDMS User Guide V2.3.pdf");
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.Message);
                MessageBox.Show("Could not open help guide.");
            }
        }

        /// <summary>
        /// Same pattern as the PDF guide handler, for the Word guide.
        /// </summary>
        private void wordToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start(appPath + "\\PDMS User Guide V2.3.doc");
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.Message);
                MessageBox.Show("Could not open help guide.");
            }
        }

        /// <summary>
        /// Same pattern, for the PDF FAQ.
        /// </summary>
        private void pDFToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start(appPath + "\\PDMS FAQ V2.3.pdf");
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.Message);
                MessageBox.Show("Could not open FAQ.");
            }
        }

        /// <summary>
        /// Same pattern, for the Word FAQ.
        /// </summary>
        private void wordToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start(appPath + "\\PDMS FAQ V2.3.doc");
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.Message);
                MessageBox.Show("Could not open FAQ.");
            }
        }
    }
}
