/*
 * Drives the program's installer, meter importers, profile deletion, mmol data adapter and
 * statement runner against the shared database, then checks what each left in the tables. Readings
 * land as text such as "100 mg/dL" in User_Glucose_Readings and as mmol/L in
 * User_Glucose_Readings_MMOL. Each reading goes in the column for the meal time that its clock
 * time falls in. The tests run one at a time under the assembly's collection setting, because the
 * program keeps its state in statics.
 */
using System;
using System.Linq;
using System.Collections;
using System.Configuration.Install;
using System.Globalization;
using System.Text;
using System.Threading;
using Xunit;

namespace PrilaLio.Tests
{
    public class DatabaseTests
    {
        [Fact]
        public void InstallerCreatedEveryTableAndTheSampleProfile()
        {
            foreach (string table in new[] { "Profile_Info", "Meter_Info", "User_Meter_Data", "User_Glucose_Readings",
                "User_Glucose_Readings_MMOL", "User_Schedule", "User_BG_Target", "User_Comments" })
                Assert.NotNull(Db.Scalar("Select count(*) from " + table));
            object sample = Db.Scalar("Select m.MeterName from Meter_Info m, Profile_Info p where m.userId = p.UserId and p.FirstName = 'Sample'");
            Assert.Equal("SampleMeter", sample);

            // A server that cannot be reached fails the install.
            CustomInstaller installer = new CustomInstaller();
            // The port after the comma is 1, where no server is expected. ThrowsAny accepts any
            // exception type, so the test does not pin down which failure the installer raises.
            installer.Context = new InstallContext(null, new[] { "servername=127.0.0.1,1" });
            Assert.ThrowsAny<Exception>(() => installer.Install(new Hashtable()));
        }

        [Fact]
        public void UsbMeterLinesGoToEveryTableInTheirMealTimeColumn()
        {
            int uid = Db.NewUser("Usb");
            // After the heading line, each record is index, year, month, day, hour, minute,
            // reading and unit. The second record's reading is Hi, which is stored as text.
            string transfer = "Glucose records\n1,2020,3,1,8,30,100,mg_dL\n2,2020,3,1,14,5,Hi,mg_dL\n";
            Assert.True(new processUSBMeterData().getGlucoseRecords(transfer, uid, "usbMeter"));

            Assert.Equal(2, Db.Count("User_Meter_Data", uid));
            // Default schedule: 08:30 is before breakfast, 14:05 after lunch.
            Assert.Equal("100 mg/dL", Db.Scalar("Select BefBreakRead from User_Glucose_Readings where userId = @p0 and Date = '20200301 08:30:00'", uid));
            // 100 mg/dL divided by 18 is about 5.56, stored rounded to one decimal as 5.6.
            Assert.Equal(5.6, Db.Scalar("Select Reading from User_Glucose_Readings_MMOL where userId = @p0 and BefBreakRead is not null", uid));
            Assert.Equal("Hi mg/dL", Db.Scalar("Select AfterLunRead from User_Glucose_Readings where userId = @p0 and Date = '20200301 14:05:00'", uid));

            // A saved schedule moves 08:30 after breakfast; a repeated import adds nothing.
            int other = Db.NewUser("Usb");
            Db.Scalar("Insert into User_Schedule (userId, BeforeBreakfast, AfterBreakfast, BeforeLunch, AfterLunch, BeforeDinner, AfterDinner, Night) values (@p0, '05:00:00', '08:00:00', '11:00:00', '14:00:00', '17:00:00', '20:00:00', '23:00:00')", other);
            Assert.True(new processUSBMeterData().getGlucoseRecords(transfer, other, "usbMeter"));
            // The second, identical import must add nothing: the counts below stay at 2, one per
            // record.
            Assert.True(new processUSBMeterData().getGlucoseRecords(transfer, other, "usbMeter"));
            Assert.Equal("100 mg/dL", Db.Scalar("Select AfterBreakRead from User_Glucose_Readings where userId = @p0", other));
            Assert.Equal(2, Db.Count("User_Glucose_Readings_MMOL", other));
            Assert.Equal(2, Db.Count("User_Meter_Data", other));
            Assert.Equal("100", Db.Scalar("Select GlucoseLowByte from User_Meter_Data where userId = @p0 and Minute = '30'", other));

            // A dotted mmol/L reading under a comma-decimal culture is 5.6, that is 101 mg/dL.
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // de-DE uses a comma as its decimal separator, so a culture-dependent parse of "5.6"
            // would misread it. The finally block restores the culture so later tests are
            // unaffected.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                Assert.True(new processUSBMeterData().getGlucoseRecords("1,2020,3,1,8,30,5.6,mmol_L", other, "mmolMeter"));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
            // 5.6 times 18 is 100.8, stored rounded as 101.
            Assert.Equal(101.0, Db.Scalar("Select Reading from User_Glucose_Readings where userId = @p0 and MeterName = 'mmolMeter'", other));
        }

