/*
 * Shows a profile form that works in one of two modes, chosen by the flag set before the form
 * loads. In "edit" mode, Load fills the controls from the user's Profile_Info row. Save runs
 * validateForm first and goes on only when errors comes back empty. Create mode builds a literal
 * INSERT and hands it to EditMeterProfile. Edit mode runs a parameterized UPDATE and opens
 * EditMeterProfile only if it succeeds. Session values arrive through the setters and are passed
 * on unchanged to whichever form opens next.
 */
using System;
using System.Configuration;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

namespace PrilaLio
{
    /// <summary>
    /// The fields of Profile_Info. With the flag "create" it builds the new profile's INSERT and
    /// hands it to EditMeterProfile, which saves it with the first meter. With "edit" it shows the
    /// saved profile, saves the changes and goes on to edit the session's meter.
    /// </summary>
    public partial class EditProfile : Form
    {
        /// <summary>
        /// Read from configuration when the form is constructed.
        /// </summary>
        private string conStr = ConfigurationManager.ConnectionStrings["localConnectionString"].ConnectionString;
        /// <summary>
        /// Session values set by setUserInfo; homeBtn_Click passes them to HomePage as they were
        /// given.
        /// </summary>
        private string fName, lName, zip, selMeter, userUnit, mType;
        private DateTime dob;
        private int uid;
        private string[] beforePorts;
        /// <summary>
        /// With the default empty flag, neither mode's branch runs in Load or in save, so saving
        /// only validates.
        /// </summary>
        private string flag = "";
        /// <summary>
        /// Filled by validateForm. An empty string means the form is valid, and saveBtn_Click tests
        /// that after calling it.
        /// </summary>
        private string errors;

        public EditProfile()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must be called before Show, because Load uses uid to find the row to show in edit mode.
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

        public void setFlag(string flg)
        {
            flag = flg;
        }

        public void setPorts(string[] bPorts)
        {
            beforePorts = bPorts;
        }

        /// <summary>
        /// Attached to the next form's FormClosed event. This form is only hidden, so closing the
        /// next form closes this one too, and the closes run back down the chain.
        /// </summary>
        private void closeAllForms(object sender, FormClosedEventArgs e)
        {
            Close();
        }

