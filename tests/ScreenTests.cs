/*
 * Runs each use of the program through its real forms with the Ui helper: fields are filled,
 * buttons clicked, and the text of each message box that comes up is checked alongside the rows
 * left in the database through Db. Most tests first make their own profile and meter with
 * NewUserWithMeter, so the rows they check are keyed by a fresh user id, and build the screen
 * under test with Screen<T>, which hands it that user's session. The login and new-profile tests
 * start from Login instead, and the import test builds ImportData by hand so that it gets the
 * machine's real port names. Readings enter through processUSBMeterData, the same path a meter
 * import takes. Forms opened by one screen are found afterwards with Ui.Open, which returns the
 * last visible form of a type.
 */
using System;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Microsoft.Reporting.WinForms;
using Xunit;

namespace PrilaLio.Tests
{
    // Each use of the program driven through its screens, as the program joins them.
    public class ScreenTests : IDisposable
    {
        /// <summary>
        /// xUnit disposes the test class after each test, so every form a test left open, shown or
        /// not, is closed before the next test starts.
        /// </summary>
        public void Dispose()
        {
            Ui.CloseAll();
        }

        // A profile with one mg/dL meter "m1" and, when asked, readings imported through the
        // program's own USB path: two on 1 March 2020 (08:30, 14:05) and one on 10 March (08:30).
        static int NewUserWithMeter(string firstName, bool readings)
        {
            // Db.NewUser returns the new profile's id, and the meter row and any readings below
            // are stored under it.
            int uid = Db.NewUser(firstName);
            // The meter's type Voice, name m1 and unit mg/dL are the same values Screen<T> passes
            // to setUserInfo, so each screen's session points at this meter.
            Db.Scalar("Insert into Meter_Info values ('Voice', 'S1', 'm1', 'mg/dL', @p0)", uid);
            // Each comma-separated record carries an index, then year, month, day, hour, minute,
            // the value and its unit; records are split by newlines.
            if (readings)
                new processUSBMeterData().getGlucoseRecords("1,2020,3,1,8,30,100,mg_dL\n2,2020,3,1,14,5,180,mg_dL\n3,2020,3,10,8,30,120,mg_dL", uid, "m1");
            return uid;
        }

        /// <summary>
        /// Builds a form without showing it and calls its setUserInfo and setPorts by name through
        /// reflection, so any form type with those two public methods works; GetMethod gives null
        /// for a missing one and Invoke then throws. The session is always Pat Doe, zip 10001, born
        /// 1 January 1980, meter m1 of type Voice, with no serial ports.
        /// </summary>
        static T Screen<T>(int uid, string unit) where T : Form, new()
        {
            T form = new T();
            form.GetType().GetMethod("setUserInfo").Invoke(form, new object[] { uid, "Pat", "Doe", "10001", new DateTime(1980, 1, 1), "m1", unit, "Voice" });
            form.GetType().GetMethod("setPorts").Invoke(form, new object[] { new string[0] });
            return form;
        }

        [Fact]
        public void LogInGoesThroughPickMeterToHomePage()
        {
            Login login = new Login();
            login.setPorts(new string[0]);
            Ui.Show(login);
            Ui.Get<TextBox>(login, "firstNameBox").Text = "sample";
            Ui.Get<TextBox>(login, "lastNameBox").Text = "User";
            Ui.Get<DateTimePicker>(login, "dobPicker").Value = new DateTime(1980, 1, 1);
            Ui.Get<TextBox>(login, "zipBox").Text = "99999";
            // Zip 99999 matches no profile, so a refusal shows and the login form stays; Single
            // also fails if more than one box came up.
            Assert.StartsWith("No profile matches", Ui.Click(Ui.Get<Button>(login, "loginBtn")).Single());

            // The same name and birth date with zip 10001 must match a profile already in the
            // database, whose meter is listed below.
            Ui.Get<TextBox>(login, "zipBox").Text = "10001";
            Ui.Click(Ui.Get<Button>(login, "loginBtn"));
            PickMeter pick = Ui.Open<PickMeter>();
            ComboBox meters = Ui.Get<ComboBox>(pick, "meterNameCombo");
            // Item 0 is the prompt, so the first meter is item 1, written as name : type : serial.
            Assert.Equal("SampleMeter : Autocode : AC0001", meters.Items[1]);
            meters.SelectedIndex = 1;
            // Going back to the prompt after choosing a meter must still be refused on OK.
            meters.SelectedIndex = 0;
            Assert.Equal("Please select your meter", Ui.Click(Ui.Get<Button>(pick, "okBtn")).Single());
            meters.SelectedIndex = 1;
            Ui.Click(Ui.Get<Button>(pick, "okBtn"));

            HomePage home = Ui.Open<HomePage>();
            Assert.Equal("Welcome, sample User", Ui.Get<Label>(home, "welcomeLabel").Text);
            Assert.Contains("SampleMeter (mg/dL)", Ui.Get<Label>(home, "meterLabel").Text);
        }