        [Fact]
        public void SerialMeterTransferAt19200IsDecodedAndSaved()
        {
            int uid = Db.NewUser("Hex");
            ExtractData extract = new ExtractData();
            StringBuilder header = new StringBuilder("F5 A5 F5 F6 F5 A5 F7 F8 FA 5A F1 F2 FA 5A F3 F4 00 00 00 03 00 00 00 00 ");
            // 2020-03-01 08:30 AM, 100 mg/dL; 2020-03-01 2:05 PM, 200 mg/dL; 2020-03-02 08:30 AM,
            // 300 mg/dL (high byte 1).
            StringBuilder records = new StringBuilder("14 38 01 1E 00 64 94 32 01 05 00 C8 14 38 02 1E 01 2C ");

            // The record count is taken from the header, and the user and meter are set before
            // decoding, in the order this test calls them.
            int count = extract.getRecordCount(header);
            extract.setUserInfo(uid, "hexMeter");
            Assert.True(extract.decipherMeterData(records, count));

            Assert.Equal(3, Db.Count("User_Meter_Data", uid));
            Assert.Equal("100 mg/dL", Db.Scalar("Select BefBreakRead from User_Glucose_Readings where userId = @p0 and Date = '20200301 08:30:00'", uid));
            Assert.Equal("300 mg/dL", Db.Scalar("Select BefBreakRead from User_Glucose_Readings where userId = @p0 and Date = '20200302 08:30:00'", uid));
            Assert.Equal("200 mg/dL", Db.Scalar("Select AfterLunRead from User_Glucose_Readings where userId = @p0 and Date = '20200301 14:05:00'", uid));
            // 200 divided by 18 is about 11.11, shown to one decimal as 11.1 mmol/L.
            Assert.Equal("11.1 mmol/L", Db.Scalar("Select AfterLunRead from User_Glucose_Readings_MMOL where userId = @p0 and AfterLunRead is not null", uid));
        }

        [Fact]
        public void DeleteProfileRemovesOneUsersRowsOnly()
        {
            int gone = Db.NewUser("Gone"), kept = Db.NewUser("Kept");
            // The loop gives both users the same rows. After one is deleted, the other still
            // holding exactly 1 row per table shows that the deletion stayed within one userId.
            foreach (int uid in new[] { gone, kept })
            {
                new processUSBMeterData().getGlucoseRecords("1,2020,3,1,8,30,100,mg_dL", uid, "m");
                Db.Scalar("Insert into Meter_Info values ('Voice', 'S1', 'm', 'mg/dL', @p0)", uid);
                Db.Scalar("Insert into User_Comments (userId, Date, Comment) values (@p0, '20200301 08:00:00', 'note')", uid);
            }

            Assert.True(new DeleteProfile().deleteUserProfile(gone));

            foreach (string table in new[] { "Profile_Info", "Meter_Info", "User_Meter_Data", "User_Glucose_Readings", "User_Glucose_Readings_MMOL", "User_Comments" })
            {
                Assert.Equal(0, Db.Count(table, gone));
                Assert.Equal(1, Db.Count(table, kept));
            }
        }

        [Fact]
        public void MmolAdapterFillsItsDefaultQuery()
        {
            // A random first name lets the Select pick out this test's row from whatever Fill
            // loaded. Single fails if no row or several rows match.
            string first = "Adapter" + Guid.NewGuid().ToString("N").Substring(0, 8);
            int uid = Db.NewUser(first);
            new processUSBMeterData().getGlucoseRecords("1,2020,3,1,8,30,5.6,mmol_L", uid, "mmolMeter");
            glucDataMmol data = new glucDataMmol();
            // ClearBeforeFill empties the table before loading, so only rows from this Fill are
            // searched.
            PrilaLio.glucDataMmolTableAdapters.UserDataMmolTableAdapter adapter = new PrilaLio.glucDataMmolTableAdapters.UserDataMmolTableAdapter { ClearBeforeFill = true };

            Assert.True(adapter.Fill(data.UserDataMmol) > 0);
            System.Data.DataRow row = data.UserDataMmol.Select("FirstName = '" + first + "'").Single();
            Assert.Equal("5.6 mmol/L", row["BefBreakRead"]);
            Assert.Equal(new DateTime(2020, 3, 1, 8, 30, 0), row["Date"]);
            Assert.Equal("mmolMeter", row["MeterName"]);
        }

        [Fact]
        public void RefusedStatementMakesConnectToDBReturnFalse()
        {
            Assert.False(new dbConnectivity().connectToDB("Insert into No_Such_Table values ('x')"));
            // The update matches no rows (where 1 = 0) yet must return true. The result therefore
            // reflects whether the statement ran, not how many rows it changed.
            Assert.True(new dbConnectivity().connectToDB("Update Profile_Info set Zip = Zip where 1 = 0"));
        }
    }
}