        private void EditProfile_Load(object sender, EventArgs e)
        {
            // Index 0 is the "Select" placeholder, which validateForm rejects.
            diabetesTypeCombo.SelectedIndex = 0;
            // A new profile has no session to go home to.
            homeBtn.Visible = flag.Equals("edit");

            if (flag.Equals("edit"))
            {
                using (SqlConnection conn = new SqlConnection(conStr))
                using (SqlCommand cmd = new SqlCommand("Select FirstName, LastName, DateOfBirth, Zip, BgTests, TypeOfDiabetes from Profile_Info where UserId = @uid", conn))
                {
                    cmd.Parameters.AddWithValue("@uid", uid);
                    try
                    {
                        conn.Open();
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            // Only the first row is used. With no row, the controls keep their
                            // designer defaults.
                            if (reader.Read())
                            {
                                firstNameBox.Text = reader[0].ToString();
                                lastNameBox.Text = reader[1].ToString();
                                dobPicker.Value = Convert.ToDateTime(reader[2]).Date;
                                zipBox.Text = reader[3].ToString();
                                // A NULL value keeps the default of 4. A value outside 1–20 makes
                                // NumericUpDown throw, and the catch below handles it.
                                if (!(reader[4] is DBNull))
                                    bgTestsBox.Value = Convert.ToDecimal(reader[4]);
                                // Only a name already in the list is selected. Any other text
                                // leaves "Select" showing.
                                if (diabetesTypeCombo.Items.Contains(reader[5].ToString()))
                                    diabetesTypeCombo.Text = reader[5].ToString();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Debug.WriteLine("Edit Profile, Database exception: " + ex.Message);
                    }
                }
            }
        }

        private void validateForm()
        {
            errors = "";
            if (firstNameBox.Text.Trim().Equals("")) errors += "First Name field is blank\n";
            if (lastNameBox.Text.Trim().Equals("")) errors += "Last Name field is blank\n";
            // A date of today or later is rejected.
            if (dobPicker.Value.Date >= DateTime.Today) errors += "Please enter a valid date of birth\n";
            if (zipBox.Text.Trim().Equals("")) errors += "Zip field is blank\n";
            else if (!zipBox.Text.Trim().All(char.IsDigit)) errors += "Zip must contain digits only\n";
            // This catches both the placeholder (0) and no selection at all (-1).
            if (diabetesTypeCombo.SelectedIndex <= 0) errors += "Please select your type of diabetes\n";

            // All messages are shown together in one box, one per line.
            if (!errors.Equals("")) MessageBox.Show(errors, "Errors found");
        }

        /// <summary>
        /// Doubles each single quote, so O'Brien becomes O''Brien inside a quoted literal. Null
        /// stays null.
        /// </summary>
        private static string escapeQuote(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        private void saveBtn_Click(object sender, EventArgs e)
        {
            validateForm();
            // Returning here leaves the form open so the user can correct the fields.
            if (!errors.Equals(""))
                return;

            string fN = firstNameBox.Text.Trim(), lN = lastNameBox.Text.Trim(), zp = zipBox.Text.Trim();
            DateTime db = dobPicker.Value.Date;

            if (flag.Equals("create"))
            {
                // EditMeterProfile runs this statement as text with the first meter, so the values
                // are literals; the date of birth is written as getUserId compares it.
                string query = "Insert into Profile_Info (FirstName, LastName, DateOfBirth, Zip, BgTests, TypeOfDiabetes) values ('"
                    + escapeQuote(fN) + "','" + escapeQuote(lN) + "','" + db.ToString("yyyyMMdd hh:mm:ss") + "','" + escapeQuote(zp) + "','"
                    + bgTestsBox.Value + "','" + escapeQuote(diabetesTypeCombo.Text) + "')";
                // The uid is -1 because no row exists yet. The INSERT travels as the sixth
                // argument, and the meter fields are null.
                EditMeterProfile meterProfile = new EditMeterProfile();
                meterProfile.FormClosed += new FormClosedEventHandler(closeAllForms);
                meterProfile.setUserInfo(-1, fN, lN, zp, db, query, null, null, null);
                meterProfile.setFlag("create");
                meterProfile.setPorts(beforePorts);
                // The form is hidden, not closed, so it stays alive until closeAllForms runs.
                this.Hide();
                meterProfile.Show();
            }

            // This is a separate if rather than an else, but the flag holds a single value, so at
            // most one branch runs.
            if (flag.Equals("edit"))
            {
                bool saved = false;
                using (SqlConnection conn = new SqlConnection(conStr))
                using (SqlCommand cmd = new SqlCommand("Update Profile_Info set FirstName = @fName, LastName = @lName, DateOfBirth = @dob, Zip = @zip, BgTests = @bgTests, TypeOfDiabetes = @type where UserId = @uid", conn))
                {
                    cmd.Parameters.AddWithValue("@fName", fN);
                    cmd.Parameters.AddWithValue("@lName", lN);
                    // The date is sent as a string in the same format the create INSERT uses.
                    cmd.Parameters.AddWithValue("@dob", db.ToString("yyyyMMdd hh:mm:ss"));
                    cmd.Parameters.AddWithValue("@zip", zp);
                    cmd.Parameters.AddWithValue("@bgTests", (int)bgTestsBox.Value);
                    cmd.Parameters.AddWithValue("@type", diabetesTypeCombo.Text);
                    cmd.Parameters.AddWithValue("@uid", uid);
                    try
                    {
                        conn.Open();
                        // The save counts as done only if exactly one row changed. Zero rows,
                        // which means no profile for uid, or an exception both leave saved false.
                        saved = cmd.ExecuteNonQuery() == 1;
                    }
                    catch (Exception ex)
                    {
                        Debug.WriteLine("Edit Profile, Database exception: " + ex.Message);
                    }
                }

                if (!saved)
                {
                    MessageBox.Show("Your profile could not be saved. Please try again later.");
                    return;
                }
                EditMeterProfile meterProfile = new EditMeterProfile();
                meterProfile.FormClosed += new FormClosedEventHandler(closeAllForms);
                // Passes the edited name, zip and date along with the session's meter, unit and
                // type.
                meterProfile.setUserInfo(uid, fN, lN, zp, db, null, selMeter, userUnit, mType);
                meterProfile.setFlag("edit");
                meterProfile.setPorts(beforePorts);
                this.Hide();
                meterProfile.Show();
            }
        }

        private void homeBtn_Click(object sender, EventArgs e)
        {
            // Uses the values stored by setUserInfo, not the box text, so unsaved edits are
            // dropped.
            HomePage homePage = new HomePage();
            homePage.FormClosed += new FormClosedEventHandler(closeAllForms);
            homePage.setUserInfo(uid, fName, lName, zip, dob, selMeter, userUnit, mType);
            homePage.setPorts(beforePorts);
            this.Hide();
            homePage.Show();
        }
    }
}