        [Fact]
        public void NewProfileIsSavedWithItsFirstMeter()
        {
            Login login = new Login();
            login.setPorts(new string[0]);
            Ui.Show(login);
            Ui.Click(Ui.Get<Button>(login, "newProfileBtn"));
            EditProfile profile = Ui.Open<EditProfile>();

            // The letter O in this zip trips the digits-only rule; the blank first name and unset
            // diabetes type are reported in the same single box.
            Ui.Get<TextBox>(profile, "zipBox").Text = "1O001";
            string errors = Ui.Click(Ui.Get<Button>(profile, "saveBtn")).Single();
            Assert.Contains("First Name field is blank", errors);
            Assert.Contains("Zip must contain digits only", errors);
            Assert.Contains("type of diabetes", errors);

            // A fresh name for each run means the lookup below finds only this run's profile, and
            // its apostrophe goes through both the save and the query.
            string last = "O'" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Ui.Get<TextBox>(profile, "firstNameBox").Text = "New";
            Ui.Get<TextBox>(profile, "lastNameBox").Text = last;
            Ui.Get<DateTimePicker>(profile, "dobPicker").Value = new DateTime(1990, 5, 17);
            Ui.Get<TextBox>(profile, "zipBox").Text = "30003";
            Ui.Get<ComboBox>(profile, "diabetesTypeCombo").Text = "Type 1";
            Ui.Click(Ui.Get<Button>(profile, "saveBtn"));

            // Saving the profile opens EditMeterProfile for its first meter.
            EditMeterProfile meter = Ui.Open<EditMeterProfile>();
            Ui.Get<TextBox>(meter, "meterName").Text = "first";
            Ui.Get<TextBox>(meter, "serialNum").Text = "P123";
            Ui.Get<RadioButton>(meter, "pocketRadio").Checked = true;
            Ui.Get<ComboBox>(meter, "bloodGlucUnitCombo").Text = "mmol/L";
            Assert.Equal("Your profile has been saved successfully", Ui.Click(Ui.Get<Button>(meter, "saveBtn")).Single());

            // The session goes on with the meter type just saved; the import hands it to the meter.
            Assert.Equal("Pocket", Ui.Get<string>(Ui.Open<HomePage>(), "mType"));
            // The row must carry the chosen birth date at noon and a BgTests value of 4; its id
            // then finds the meter saved just before.
            int uid = Convert.ToInt32(Db.Scalar("Select UserId from Profile_Info where LastName = @p0 and DateOfBirth = '19900517 12:00:00' and BgTests = 4", last));
            Assert.Equal("first", Db.Scalar("Select MeterName from Meter_Info where userId = @p0 and MeterType = 'Pocket' and BgUnit = 'mmol/L'", uid));
        }

        [Fact]
        public void EditedProfileAndMeterAreSaved()
        {
            int uid = NewUserWithMeter("Edit", false);
            EditProfile profile = Screen<EditProfile>(uid, "mg/dL");
            // The edit flag makes the form load the existing profile, which is why the zip box
            // already holds 10001.
            profile.setFlag("edit");
            Ui.Show(profile);
            Assert.Equal("10001", Ui.Get<TextBox>(profile, "zipBox").Text);
            Ui.Get<TextBox>(profile, "zipBox").Text = "20002";
            Ui.Get<ComboBox>(profile, "diabetesTypeCombo").Text = "Type 2";
            Ui.Click(Ui.Get<Button>(profile, "saveBtn"));

            EditMeterProfile meter = Ui.Open<EditMeterProfile>();
            // The meter form opened after the profile save is loaded with the seeded meter, serial
            // S1.
            Assert.Equal("S1", Ui.Get<TextBox>(meter, "serialNum").Text);
            Ui.Get<TextBox>(meter, "serialNum").Text = "S9";
            Ui.Click(Ui.Get<Button>(meter, "saveBtn"));

            Assert.NotNull(Ui.Open<HomePage>());
            Assert.Equal("20002", Db.Scalar("Select Zip from Profile_Info where UserId = @p0", uid));
            Assert.Equal("S9", Db.Scalar("Select SerialNumber from Meter_Info where userId = @p0", uid));
        }

