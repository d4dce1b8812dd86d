/*
 * Lets a signed-in user choose one meter and passes the session on to HomePage. Before the form
 * loads, the caller supplies the user details, meter names, unit strings and ports through the
 * three setters. Load fills the list, a selection sets mType and the picture, and OK builds the
 * HomePage, hides this form and closes it once HomePage closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PrilaLio
{
    public partial class PickMeter : Form
    {
        string fName, lName, zip, mType;
        DateTime dob;
        int uid;
        string[] meterNames;
        string[] meterUnits;
        string[] beforePorts;
        /// <summary>
        /// True only while an entry other than the leading "Select" item is chosen; OK will not
        /// continue without it.
        /// </summary>
        bool meterSelected = false;

        public PickMeter()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Attached to HomePage's FormClosed, so closing that page also closes this hidden form.
        /// </summary>
        private void closeAllForms(Object sender, FormClosedEventArgs e)
        {
            this.Close();
        }

        public void setUserInfo(int userId, string fN, string lN, string zp, DateTime db, string[] mNames)
        {
            uid = userId;
            fName = fN;
            lName = lN;
            zip = zp;
            dob = db;
            meterNames = mNames;
        }

        public void setMeterUnit(string[] mUnit)
        {
            meterUnits = mUnit;
        }

        public void setPorts(string[] bPorts)
        {
            beforePorts = bPorts;
        }

        private void meterNameCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is the "Select" placeholder. For any other entry the third space-separated
            // word is the type: for "A B Voice", mType becomes "Voice" and the voice picture is
            // shown. A type that matches none of the four leaves the picture unchanged.
            if (meterNameCombo.SelectedIndex != 0)
            {
                string[] words = meterNameCombo.Text.Split(' ');
                mType = words[2];
                meterSelected = true;

                if (mType.Equals("Autocode"))
                    selMeterPicture.Image = global::PrilaLio.Properties.Resources.Meters_AC;

                if (mType.Equals("Voice"))
                    selMeterPicture.Image = global::PrilaLio.Properties.Resources.Meters_Voice;

                if (mType.Equals("Pocket"))
                    selMeterPicture.Image = global::PrilaLio.Properties.Resources.Meters_Pkt;

                if (mType.Equals("Preferred"))
                    selMeterPicture.Image = global::PrilaLio.Properties.Resources.Meters_Prfrd;
            }
            else meterSelected = false;
        }

        private void PickMeter_Load(object sender, EventArgs e)
        {
            meterNameCombo.SelectedIndex = 0;

            // With null names the user gets a message and the application exits, so an empty list
            // is never shown.
            if (meterNames != null)
            {
                for (int i = 0; i < meterNames.Length - 1; i++)
                    meterNameCombo.Items.Add(meterNames[i]);
            }
            else
            {
                MessageBox.Show("Could not load your profile. Please try again later");
                Application.Exit();
            }
        }

        private void okBtn_Click(object sender, EventArgs e)
        {
            if(meterSelected)
            {
                string[] words = meterNameCombo.Text.Split(' ');
                string meterName = words[0];
                // The placeholder shifts combo items by one, so item 2 reads meterUnits[1]. The
                // second comma field of that string is passed as the unit, and the entry's first
                // word as the meter name.
                string[] unitFields = meterUnits[meterNameCombo.SelectedIndex - 1].Split(',');

                HomePage hPage = new HomePage();
                hPage.FormClosed += new FormClosedEventHandler(closeAllForms);
                hPage.setUserInfo(uid, fName, lName, zip, dob, meterName, unitFields[1], mType);
                hPage.setPorts(beforePorts);
                this.Hide();
                hPage.Show();
             }
             else
            {
                MessageBox.Show("Please select your meter", "Attention");
            }
        }
    }
}
