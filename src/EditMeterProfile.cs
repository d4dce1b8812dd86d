/*
 * Lets a user edit an existing meter's type, serial number and glucose unit, add another meter, or
 * finish creating a profile together with its first meter, depending on the flag string. Callers
 * are expected to pass the user details, the flag and the port list through setUserInfo, setFlag
 * and setPorts before the form is shown, because the Load handler reads flag, uid and selMeter. On
 * save, validateForm fills the errors field, SQL text is built with escapeQuote and run through
 * dbConnection, and on success the user details move on to HomePage or PickMeter. Every navigation
 * handler follows one pattern: it hides this form and hooks closeAllForms so this form closes once
 * the next one does.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;

namespace PrilaLio
{
    public partial class EditMeterProfile : Form
    {
        private string conStr = System.Configuration.ConfigurationManager.ConnectionStrings["localConnectionString"].ConnectionString;
        private dbConnectivity dbConnection = new dbConnectivity();
        /// <summary>
        /// Used only by the "create" path: slot 0 holds the result of the profile insert and slot 1
        /// the result of the meter insert.
        /// </summary>
        private bool[] success = new bool[2];

        private string fName;
        private string lName;
        private string zip;
        /// <summary>
        /// Name of the current meter; it is the key in the edit UPDATE and is passed on to every
        /// next form.
        /// </summary>
        private string selMeter;
        private string mType;
        private string personalProfile;
        /// <summary>
        /// Meter type string that validateForm sets from the checked radio button, so it is only
        /// current after validateForm has run.
        /// </summary>
        private string meter;
        private string userUnit;
        private DateTime dob;
        private int uid;
        /// <summary>
        /// Message text collected by validateForm; an empty string means the form passed
        /// validation.
        /// </summary>
        private string errors;

        /// <summary>
        /// Filled by meterNameUnique as display lines ("name : type : serial") and unit lines
        /// ("name,unit"), then handed to PickMeter after a meter is added.
        /// </summary>
        private string[] usersMeters, userMeterUnits;
        /// <summary>
        /// Never changed here; it is handed unchanged to every form opened from this one.
        /// </summary>
        private string[] beforePorts;
        /// <summary>
        /// Expected to be "edit", "add" or "create". With any other value, Load leaves the designer
        /// layout as it is and Save only validates.
        /// </summary>
        private string flag = "";
        private bool addMeterFlag = false;

        private string appPath = Application.StartupPath;
        private ReadData rd = new ReadData();


        public EditMeterProfile()
        {
            InitializeComponent();
        }

        /// <summary>
        /// perProfQuery is stored as complete SQL text, which the "create" path runs as it stands
        /// before looking up the new user id.
        /// </summary>
        public void setUserInfo(int userId,string fN, string lN, string zp, DateTime db, string perProfQuery,string mName, string mUnit, string metType)
        {
            uid = userId;
            fName = fN;
            lName = lN;
            zip = zp;
            dob = db;
            personalProfile = perProfQuery;
            selMeter = mName;
            userUnit = mUnit;
            mType = metType;
        }

        public void setFlag(string flg)
        {
            flag = flg;
        }

        public void setPorts(string[] bPorts)
        {
            beforePorts = bPorts;
        }

        /// <summary>
        /// The designer defaults show the note box and the meter name field, and this code hides
        /// Cancel and the add-meter instruction. "edit" and "add" then change that layout; "create"
        /// keeps the defaults, so the name field and the note stay visible.
        /// </summary>
        private void EditMeterProfile_Load(object sender, EventArgs e) 
        {
            topMenu.Renderer = new ToolStripOverride();
            sideBar.Renderer = new ToolStripOverride();

            cancelBtn.Visible = false;
            addNewMeterLabel.Visible = false;

            if (flag.Equals("edit"))
            {
                noteBox.Visible = false;
                addMeterLabel1.Visible = false;
                addMeterLabel2.Visible = false;
                addMeterLabel3.Visible = false;

                // The edit UPDATE never changes MeterName because selMeter is the row key, so the
                // name field is hidden; hiding it also makes validateForm skip the blank-name
                // check.
                meterNameLabel.Visible = false;
                meterName.Visible = false;

                populateFields(uid, selMeter);

                cancelBtn.Visible = true;
            }

            if (flag.Equals("add"))
            {
                addMeterFlag = true;
                noteBox.Visible = false;               

                addMeterLabel1.Visible = false;
                addMeterLabel2.Visible = false;
                addMeterLabel3.Visible = false;

                addNewMeterLabel.Visible = true;
                meterNameLabel.Visible = true;
                meterName.Visible = true;

                cancelBtn.Visible = true;
                editMeterLabel.Visible = false;
            }           
        }

        /// <summary>
        /// Reads the first matching row, with columns in SELECT order: type#serial#unit. For
        /// example, "Pocket#A123#mmol/L" checks pocketRadio, sets serial A123 and sets unit mmol/L.
        /// A type matching none of the five strings leaves every radio unchecked, and no rows
        /// leaves the fields untouched.
        /// </summary>
        private void populateFields(int uid, string meterName) 
        {
            String qry = "Select MeterType, SerialNumber,BgUnit from Meter_Info where UserId = '" + uid + "' and MeterName = '" + escapeQuote(meterName) + "'";
            StringBuilder str = rd.select(qry);
            if (!str.ToString().Equals("")) 
            {
                String[] record = str.ToString().Split('\n');
                String[] data = record[0].Split('#');
                serialNum.Text = data[1];
                if (data[0].Equals("Autocode")) autocodeRadio.Checked = true;
                if (data[0].Equals("Pocket")) pocketRadio.Checked = true;
                if (data[0].Equals("Voice")) voiceRadio.Checked = true;
                if (data[0].Equals("Preferred")) preferredRadio.Checked = true;
                if (data[0].Equals("Choice")) choiceRadio.Checked = true;
                bloodGlucUnitCombo.Text = data[2];
            }
        }

        /// <summary>
        /// Hooked to the FormClosed event of each form opened from here, so closing that form also
        /// closes this hidden one.
        /// </summary>
        private void closeAllForms(object sender, FormClosedEventArgs e) 
        {
            Close();
        }

        private void resetForm() 
        {
            serialNum.Text = "";
            autocodeRadio.Checked = false;
            voiceRadio.Checked = false;
            pocketRadio.Checked = false;
            preferredRadio.Checked = false;
            bloodGlucUnitCombo.Text = "Select";
        }

        /// <summary>
        /// Returns to HomePage with the values stored at setup, without writing anything to the
        /// database.
        /// </summary>
        private void cancelBtn_Click(object sender, EventArgs e) 
        {
            HomePage homePage = new HomePage();
            homePage.FormClosed += new FormClosedEventHandler(closeAllForms);
            homePage.setUserInfo(uid, fName, lName, zip, dob, selMeter, userUnit, mType);
            homePage.setPorts(beforePorts);
            this.Hide();
            homePage.Show();
        }        

        /// <summary>
        /// Every branch requires an empty errors string after validateForm. "edit" updates the row,
        /// "add" inserts and moves to PickMeter, and "create" inserts the profile first and then
        /// the meter. Only "edit" and "create" reach the success message and HomePage.
        /// </summary>
        private void saveBtn_Click(object sender, EventArgs e) 
        {
            String query = "";
            bool saveSuccess = false;
            validateForm();
            if (errors.Equals("")) 
            {
                if (flag.Equals("edit"))
                {
                    // Every text value goes through escapeQuote; uid is an int, so it is
                    // concatenated directly.
                    query = "Update Meter_Info Set MeterType = '" + escapeQuote(meter) + "', SerialNumber ='" + escapeQuote(serialNum.Text) + "',BgUnit='" + escapeQuote(bloodGlucUnitCombo.Text) + "' where userId = '" + uid + "' and MeterName = '" + escapeQuote(selMeter) + "'";

                    if (dbConnection.connectToDB(query)) saveSuccess = true;
                }

                if (flag.Equals("add")) 
                {
                    // The name comparison ignores case, so adding "home" when "Home" exists is
                    // rejected with the message below.
                    if (meterNameUnique())
                    {
                        query = "Insert into Meter_Info values('" + escapeQuote(meter) + "','" + escapeQuote(serialNum.Text) + "','" + escapeQuote(meterName.Text) + "','" + escapeQuote(bloodGlucUnitCombo.Text) + "','" + uid + "')";
                        if (dbConnection.connectToDB(query))
                        {
                            // Called again after the insert so that usersMeters and userMeterUnits
                            // include the new meter before PickMeter receives them.
                            meterNameUnique();
                            PickMeter pickMeter = new PickMeter();
                            pickMeter.FormClosed += new FormClosedEventHandler(closeAllForms);
                            pickMeter.setUserInfo(uid, fName, lName, zip, dob, usersMeters);
                            pickMeter.setMeterUnit(userMeterUnits);
                            pickMeter.setPorts(beforePorts);
                            this.Hide();
                            pickMeter.Show();
                        }
                    }
                    else
                    {
                        MessageBox.Show("You already have a meter with this name", "Attention");
                    }
                }

                if (flag.Equals("create")) 
                {
                    // The profile must exist before its generated userId can be looked up, so the
                    // meter insert runs only when this first statement reports success.
                    success[0] = dbConnection.connectToDB(personalProfile);
                    if (success[0])
                    {
                        // If the lookup finds no row, or more than one, getUserId returns -1, and
                        // that value goes into the meter insert.
                        uid = getUserId();
                        query = "Insert into Meter_Info values('" + escapeQuote(meter) + "','" + escapeQuote(serialNum.Text) + "','" + escapeQuote(meterName.Text) + "','" + escapeQuote(bloodGlucUnitCombo.Text) + "','" + uid + "')";
                        success[1] = dbConnection.connectToDB(query);
                    }
                    if (success[0] && success[1]) 
                    {
                        saveSuccess = true;
                        // Makes the new meter the selected one so HomePage opens with it.
                        selMeter = meterName.Text;
                        userUnit = bloodGlucUnitCombo.Text;
                    }
                }

                if (saveSuccess) 
                {
                    MessageBox.Show("Your profile has been saved successfully", "Saved");
                    HomePage homePage = new HomePage();
                    homePage.FormClosed += new FormClosedEventHandler(closeAllForms);
                    // Unit and type come from the combo and the meter field rather than from
                    // userUnit and mType, so the values just saved carry forward.
                    homePage.setUserInfo(uid, fName, lName, zip, dob, selMeter, bloodGlucUnitCombo.Text, meter);
                    homePage.setPorts(beforePorts);
                    this.Hide();
                    homePage.Show();
                }
            }
        }

        /// <summary>
        /// All problems are gathered into one message box instead of stopping at the first. Radio
        /// buttons in the same container exclude each other, so at most one branch below sets
        /// meter.
        /// </summary>
        private void validateForm() 
        {
            errors = "";

            if (!(autocodeRadio.Checked || pocketRadio.Checked || voiceRadio.Checked || preferredRadio.Checked || choiceRadio.Checked))
                errors += "Please select your meter\n";
            else 
            {
                if (autocodeRadio.Checked) 
                {
                    meter = "Autocode";
                }
                if (pocketRadio.Checked) 
                {
                    meter = "Pocket";
                }
                if (voiceRadio.Checked) 
                {
                    meter = "Voice";
                }
                if (preferredRadio.Checked) 
                {
                    meter = "Preferred";
                }
                if (choiceRadio.Checked) 
                {
                    meter = "Choice";
                }
            }

            if (serialNum.Text.Equals("")) errors += "Serial Number field is blank\n";
            if (serialNum.Text.Contains('\'')) errors += "' is not allowed in Serial Number\n";

            // The blank check applies only while the name field is visible. In edit mode the
            // hidden, empty field falls into the else branch, where empty text passes both checks.
            // "My Meter" fails the space check.
            if (meterName.Text.Equals("") && meterName.Visible) errors += "Meter Name field is blank\n";
            else
            {
                if (meterName.Text.Contains(' ')) errors += "Meter Name cannot contain spaces\n";
                if (meterName.Text.Contains('\'')) errors += "' is not allowed in Meter Name\n";
            }

            // The combo uses DropDownList style, so its Text stays empty until the user picks
            // "mg/dL" or "mmol/L".
            if (bloodGlucUnitCombo.Text.Equals("")) errors += "Please select your blood glucode unit\n";
            
            if (!errors.Equals("")) MessageBox.Show(errors, "Errors found");
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside a SQL string literal: "O'Neil"
        /// becomes "O''Neil". A null value is returned as null.
        /// </summary>
        private static string escapeQuote(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        private int getUserId() 
        {
            int uid = -1;
            // Names are compared in lower case on both sides, and the date of birth is written as
            // a yyyyMMdd string followed by a time.
            String qry = "Select userId from Profile_Info where lower(FirstName) = '" + escapeQuote(fName.ToLower()) + "' and lower(LastName) = '" + escapeQuote(lName.ToLower()) + "' and DateOfBirth = '" + dob.ToString("yyyyMMdd hh:mm:ss") + "' and zip = '" + escapeQuote(zip) + "'";
            StringBuilder str = rd.select(qry);
            if (!str.ToString().Equals("")) 
            {
                String[] record = str.ToString().Split('\n');
                // If each row ends in '\n', one row splits into two elements and two rows into
                // three. Fewer than three elements therefore means exactly one row; more matches
                // leave uid at -1.
                if (record.Length < 3) 
                {
                    String[] data = record[0].Split('#');
                    // Convert.ToInt32 throws if the first column is not a number.
                    uid = Convert.ToInt32(data[0]);
                }
            }     
            return uid;
        }

        /// <summary>
        /// Returns false when any of this user's meters already has the typed name, ignoring case.
        /// As a side effect it rebuilds usersMeters and userMeterUnits from all of the user's rows.
        /// Because each appended line ends in '\n', both arrays end with an empty element. When
        /// there are no rows, the arrays keep their earlier values.
        /// </summary>
        private bool meterNameUnique() 
        {
            bool noMatch = true;
            StringBuilder meters = new StringBuilder();
            StringBuilder units = new StringBuilder();
            String query = "Select MeterName, MeterType, BgUnit, SerialNumber from Meter_Info where userId = '" + uid + "'";
            StringBuilder str = rd.select(query);
            if (!str.ToString().Equals(""))
            {
                String[] meterRecords = str.ToString().Split('\n');
                foreach (String meterRecord in meterRecords)
                {
                    if (!meterRecord.Equals(""))
                    {
                        String[] data = meterRecord.Split('#');
                        // The loop keeps going after a match so that both lists still contain
                        // every meter.
                        if (data[0].Equals(meterName.Text, StringComparison.OrdinalIgnoreCase)) noMatch = false;
                        meters.Append(data[0] + " : " + data[1] + " : " + data[3] + "\n");
                        units.Append(data[0] + "," + data[2] + "\n");
                    }
                }
                usersMeters = meters.ToString().Split('\n');
                userMeterUnits = units.ToString().Split('\n');
            }
            return noMatch;
        }

        /// <summary>
        /// Checking a radio button unchecks the others in its group, so clicking a picture swaps
        /// the selection.
        /// </summary>
        private void autocodePicture_Click(object sender, EventArgs e) 
        {
            autocodeRadio.Checked = true;
        }

        private void pocketPicture_Click(object sender, EventArgs e) 
        {
            pocketRadio.Checked = true;
        }

        private void voicePicture_Click(object sender, EventArgs e) 
        {
            voiceRadio.Checked = true;
        }

        private void preferredPicture_Click(object sender, EventArgs e) 
        {
            preferredRadio.Checked = true;
        }

        /// <summary>
        /// Only available while editing an existing user. After a confirmed attempt, the form
        /// closes whether the delete succeeded or failed.
        /// </summary>
        private void deleteProfileToolStripMenuItem_Click(object sender, EventArgs e) 
        {
            if (flag.Equals("edit")) 
            {
                if (MessageBox.Show("Do you want to delete your profile including all of your glucose records?", "Confirm delete", MessageBoxButtons.YesNo) == DialogResult.Yes) 
                {
                    DeleteProfile delUser = new DeleteProfile();
                    if (delUser.deleteUserProfile(uid))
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
        }

        /// <summary>
        /// Opens a different report form for each unit; a unit other than "mg/dL" or "mmol/L" opens
        /// nothing.
        /// </summary>
        private void BloodGlucoseReportToolStripMenuItem_Click(object sender, EventArgs e) 
        {
            if (flag.Equals("edit")) 
            {
                if (userUnit.Equals("mg/dL")) 
                {
                    BloodGlucoseReport bloodGlucoseReport = new BloodGlucoseReport();
                    bloodGlucoseReport.FormClosed += new FormClosedEventHandler(closeAllForms);
                    bloodGlucoseReport.setUserInfo(uid, fName, lName, zip, dob, selMeter, userUnit,mType);
                    bloodGlucoseReport.setPorts(beforePorts);
                    this.Hide();
                    bloodGlucoseReport.Show();
                }

                if (userUnit.Equals("mmol/L")) 
                {
                    BloodGlucoseReports bloodReport = new BloodGlucoseReports();
                    bloodReport.FormClosed += new FormClosedEventHandler(closeAllForms);
                    bloodReport.setUserInfo(uid, fName, lName, zip, dob, selMeter, userUnit,mType);
                    bloodReport.setPorts(beforePorts);
                    this.Hide();
                    bloodReport.Show();
                }
            }
        }

        /// <summary>
        /// Like the other navigation handlers, this acts only in "edit" mode, where a user id
        /// already exists. It hands over the user details and ports, hides this form and closes it
        /// when the next form closes.
        /// </summary>
        private void basicGraphToolStripMenuItem_Click(object sender, EventArgs e) 
        {
            if (flag.Equals("edit")) 
            {
                LineGraph lineGraph = new LineGraph();
                lineGraph.FormClosed += new FormClosedEventHandler(closeAllForms);
                lineGraph.setUserInfo(uid, fName, lName, zip, dob, selMeter, userUnit, mType);
                lineGraph.setPorts(beforePorts);
                this.Hide();
                lineGraph.Show();
            }
        }

        private void barGraphToolStripMenuItem_Click(object sender, EventArgs e) 
        {
            if (flag.Equals("edit")) 
            {
                BasicGraph basicGraph = new BasicGraph();
                basicGraph.FormClosed += new FormClosedEventHandler(closeAllForms);
                basicGraph.setUserInfo(uid, fName, lName, zip, dob, selMeter, userUnit, mType);
                basicGraph.setPorts(beforePorts);
                this.Hide();
                basicGraph.Show();
            }
        }

        private void importDataBtn_Click(object sender, EventArgs e) 
        {
            if (flag.Equals("edit")) 
            {
                ImportData importData = new ImportData();
                importData.FormClosed += new FormClosedEventHandler(closeAllForms);
                importData.setUserInfo(uid, fName, lName, zip, dob, selMeter, userUnit,mType);
                importData.setPorts(beforePorts);
                this.Hide();
                importData.Show();
            }
        }

        private void logBookBtn_Click(object sender, EventArgs e) 
        {
            if (flag.Equals("edit")) 
            {
                LogBook logBook = new LogBook();
                logBook.FormClosed += new FormClosedEventHandler(closeAllForms);
                logBook.setUserInfo(uid, fName, lName, zip, dob, selMeter, userUnit,mType);
                logBook.setPorts(beforePorts);
                this.Hide();
                logBook.Show();
            }
        }

        private void setTargetBtn_Click(object sender, EventArgs e) 
        {
            if (flag.Equals("edit")) 
            {
                SetTarget setTarget = new SetTarget();
                setTarget.FormClosed += new FormClosedEventHandler(closeAllForms);
                setTarget.setUserInfo(uid, fName, lName, zip, dob, selMeter, userUnit, mType);
                setTarget.setPorts(beforePorts);
                this.Hide();
                setTarget.Show();
            }
        }

        private void setScheduleBtn_Click(object sender, EventArgs e) 
        {
            if (flag.Equals("edit")) 
            {
                SetSchedule setSchedule = new SetSchedule();
                setSchedule.FormClosed += new FormClosedEventHandler(closeAllForms);
                setSchedule.setUserInfo(uid, fName, lName, zip, dob, selMeter, userUnit, mType);
                setSchedule.setPorts(beforePorts);
                this.Hide();
                setSchedule.Show();
            }
        }

        /// <summary>
        /// Exits the whole application after the user confirms, not just this form.
        /// </summary>
        private void logoutBtn_Click(object sender, EventArgs e) 
        {
            if (MessageBox.Show("Are you sure you want to end your session?", "Confirm logout", MessageBoxButtons.YesNo) == DialogResult.Yes) 
            {
                MessageBox.Show("Thank you for using Prodigy");
                Application.Exit();
            }
        }

        /// <summary>
        /// The file is looked up in the application's startup folder and opened with the program
        /// associated with its type. Any failure is written to debug output and reported to the
        /// user.
        /// </summary>
        private void pDFToolStripMenuItem_Click(object sender, EventArgs e) 
        {
            try 
            {
                System.Diagnostics.Process.Start(appPath + @"\PDMS User Guide V2.3.pdf");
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
                System.Diagnostics.Process.Start(appPath + @"\PDMS User Guide V2.3.doc");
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
                System.Diagnostics.Process.Start(appPath + @"\PDMS FAQ V2.3.pdf");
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
                System.Diagnostics.Process.Start(appPath + @"\PDMS FAQ V2.3.doc");
            }
            catch (Exception ex) 
            {
                Debug.WriteLine(ex.Message);
                MessageBox.Show("Could not open FAQ.");
            }
        }
    }
}