        [Fact]
        public void AddedMeterIsOfferedInPickMeter()
        {
            int uid = NewUserWithMeter("Add", false);
            HomePage home = Screen<HomePage>(uid, "mg/dL");
            Ui.Show(home);
            Ui.Click(Ui.Get<Button>(home, "addMeterBtn"));
            EditMeterProfile meter = Ui.Open<EditMeterProfile>();
            // M1 differs from the existing m1 only in case and is still refused, so the name check
            // ignores case; the count shows no row was added.
            Ui.Get<TextBox>(meter, "meterName").Text = "M1";
            Ui.Get<TextBox>(meter, "serialNum").Text = "C7";
            Ui.Get<RadioButton>(meter, "choiceRadio").Checked = true;
            Ui.Get<ComboBox>(meter, "bloodGlucUnitCombo").Text = "mmol/L";
            Assert.Equal("You already have a meter with this name", Ui.Click(Ui.Get<Button>(meter, "saveBtn")).Single());
            Assert.Equal(1, Db.Count("Meter_Info", uid));

            // A new name lets the same entries save, after which PickMeter opens with the new
            // meter listed.
            Ui.Get<TextBox>(meter, "meterName").Text = "m2";
            Ui.Click(Ui.Get<Button>(meter, "saveBtn"));

            PickMeter pick = Ui.Open<PickMeter>();
            Assert.Contains("m2 : Choice : C7", Ui.Get<ComboBox>(pick, "meterNameCombo").Items.Cast<string>());
        }

        [Fact]
        public void DeletedProfileLeavesNoRows()
        {
            int uid = NewUserWithMeter("Delete", true);
            HomePage home = Screen<HomePage>(uid, "mg/dL");
            Ui.Show(home);
            // Two boxes come up in turn: the first is answered Yes and the second OK.
            Assert.Equal(2, Ui.Click(Ui.Get<Button>(home, "deleteProfileBtn"), DialogResult.Yes, DialogResult.OK).Count);
            // The profile, its meter and its imported readings must all be gone; a sum of zero
            // checks the three tables at once.
            Assert.Equal(0, Db.Count("Profile_Info", uid) + Db.Count("Meter_Info", uid) + Db.Count("User_Glucose_Readings", uid));
        }

        [Fact]
        public void ScheduleIsSavedAndDrawn()
        {
            int uid = NewUserWithMeter("Schedule", false);
            SetSchedule schedule = Screen<SetSchedule>(uid, "mg/dL");
            Ui.Show(schedule);
            // Only the after-breakfast time is changed, so the before-breakfast time is saved at
            // its default.
            Ui.Get<DomainUpDown>(schedule, "aftBreakList").SelectedIndex = 3;
            Assert.Equal("Your schedule has been saved", Ui.Click(Ui.Get<Button>(schedule, "saveSchedule")).Single());

            Assert.Equal("5:00:00", Db.Scalar("Select BeforeBreakfast from User_Schedule where userId = @p0", uid));
            // Each item's text begins with its time as H:MM, so its first word plus ":00" is how
            // the time is stored.
            Assert.Equal(Ui.Get<DomainUpDown>(schedule, "aftBreakList").Text.Split(' ')[0] + ":00", Db.Scalar("Select AfterBreakfast from User_Schedule where userId = @p0", uid));
            Chart clock = Ui.Get<Chart>(schedule, "showUserSchedule");
            // The clock chart's point values must add up to a full day of 24 hours.
            Assert.Equal(24, clock.Series[0].Points.Sum(p => p.YValues[0]));
            Assert.NotNull(Ui.Open<HomePage>());

            // Opened again, the saved times stand on their items, and the arrows move from there.
            schedule = Screen<SetSchedule>(uid, "mg/dL");
            Ui.Show(schedule);
            // Loaded again, the saved 5:00 before-breakfast time shows on its own item.
            Assert.Equal("5:00 AM", Ui.Get<DomainUpDown>(schedule, "befBreakList").Text);
            // UpButton steps one item from the loaded after-lunch time and must land on 3:00 PM.
            Ui.Get<DomainUpDown>(schedule, "aftLunchList").UpButton();
            Assert.Equal("3:00 PM", Ui.Get<DomainUpDown>(schedule, "aftLunchList").Text);
        }

