/*
 * Looks up an existing profile from four typed fields, or hands off to profile creation, and in
 * both cases hides itself and shows the next screen. On a match it reads every meter of that user
 * into two newline-joined strings, splits them into arrays and passes them, with the session
 * details and the ports list from Program, to PickMeter. The ports array is only carried along to
 * the next screen. Each next screen gets closeAllForms on FormClosed, so closing it closes this
 * hidden form, and since this is the form given to Application.Run, the program ends.
 */
using System;
using System.Configuration;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Text;
using System.Windows.Forms;

namespace PrilaLio
{
    /// <summary>
    /// The start screen: finds a user by first name, last name, date of birth and zip, or starts a
    /// new profile. Closing it ends the program.
    /// </summary>
    public partial class Login : Form
    {
        /// <summary>
        /// Read once per instance from the application config; a missing "localConnectionString"
        /// entry makes the indexer return null and this initializer throw, so the form cannot be
        /// built.
        /// </summary>
        private string conStr = ConfigurationManager.ConnectionStrings["localConnectionString"].ConnectionString;
        /// <summary>
        /// Stays null until setPorts is called, and is only handed on to whichever screen opens
        /// next.
        /// </summary>
        string[] beforePorts;

        public Login()
        {
            InitializeComponent();
        }

        public void setPorts(string[] bPorts)
        {
            beforePorts = bPorts;
        }

        private void closeAllForms(object sender, FormClosedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Matches the way EditMeterProfile.getUserId finds a user: names without regard to case,
        /// and the date of birth written as "yyyyMMdd hh:mm:ss". Returns -1 when no single user
        /// matches.
        /// </summary>
        private int findUser(string fN, string lN, DateTime db, string zp)
        {
            // The not-found value; it is kept when the query returns no row.
            int uid = -1;
            using (SqlConnection conn = new SqlConnection(conStr))
            using (SqlCommand cmd = new SqlCommand("Select userId from Profile_Info where lower(FirstName) = @fName and lower(LastName) = @lName and DateOfBirth = @dob and zip = @zip", conn))
            {
                // Both sides are lowered, the column by SQL lower() and the typed text here, so
                // "Ann" and "ANN" find the same row.
                cmd.Parameters.AddWithValue("@fName", fN.ToLower());
                cmd.Parameters.AddWithValue("@lName", lN.ToLower());
                // Sent as a formatted string rather than a DateTime, so SQL Server converts it for
                // the comparison with DateOfBirth.
                cmd.Parameters.AddWithValue("@dob", db.ToString("yyyyMMdd hh:mm:ss"));
                cmd.Parameters.AddWithValue("@zip", zp);
                conn.Open();
                using (SqlDataReader reader = cmd.ExecuteReader())
                {
                    if (reader.Read())
                        uid = Convert.ToInt32(reader[0]);
                    // A second row means the four fields fit more than one profile, which is
                    // treated like no match: two profiles with the same name, birth date and zip
                    // give -1.
                    if (reader.Read())
                        uid = -1;
                }
            }
            return uid;
        }

        private void loginBtn_Click(object sender, EventArgs e)
        {
            int uid;
            StringBuilder meters = new StringBuilder();
            StringBuilder units = new StringBuilder();
            try
            {
                // The trimmed values used for the lookup are the same ones handed to PickMeter
                // below, so the session holds exactly what was matched.
                uid = findUser(firstNameBox.Text.Trim(), lastNameBox.Text.Trim(), dobPicker.Value.Date, zipBox.Text.Trim());
                if (uid == -1)
                {
                    MessageBox.Show("No profile matches the name, date of birth and zip you entered.", "Attention");
                    return;
                }

                // The same lines as EditMeterProfile.meterNameUnique: "name : type : serial" for
                // the list and "name,unit" for the units, each ending with '\n'.
                using (SqlConnection conn = new SqlConnection(conStr))
                using (SqlCommand cmd = new SqlCommand("Select MeterName, MeterType, BgUnit, SerialNumber from Meter_Info where userId = @uid", conn))
                {
                    cmd.Parameters.AddWithValue("@uid", uid);
                    conn.Open();
                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            // reader[3] is the serial and reader[2] the unit, so the order of the
                            // selected columns matters; meters A and B give "A : t : s\nB : t :
                            // s\n".
                            meters.Append(reader[0] + " : " + reader[1] + " : " + reader[3] + "\n");
                            units.Append(reader[0] + "," + reader[2] + "\n");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure in the lookup or the meter read ends here; the form stays shown and
                // the partly filled builders are dropped.
                Debug.WriteLine("Login, Database exception: " + ex.Message);
                MessageBox.Show("Could not load your profile. Please try again later");
                return;
            }

            PickMeter pickMeter = new PickMeter();
            pickMeter.FormClosed += new FormClosedEventHandler(closeAllForms);
            // Splitting on the trailing '\n' leaves a final empty entry: two meters give three
            // strings, and no meters give one empty string.
            pickMeter.setUserInfo(uid, firstNameBox.Text.Trim(), lastNameBox.Text.Trim(), zipBox.Text.Trim(), dobPicker.Value.Date, meters.ToString().Split('\n'));
            pickMeter.setMeterUnit(units.ToString().Split('\n'));
            pickMeter.setPorts(beforePorts);
            // Hidden, not closed: closing the start form would end Application.Run and with it the
            // program.
            this.Hide();
            pickMeter.Show();
        }

        private void newProfileBtn_Click(object sender, EventArgs e)
        {
            EditProfile editProfile = new EditProfile();
            editProfile.FormClosed += new FormClosedEventHandler(closeAllForms);
            // Only the "create" flag and the ports are passed; no user is set on this path.
            editProfile.setFlag("create");
            editProfile.setPorts(beforePorts);
            this.Hide();
            editProfile.Show();
        }
    }
}
