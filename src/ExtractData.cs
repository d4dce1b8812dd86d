/*
 * Parses a hex-text dump from a glucose meter into readings and writes them to a SQL database.
 * getRecordCount finds the header blocks and reads the record count. decipherMeterData then cuts
 * the text into fixed-width records, and decodeData turns each one into a quoted value list.
 * uploadDataToDB inserts each record into User_Meter_Data and, through saveDataPerUserSchedule,
 * into the mg/dL and mmol/L readings tables, labelled by a meal interval from the user's schedule.
 * setUserInfo must run first, because the user id and meter name it stores in static fields go
 * into every record and query, and the static record count ties getRecordCount to the later calls
 * for the same dump.
 */
using System;
using System.Linq;
using System.Text;
using System.Configuration;
using System.Data.SqlClient;
using System.Diagnostics;


namespace PrilaLio
{
    class ExtractData
    {
        /// <summary>
        /// Parsing state is static, so every ExtractData instance shares it; getRecordCount resets
        /// strtPtr and numRecords at the start of each dump.
        /// </summary>
        private static int strtPtr = 0;
        private string conStr = ConfigurationManager.ConnectionStrings["localConnectionString"].ConnectionString;
        private static int index = 0;
        private static string data, eightBytes;
        private static string backwardFileHead, forwardFileHead, countRecord, glucoseReadingRecords;
        /// <summary>
        /// 23 characters is one eight-byte block written as two hex digits per byte with single
        /// spaces between them (8*2 + 7); blocks start 24 characters apart because of the separator
        /// after each one.
        /// </summary>
        private int numOfChars = 23;
        /// <summary>
        /// Set by getRecordCount, set to -1 by getGlucoseRecords when cutting the records fails,
        /// and read by uploadDataToDB as the number of records it expects.
        /// </summary>
        static int numRecords = 0;
        private dbConnectivity dbConnection = new dbConnectivity();
        private checkDuplicateRecords checkRcrd = new checkDuplicateRecords();
        private ReadData rd = new ReadData();
        static Debugging MyDebugging = new Debugging();
        static int uid = 0;
        static string query = "";
        static string meterName = null;
        