        [Fact]
        public void TargetsAreSavedInEitherUnit()
        {
            int uid = NewUserWithMeter("Target", false);
            SetTarget target = Screen<SetTarget>(uid, "mg/dL");
            Ui.Show(target);
            Ui.Get<NumericUpDown>(target, "minBefBreakList").Value = 81;
            Assert.Equal("Your blood glucose targets have been saved", Ui.Click(Ui.Get<Button>(target, "saveBGTarget")).Single());
            // The target is saved under the session unit, mg/dL, in a row of its own.
            Assert.Equal(81.0, Db.Scalar("Select MinBeforeBreakfast from User_BG_Target where userId = @p0 and Unit = 'mg/dL'", uid));

            // Opened in mmol/L, the saved mg/dL targets are shown divided by 18 and saved so.
            target = Screen<SetTarget>(uid, "mmol/L");
            Ui.Show(target);
            // No mmol/L row exists yet, so the mg/dL value is converted: 81 / 18 = 4.5.
            Assert.Equal(4.5m, Ui.Get<NumericUpDown>(target, "minBefBreakList").Value);
            Ui.Click(Ui.Get<Button>(target, "saveBGTarget"));
            // Saving in mmol/L writes a second row with the shown value rather than changing the
            // mg/dL one.
            Assert.Equal(4.5, Db.Scalar("Select MinBeforeBreakfast from User_BG_Target where userId = @p0 and Unit = 'mmol/L'", uid));
        }

        // The viewer shows its report's rows in a grid, or an error in a label.
        static DataGridView ReportGrid(Form report, string viewer)
        {
            // An empty error label means the report rendered; Single fails unless the viewer holds
            // exactly one label and one grid.
            ReportViewer shown = Ui.Get<ReportViewer>(report, viewer);
            Assert.Equal("", shown.Controls.OfType<Label>().Single().Text);
            return shown.Controls.OfType<DataGridView>().Single();
        }

        static void ChooseBreakfastOnFirstOfMarch(Form report)
        {
            // From is set a day after To, 2 March against 1 March, yet the range must still take
            // in 1 March; the Breakfast segment then keeps only the 08:30 reading of 100, and 10
            // March falls outside the dates.
            Ui.Get<RadioButton>(report, "toFromRadio").Checked = true;
            Ui.Get<DateTimePicker>(report, "fromTimePicker").Value = new DateTime(2020, 3, 2);
            Ui.Get<DateTimePicker>(report, "toTimePicker").Value = new DateTime(2020, 3, 1);
            Ui.Get<CheckBox>(report, "timeSegmentBox").Checked = true;
            Ui.Get<ComboBox>(report, "timeSegment").Text = "Breakfast";
            Ui.Click(Ui.Get<Button>(report, "goBtn"));
        }

        [Fact]
        public void ReportsFilterByDateRangeAndMeal()
        {
            int uid = NewUserWithMeter("Report", true);
            BloodGlucoseReport mg = Screen<BloodGlucoseReport>(uid, "mg/dL");
            Ui.Show(mg);
            // Unfiltered, the report lists three rows for the three imported readings.
            Assert.Equal(3, ReportGrid(mg, "bloodGlucReport").Rows.Count);
            ChooseBreakfastOnFirstOfMarch(mg);
            Assert.Equal(1, ReportGrid(mg, "bloodGlucReport").Rows.Count);
            // Cells hold text with the unit attached, not bare numbers.
            Assert.Equal("100 mg/dL", ReportGrid(mg, "bloodGlucReport").Rows[0].Cells["BefBreakRead"].Value);

            BloodGlucoseReports mmol = Screen<BloodGlucoseReports>(uid, "mmol/L");
            Ui.Show(mmol);
            Assert.Equal(3, ReportGrid(mmol, "bloodGlucReportMmol").Rows.Count);
            ChooseBreakfastOnFirstOfMarch(mmol);
            Assert.Equal(1, ReportGrid(mmol, "bloodGlucReportMmol").Rows.Count);
            // 100 / 18 is about 5.56, shown to one decimal as 5.6, and mmol/L text ends with a
            // space.
            Assert.Equal("5.6 mmol/L ", ReportGrid(mmol, "bloodGlucReportMmol").Rows[0].Cells["BefBreakRead"].Value);
        }

        [Fact]
        public void LogBookListsTheMetersReadingsInTheSessionsUnit()
        {
            int uid = NewUserWithMeter("LogBook", true);
            LogBook logBook = Screen<LogBook>(uid, "mmol/L");
            Ui.Show(logBook);
            DataGridView grid = Ui.Get<DataGridView>(logBook, "readingsGrid");
            Assert.Equal(3, grid.Rows.Count);
            // The 180 mg/dL reading taken at 14:05 is filed after lunch; 180 / 18 = 10, shown with
            // no decimals.
            Assert.Equal("10 mmol/L ", grid.Rows[1].Cells["AfterLunRead"].Value);
        }

        [Fact]
        public void GraphsShowMealTimeLinesAndDailyAveragesAgainstTheTarget()
        {
            int uid = NewUserWithMeter("Graph", true);
            // A Hi reading on 2 March at 19:45 has no number, so it adds no point: the seven
            // series still hold only the three numeric readings.
            new processUSBMeterData().getGlucoseRecords("4,2020,3,2,19,45,Hi,mg_dL", uid, "m1");
            LineGraph line = Screen<LineGraph>(uid, "mg/dL");
            Ui.Show(line);
            Chart lines = Ui.Get<Chart>(line, "trendChart");
            Assert.Equal(7, lines.Series.Count);
            // Both 08:30 readings, 100 on 1 March and 120 on 10 March, land in the
            // before-breakfast series.
            Assert.Equal(new[] { 100.0, 120.0 }, lines.Series["Before Breakfast"].Points.Select(p => p.YValues[0]));
            Assert.Equal(180.0, lines.Series["After Lunch"].Points.Single().YValues[0]);
            Assert.Equal(3, lines.Series.Sum(s => s.Points.Count));

            // The average target saved in mmol/L is shown in mg/dL.
            Db.Scalar("Insert into User_BG_Target (userId, Unit, AvgTarget) values (@p0, 'mmol/L', 7)", uid);
            // The target was saved in mmol/L, so the mg/dL chart shows 7 × 18 = 126, one point per
            // plotted day.
            BasicGraph bars = Screen<BasicGraph>(uid, "mg/dL");
            Ui.Show(bars);
            Chart chart = Ui.Get<Chart>(bars, "trendChart");
            // 1 March averages (100 + 180) / 2 = 140 and 10 March has only 120; 2 March, holding
            // just the Hi reading, gets no bar.
            Assert.Equal(new[] { 140.0, 120.0 }, chart.Series["Daily Average"].Points.Select(p => p.YValues[0]));
            Assert.Equal(new[] { 126.0, 126.0 }, chart.Series["Average Target"].Points.Select(p => p.YValues[0]));
        }

        [Fact]
        public void ImportWithNoMeterAttachedSaysSo()
        {
            int uid = NewUserWithMeter("Import", false);
            // Unlike Screen<T>, this form is given the machine's real serial port names, so the
            // import searches the ports actually present.
            ImportData import = new ImportData();
            import.setUserInfo(uid, "Pat", "Doe", "10001", new DateTime(1980, 1, 1), "m1", "mg/dL", "Voice");
            import.setPorts(SerialPort.GetPortNames());
            Ui.Show(import);
            // With no meter answering on any port, the click shows a single box starting with this
            // text.
            Assert.StartsWith("No meter detected", Ui.Click(Ui.Get<Button>(import, "importReadingsBtn")).Single());
        }
    }
}