        public void setUserInfo(int userId, string mName)
        {
            uid = userId;
            // Single quotes are doubled so the name can sit inside the quoted SQL literals built
            // by the other methods, e.g. O'Neil becomes O''Neil.
            meterName = mName == null ? null : mName.Replace("'", "''");
        }
        /// <summary>
        /// Returns the count announced in the count block, or 0 when neither header layout matches
        /// or the count check fails. Text shorter than the blocks being read makes Substring throw,
        /// and nothing here catches it.
        /// </summary>
        public int getRecordCount(StringBuilder meterData)
        {   
            numRecords = 0;
            strtPtr = 0;
            data = meterData.ToString();
            eightBytes = data.Substring(strtPtr, numOfChars);

            // Layout one: backward header at 0, forward header at 24, count block at 48.
            if (eightBytes.Equals("F5 A5 F5 F6 F5 A5 F7 F8"))
            {
                backwardFileHead = eightBytes;
                strtPtr = 24;
                eightBytes = data.Substring(strtPtr, numOfChars);

                if (eightBytes.Equals("FA 5A F1 F2 FA 5A F3 F4"))
                {
                    forwardFileHead = eightBytes;
                    strtPtr = 48;
                    eightBytes = data.Substring(strtPtr, numOfChars);

                    if (checkCountRecord(eightBytes))
                    {
                        countRecord = eightBytes;
                        // The count is the fourth byte of the block (characters 9-10), read as
                        // hex, so "1E" gives 30.
                        numRecords = Int32.Parse(countRecord.Substring(9, 2), System.Globalization.NumberStyles.HexNumber);
                    }
                }
            }
            // Layout two: forward header at 0 and count block at 24. After layout one succeeds,
            // eightBytes holds the count block, so this branch only matches again if that block
            // equals the forward header.
            if (eightBytes.Equals("FA 5A F1 F2 FA 5A F3 F4"))
            {
                forwardFileHead = eightBytes;
                strtPtr = 24;
                eightBytes = data.Substring(strtPtr, numOfChars);

                if (checkCountRecord(eightBytes))
                {
                    countRecord = eightBytes;
                    numRecords = Int32.Parse(countRecord.Substring(9, 2), System.Globalization.NumberStyles.HexNumber);
                }
            }
            strtPtr = 0;
            return numRecords;
        }
        /// <summary>
        /// Returns false without touching the database when the count is 0; otherwise returns the
        /// result of uploadDataToDB.
        /// </summary>
        public bool decipherMeterData(StringBuilder meterData, int numOfRecords)
        {
            bool read = false;
            if (numOfRecords != 0)
            {
                glucoseReadingRecords = meterData.ToString();

                Debug.WriteLine(glucoseReadingRecords);
                read = uploadDataToDB(getGlucoseRecords(glucoseReadingRecords, numOfRecords));
            }
            return read;
        }
        /// <summary>
        /// Each record is six bytes in hex (17 characters) followed by one separator, so record i
        /// starts at 18*i. If Substring or a parse fails, the remaining slots stay null and
        /// numRecords becomes -1; uploadDataToDB then counts 0 valid entries, which differs from
        /// -1, and rejects the batch.
        /// </summary>
        private string[] getGlucoseRecords(string glucoseData, int numOfRec)
        {
            string[] glucoseReadRecord = new string[numOfRec];
            string[] decodedRecord = new string[numOfRec];
            int strtPtr = 0;

            try
            {
                for (int i = 0; i < numOfRec; i++)
                {
                    glucoseReadRecord[i] = glucoseData.Substring(strtPtr, 17);
                    strtPtr = strtPtr + 18;
                    decodedRecord[i] = decodeData(glucoseReadRecord[i]);
                    Debug.WriteLine("Decoded glucose record " + i + ":" + decodedRecord[i]);

                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine("ExtractData, getGlucoseRecords() Exception: " + ex.Message);
                numRecords = -1;
            }
            return decodedRecord;
        }
        /// <summary>
        /// Turns one record into the inner part of a SQL value list, or "" when the month, hour,
        /// day or minute is out of range.
        /// </summary>
        private string decodeData(string record)
        {
            string userRecord = "";
            bool invalidRecord = false;
            string[] decodedFields = new string[9];

            // First byte padded to 8 bits: the top bit selects AM or PM and the low seven bits
            // give the year. Example "8C" = 10001100 gives PM and 12, later "2012".
            string meridiemYearBits = Convert.ToString(Convert.ToInt32(record.Substring(0, 2), 16), 2);
            while (meridiemYearBits.Length != 8)
                meridiemYearBits = "0" + meridiemYearBits;

            if (meridiemYearBits.Substring(0, 1).Equals("0")) decodedFields[0] = "AM";
            else decodedFields[0] = "PM";

            decodedFields[1] = Convert.ToString(Convert.ToInt32(meridiemYearBits.Substring(1, 7), 2));
            // One- and two-digit years get a "200" or "20" prefix, so "5" becomes "2005".
            if (decodedFields[1].Length == 2) decodedFields[1] = "20" + decodedFields[1];
            if (decodedFields[1].Length == 1) decodedFields[1] = "200" + decodedFields[1];

            // Second byte: the high nibble is the month and the low nibble the hour on a 12-hour
            // clock, each required to be 1-12; "3A" gives month 3, hour 10.
            string monthHourBits = Convert.ToString(Convert.ToInt32(record.Substring(3, 2), 16), 2);
            while (monthHourBits.Length != 8)
                monthHourBits = "0" + monthHourBits;

            decodedFields[2] = Convert.ToString(Convert.ToInt32(monthHourBits.Substring(0, 4), 2));
            if(Convert.ToInt32(decodedFields[2])>12 || Convert.ToInt32(decodedFields[2])==0)
            {
                invalidRecord = true;
            }

            decodedFields[3] = Convert.ToString(Convert.ToInt32(monthHourBits.Substring(4, 4), 2));
            if (Convert.ToInt32(decodedFields[3]) > 12 || Convert.ToInt32(decodedFields[3]) == 0)
            {
                invalidRecord = true;
            }

            decodedFields[4] = Convert.ToString(Int32.Parse(record.Substring(6, 2), System.Globalization.NumberStyles.HexNumber));
            if (Convert.ToInt32(decodedFields[4]) > 31 || Convert.ToInt32(decodedFields[4]) == 0)
            {
                invalidRecord = true;
            }

            // Minute may be 0 but not above 59. The day read just above must be 1-31 and is not
            // checked against the month's length.
            decodedFields[5] = Convert.ToString(Int32.Parse(record.Substring(9, 2), System.Globalization.NumberStyles.HexNumber));
            if (Convert.ToInt32(decodedFields[5]) > 59)
            {
                invalidRecord = true;
            }

            // Glucose high and low bytes, kept as decimal strings; saveDataPerUserSchedule
            // combines them into one value.
            decodedFields[6] = Convert.ToString(Int32.Parse(record.Substring(12, 2), System.Globalization.NumberStyles.HexNumber));

            decodedFields[7] = Convert.ToString(Int32.Parse(record.Substring(15, 2), System.Globalization.NumberStyles.HexNumber));


            if (!invalidRecord)
            {
                // The string has no opening quote and ends with a closing one; uploadDataToDB
                // wraps it in "('" and ")". Splitting it on commas leaves fields 2 onward quoted,
                // e.g. "'PM'", which is why callers take Substring(1, Length - 2).
                userRecord = uid + "','" + meterName + "','" + decodedFields[0] + "','" + decodedFields[1] + "','" + decodedFields[2] + "','" + decodedFields[3] + "','" + decodedFields[4] + "','" + decodedFields[5] + "','" + decodedFields[6] + "','" + decodedFields[7] + "','mg/dL'";
                index++;
            }
            else {
                userRecord="";
            }
            return userRecord;
        }
        /// <summary>
        /// Accepts the batch only when every one of the first numRecords entries decoded, so one
        /// out-of-range record stops all inserts. Each record goes into User_Meter_Data unless an
        /// identical row exists, and is passed to saveDataPerUserSchedule either way. Returns true
        /// only when all inserts, schedule saves and duplicate queries succeeded; rows saved before
        /// a failure stay saved.
        /// </summary>
        public bool uploadDataToDB(string[]data)
        {
            string q;
            bool readDataFromMeter = false;
            bool[] checkStatus= new bool[2]{true, true};
            int index=0;
            int count = 0;
            // Cleared here so that only duplicate-check failures during this call count at the
            // end.
            checkRcrd.queryFailed = false;

            //Counter to check if at least one data has the correct info. This data would sometimes indicate whether the meter contains no data or an error occured during transfer.
            for (int i=0; i<numRecords;i++)
            {
                if(!data[i].Equals(""))
                {
                    count++;
                }
            }
            index = 0;
            if (count == numRecords)
            {
                //Foreach loop will perform once for each of the returned records.
                foreach (string d in data)
                {
                    if (!checkIfRcrdExists(d))
                    {
                        q = "Insert into User_Meter_Data values ('"; 
                        q = q + d + ")";
                        // &= keeps the flag false after any failed insert, while the loop carries
                        // on with the remaining records.
                        checkStatus[0] &= dbConnection.connectToDB(q);
                    }
                    else
                    {
                        Debug.WriteLine("HID: Glucose Record already exists in the database");
                    }

                    if (!saveDataPerUserSchedule(d))
                    {
                        checkStatus[1] = false;
                    }
                }
                if (checkStatus[0] && checkStatus[1] && !checkRcrd.queryFailed)
                {
                    readDataFromMeter = true;
                }
                else
                {
                    Debug.WriteLine("Extract Data, Lost connection to database. Records partially saved");
                }
            }
            else
            {
                Debug.WriteLine("Invalid data found.");
            }
            return readDataFromMeter;
        }
        /// <summary>
        /// Matches on every decoded field, stripping the quotes the split leaves; rcrd[0] and
        /// rcrd[1] are skipped and the static uid and meterName are used instead.
        /// </summary>
        private bool checkIfRcrdExists(string record)
        {
            string q = "";
            bool found = false;

            string[] rcrd = record.Split(',');
            q = "Select * from User_Meter_Data where userId = '" + uid
                                                    + "' and MeterName ='" + meterName
                                                    + "' and Merediem = '" + rcrd[2].Substring(1, 2)
                                                    + "' and Year='" + rcrd[3].Substring(1, 4)
                                                    + "' and Month = '" + rcrd[4].Substring(1, rcrd[4].Length - 2)
                                                    + "' and Hour = '" + rcrd[5].Substring(1, rcrd[5].Length - 2)
                                                    + "' and Day = '" + rcrd[6].Substring(1, rcrd[6].Length - 2)
                                                    + "' and Minute ='" + rcrd[7].Substring(1, rcrd[7].Length - 2)
                                                    + "' and GlucoseHighByte ='" + rcrd[8].Substring(1, rcrd[8].Length - 2)
                                                    + "' and GlucoseLowByte = '" + rcrd[9].Substring(1, rcrd[9].Length - 2)
                                                    + "'";

            found = checkRcrd.checkDuplicateGlucRec(q);
            return found;
        }
        /// <summary>
        /// Accepts a count of 0-120 in the fourth byte; a malformed block is logged and rejected
        /// rather than thrown.
        /// </summary>
        private static bool checkCountRecord(string countRcrd)
        {
            bool status = false;

            try
            {
                if (Int32.Parse(countRcrd.Substring(9, 2), System.Globalization.NumberStyles.HexNumber) < 121)
                {
                    status = true;
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine("checkCountRecord Exception: " + ex.Message);
            }
            return status;
        }
        /// <summary>
        /// Converts one decoded record into a timestamp and a glucose value, labels it by schedule
        /// interval, and inserts it into both readings tables unless an equal row exists. Returns
        /// true when the row already exists or both inserts succeed.
        /// </summary>
        private bool saveDataPerUserSchedule(string record)
        {
            bool read = false;
            string q1="";
            int mgdlValue = 0;
            string[] rdIntrvl = new string[2];
            string[] rcrd = record.Split(',');
            string mmolReading = "", mmolQuery ="", reading="";


            //rcrd[2] is MER, rcrd[3] is Year, rcrd[4] is month, rcrd[5] is Hour, rcrd[6] is day, rcrd[7] is minute
            //rcrd[8] GHB and rcrd[9] GLB are in decimal, they describe the glucose reading.
            if (rcrd[2].Substring(1, 2).Equals("PM") && !rcrd[5].Substring(1, rcrd[5].Length - 2).Equals("12")) {
                // 12-hour to 24-hour: PM adds 12 unless the hour is 12, and 12 AM becomes 0; PM 3
                // gives 15, AM 12 gives 0, PM 12 stays 12.
                rcrd[5] = "'" + Convert.ToString(Convert.ToInt32(rcrd[5].Substring(1, rcrd[5].Length - 2)) + 12)+"'";
            }
            if (rcrd[2].Substring(1, 2).Equals("AM")&& rcrd[5].Substring(1, rcrd[5].Length - 2).Equals("12"))
                rcrd[5] = "'0'";

            // The DateTime constructor throws when the day exceeds the month's length, such as 31
            // in April, because decodeData only checks 1-31.
            DateTime readingTime = new DateTime(Convert.ToInt32(rcrd[3].Substring(1, 4)),
                                                Convert.ToInt32(rcrd[4].Substring(1, rcrd[4].Length - 2)),
                                                Convert.ToInt32(rcrd[6].Substring(1, rcrd[6].Length - 2)),
                                                Convert.ToInt32(rcrd[5].Substring(1, rcrd[5].Length - 2)),
                                                Convert.ToInt32(rcrd[7].Substring(1, rcrd[7].Length - 2)),
                                                0);

            // Glucose reading readings,
            mgdlValue = Int32.Parse(rcrd[9].Substring(1, rcrd[9].Length - 2));
            // High bytes 1 and 2 add 256 or 512 to the low byte: high 1 and low 44 give 300 mg/dL.
            int hiByte = Int32.Parse(rcrd[8].Substring(1, rcrd[8].Length - 2));
            if (hiByte == 1)
            {
                mgdlValue = mgdlValue + 256;
            }

            if (hiByte == 2)
            {
                mgdlValue = mgdlValue + 512;
            }
            // A high byte of 3 or more, which includes 255, marks the reading "Hi", and high 0
            // with low 0 marks it "Lo"; both store 0 as the numeric value.
            if ((hiByte == 255 && mgdlValue == 255) || hiByte >= 3)
            {
                mgdlValue = 0;
                mmolReading = "0";
                reading = "Hi";
            }
            if(hiByte==0 && mgdlValue==0)
            {
                mgdlValue = 0;
                mmolReading = "0";
                reading = "Lo";
            }
            

            // mmol/L is mg/dL divided by 18 and rounded to one decimal, so 300 gives 16.7 and Hi
            // or Lo give 0. Cultures that format with a comma get it replaced so the SQL literal
            // uses a dot.
            mmolReading = Convert.ToString(Math.Round(Convert.ToDouble(mgdlValue)/18,1));
            if (mmolReading.Contains(','))
            {
                mmolReading=mmolReading.Replace(',', '.');
            }

            // Each boundary is a time of day from the user's schedule placed on the reading's own
            // date.
            DateTime[] scheduleArr = getUserSchedule(readingTime);

            // Identifying the rcrd with respect to which time interval it falls under.
            if (readingTime > scheduleArr[0] && readingTime <= scheduleArr[1])
                rdIntrvl[1] = "BefBreakRead";
            // Intervals run from just after the start up to and including the end: with the
            // default schedule, 10:30 falls in (9:00, 11:00] and gets AfterBreakRead, while 04:00
            // or 23:30 falls to Night.
            if (readingTime > scheduleArr[1] && readingTime <= scheduleArr[2])
                rdIntrvl[1] = "AfterBreakRead";
            if (readingTime > scheduleArr[2] && readingTime <= scheduleArr[3])
                rdIntrvl[1] = "BefLunRead";
            if (readingTime > scheduleArr[3] && readingTime <= scheduleArr[4])
                rdIntrvl[1] = "AfterLunRead";
            if (readingTime > scheduleArr[4] && readingTime <= scheduleArr[5])
                rdIntrvl[1] = "BefDinnerRead";
            if (readingTime > scheduleArr[5] && readingTime <= scheduleArr[6])
                rdIntrvl[1] = "AfterDinnerRead";
            if (readingTime > scheduleArr[6] || readingTime <= scheduleArr[0])
                rdIntrvl[1] = "Night";

            // The "hh" format puts a 12-hour hour at characters 9-10, so it is patched: hour 0
            // shows as "12" and becomes "00", and PM hours take the 24-hour value from rcrd[5].
            // 15:07 on 2012-03-05 gives "20120305 03:07:00" and then "20120305 15:07:00".
            rdIntrvl[0] = readingTime.ToString("yyyyMMdd hh:mm:ss");
            if (rcrd[2].Substring(1, 2).Equals("AM") && rdIntrvl[0].Substring(9, 2).Equals("12"))
                rdIntrvl[0]=rdIntrvl[0].Substring(0,9)+"00"+rdIntrvl[0].Substring(11,6);
            if (rcrd[2].Substring(1, 2).Equals("PM"))
            {
                rdIntrvl[0] = rdIntrvl[0].Substring(0, 9) + rcrd[5].Substring(1, rcrd[5].Length - 2) + rdIntrvl[0].Substring(11, 6);
            }
            Debug.WriteLine("timedrcd = "+rdIntrvl[0]);
            bool read2;
            // Duplicates are matched on user, meter, date and numeric value only; a match counts
            // as success without inserting.
            q1 = "Select * from User_Glucose_Readings where userId = '" + uid + "' and MeterName = '" + meterName + "' and Date = '" + rdIntrvl[0]+"' and Reading = '"+mgdlValue+"'";
            read2 = checkRcrd.checkDuplicateGlucRec(q1);
            Debug.WriteLine(q1 + " : " + read2);
            if (!read2)
            {
                // Hi and Lo readings store the word in the interval column ("Hi mg/dL") with 0 as
                // Reading; other readings store the number in both columns.
                if ((hiByte == 0 && mgdlValue == 0) || (hiByte==255 && mgdlValue== 255) || hiByte >= 3)
                {
                    query = "Insert into User_Glucose_Readings (userId, MeterName, Date," + rdIntrvl[1] + ", Reading, Unit) values ('" + uid 
                                                                                                                             + "','" + meterName + "','" + rdIntrvl[0] 
                                                                                                                             + "','" + reading + " mg/dL','" + mgdlValue + "','mg/dL')";
                    mmolQuery = "Insert into User_Glucose_Readings_MMOL (userId, MeterName, Date," + rdIntrvl[1] 
                                                                    + ", Reading, Unit) values ('" + uid 
                                                                    + "','" + meterName + "','" + rdIntrvl[0] 
                                                                    + "','" + reading + " mmol/L','" + mmolReading + "','mg/dL')";
                }
                else
                {
                    query = "Insert into User_Glucose_Readings (userId, MeterName, Date," + rdIntrvl[1] + ", Reading, Unit) values ('" + uid 
                                                                                                                             + "','" + meterName + "','" + rdIntrvl[0] 
                                                                                                                             + "','" + mgdlValue + " mg/dL','" + mgdlValue + "','mg/dL')";
                    mmolQuery = "Insert into User_Glucose_Readings_MMOL (userId, MeterName, Date," + rdIntrvl[1] 
                                                                    + ", Reading, Unit) values ('" + uid 
                                                                    + "','" + meterName + "','" + rdIntrvl[0] 
                                                                    + "','" + mmolReading + " mmol/L','" + mmolReading + "','mg/dL')";
                }

                Debug.WriteLine(query);
                Debug.WriteLine(mmolQuery);
                // && short-circuits, so the mmol/L insert is only tried after the mg/dL insert
                // succeeds.
                if (dbConnection.connectToDB(query) && dbConnection.connectToDB(mmolQuery))
                    read = true;
            }
            else
            {
                Debug.WriteLine("HID: Glucose Record already exists in the database. This record has been uploaded in previous imports");
                read = true;
            }
            return read;
        }
        /// <summary>
        /// Builds seven boundaries on the reading's date from the first row of User_Schedule, with
        /// rows split on newlines, columns on '#', and columns 2-8 parsed as times. With no row it
        /// uses 5:00, 9:00, 11:00, 14:00, 17:00, 20:00 and 23:00.
        /// </summary>
        private DateTime[] getUserSchedule(DateTime rcrdDate)
        {
            DateTime[] Schedule = new DateTime[7];
            string readTime = "";
            int count = 0;

            string query = "Select * from User_Schedule where userId = '" + uid + "'";
            StringBuilder MyRows = rd.select(query);

            if (!MyRows.ToString().Equals(""))
            {
                string[] Rows = MyRows.ToString().Split('\n');
                String[] MyColumns = Rows[0].Split('#');

                for (count = 0; count < 7; count++)
                {
                    readTime = MyColumns[count + 2];
                    Schedule[count] = new DateTime(rcrdDate.Year, rcrdDate.Month, rcrdDate.Day) + TimeSpan.Parse(readTime);
                }
            }
            else {
                Schedule[0] = new DateTime(rcrdDate.Year, rcrdDate.Month, rcrdDate.Day) + TimeSpan.Parse("5:00:00");
                Schedule[1] = new DateTime(rcrdDate.Year, rcrdDate.Month, rcrdDate.Day) + TimeSpan.Parse("9:00:00");
                Schedule[2] = new DateTime(rcrdDate.Year, rcrdDate.Month, rcrdDate.Day) + TimeSpan.Parse("11:00:00");
                Schedule[3] = new DateTime(rcrdDate.Year, rcrdDate.Month, rcrdDate.Day) + TimeSpan.Parse("14:00:00");
                Schedule[4] = new DateTime(rcrdDate.Year, rcrdDate.Month, rcrdDate.Day) + TimeSpan.Parse("17:00:00");
                Schedule[5] = new DateTime(rcrdDate.Year, rcrdDate.Month, rcrdDate.Day) + TimeSpan.Parse("20:00:00");
                Schedule[6] = new DateTime(rcrdDate.Year, rcrdDate.Month, rcrdDate.Day) + TimeSpan.Parse("23:00:00");
            }
            return Schedule;
        }
    }
}
