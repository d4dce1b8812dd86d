/*
 * Parses comma-separated glucose meter export text and stores each reading in SQL Server. Each
 * reading goes once into a raw meter table, then into an mg/dL table and an mmol/L table,
 * converting between the units by a factor of 18. For each line, getGlucoseRecords checks for an
 * existing row before every insert, picks a meal-time column from the user's schedule
 * (getUserSchedule, read through ReadData) and builds a 24-hour timestamp. All parameterised
 * statements go through runCommand, which binds values as @p0, @p1 and so on. A failed existence
 * check there sets a flag that makes the whole call report failure. The insert texts, merediem and
 * timedRcrd are static, so every instance shares them.
 */
using System;
using System.Configuration;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Text;

namespace PrilaLio
{
    class processUSBMeterData
    {
        string conStr = ConfigurationManager.ConnectionStrings["localConnectionString"].ConnectionString;
        static string query;
        static string mmolQuery;
        static string readingSelectQuery;
        static string readingSelectQueryMmol;
        /// <summary>
        /// success[0] tracks the raw meter-row step and success[1] the readings-table step; both
        /// must be true, with no failed check, for getGlucoseRecords to return true.
        /// </summary>
        bool[] success = new bool[2];
        bool dataUploaded = false;
        /// <summary>
        /// Set by runCommand when an existence query throws; it stays set until the next
        /// getGlucoseRecords call resets it.
        /// </summary>
        bool checkFailed = false;
        dbConnectivity dbConnection = new dbConnectivity();
        checkDuplicateRecords checkRcrd = new checkDuplicateRecords();
        /// <summary>
        /// Hour of the current line, which must lie in 0 to 23 or the DateTime constructor throws.
        /// </summary>
        int hour;
        /// <summary>
        /// Index 0 holds the reading's timestamp text and index 1 the name of the meal-time column
        /// the reading goes into.
        /// </summary>
        static string[] timedRcrd = new string[2];
        static string merediem = "AM";
        /// <summary>
        /// Used by getUserSchedule to read the user's schedule row.
        /// </summary>
        ReadData rd = new ReadData();
        
        /// <summary>
        /// Each line should hold 8 comma-separated fields: 1 year, 2 month, 3 day, 4 hour, 5
        /// minute, 6 value or Lo/Hi, 7 unit. Lines that contain "Glucose" or have a different field
        /// count are skipped. The success flags are reset on each call and stay set across its
        /// lines.
        /// </summary>
        public bool getGlucoseRecords(string usbMeterData, int uid, string meterName)
        {
            // Reset so that flags from an earlier call on the same instance cannot carry into this
            // one.
            success = new bool[2];
            dataUploaded = false;
            checkFailed = false;

            bool isDupl = false;
            string checkDuplicateQuery = "";
            object[] queryValues = null;
            object[] mmolQueryValues = null;
            object[] readingValues;
            // Splits on '\n' only, so a Windows line ending leaves '\r' on the last field; the
            // unit rewrites below replace that field whole and so drop it. Empty input gives a
            // single empty line, which is skipped, and the call then returns false.
            string[] lst = usbMeterData.Split('\n');
            
            double mgdlValue = 0;
            string mmolReading = "0";
        
            string[] rcrdLine;
            for(int i=0; i < lst.Length; i++)
            {
                string s = lst[i];
                // Reset on every line and not changed afterwards, so every raw meter row and
                // duplicate check uses AM.
                merediem = "AM";

                // Skips header lines that mention Glucose.
                if (!s.Contains("Glucose"))
                {
                    rcrdLine =s.Split(',');
                    // Only lines with exactly eight fields are handled, and index 0 is not read. A
                    // non-number in a numeric field makes Convert throw out of this method, since
                    // nothing here catches it.
                    if (rcrdLine.Length == 8)
                    {
                        hour = Convert.ToInt32(rcrdLine[4]);
                        

                        // Both rewrites replace the whole field, not just the matched text, so
                        // "mg_dL\r" becomes "mg/dL"; the exact Equals tests further down depend on
                        // this. A unit matching neither stays as it is.
                        if (rcrdLine[7].Contains("mg_dL"))
                        {
                            rcrdLine[7] = "mg/dL";
                        }

                        if (rcrdLine[7].Contains("mmol_L"))
                        {
                            rcrdLine[7] = "mmol/L";
                        }

                        
                        

                        // Lo and Hi store 0 in both units; the text Lo or Hi goes into the
                        // meal-time column instead.
                        if (rcrdLine[6].Contains("Lo") || rcrdLine[6].Contains("Hi"))
                        {
                            mgdlValue = 0;
                            mmolReading = "0";
                        }
                        else
                        {
                            if (rcrdLine[7].Contains("mg/dL"))
                            {
                                // Parsed with the current culture, unlike the mmol/L branch. For
                                // example, 101 mg/dL gives 101 / 18 = 5.61, which rounds to 5.6.
                                mgdlValue = Convert.ToDouble(rcrdLine[6]);
                                mmolReading = Convert.ToString(Math.Round((mgdlValue / 18), 1));
                            }

                            // mmol/L times 18, rounded to a whole number, so 5.6 gives 101.
                            if (rcrdLine[7].Contains("mmol/L"))
                            {
                                mmolReading = rcrdLine[6];
                                // Parsed with the invariant culture, so the field must use a dot,
                                // as in 5.6.
                                mgdlValue = Math.Round((Convert.ToDouble(mmolReading, System.Globalization.CultureInfo.InvariantCulture) * 18));
                            }
                        }

                        // The key covers user, meter, AM/PM, date, time, value and unit. The
                        // arguments pass field 4 (hour) before field 3 (day) to match @p5 Hour and
                        // @p6 Day.
                        checkDuplicateQuery = "Select * from User_Meter_Data where userId = @p0 and MeterName = @p1 and Merediem = @p2 and Year = @p3 and Month = @p4 and Hour = @p5 and Day = @p6 and Minute = @p7 and GlucoseLowByte = @p8 and Unit = @p9";
                        isDupl = recordExists(checkDuplicateQuery, uid.ToString(), meterName, merediem, rcrdLine[1], rcrdLine[2], rcrdLine[4], rcrdLine[3], rcrdLine[5], rcrdLine[6], rcrdLine[7]);
                        
                        if (!isDupl)
                        {
                            // There is no column list, so the eleven values must follow the
                            // table's column order; an empty string sits at @p8, between minute
                            // and value.
                            query = "Insert into User_Meter_Data values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10)";
                            // Overwritten on each line, so after the loop success[0] reflects only
                            // the last handled line.
                            success[0] = executeQuery(query, uid.ToString(), meterName, merediem, rcrdLine[1], rcrdLine[2], rcrdLine[4], rcrdLine[3], rcrdLine[5], "", rcrdLine[6], rcrdLine[7]);
                            
                            if (success[0])
                            {
                                Debug.WriteLine("Meter data uploaded");
                            }
                        }
                        else
                        {
                            Debug.WriteLine("USB: Glucose Record already exists in the database");
                            success[0] = true;

                        }

                        // Built from the line's own fields; an impossible date or time throws
                        // here.
                        DateTime rcrdDate = new DateTime(Convert.ToInt32(rcrdLine[1]), Convert.ToInt32(rcrdLine[2]), Convert.ToInt32(rcrdLine[3]), hour, Convert.ToInt32(rcrdLine[5]), 0);
                        DateTime[] schedule = getUserSchedule(uid, rcrdDate);
                        // The seven boundaries split the day into slots (start, end]. With the
                        // default schedule, 10:30 falls in (9:00, 11:00] and goes to
                        // AfterBreakRead, while 04:00 is Night. With ascending boundaries exactly
                        // one test matches; the tests are separate ifs, so a later match would
                        // overwrite an earlier one.
                        if (rcrdDate > schedule[0] && rcrdDate <= schedule[1])
                        {
                            timedRcrd[1] = "BefBreakRead";
                        }
                        if (rcrdDate > schedule[1] && rcrdDate <= schedule[2])
                        {
                            timedRcrd[1] = "AfterBreakRead";
                        }
                        if (rcrdDate > schedule[2] && rcrdDate <= schedule[3])
                        {
                            timedRcrd[1] = "BefLunRead";
                        }
                        if (rcrdDate > schedule[3] && rcrdDate <= schedule[4])
                        {
                            timedRcrd[1] = "AfterLunRead";
                        }
                        if (rcrdDate > schedule[4] && rcrdDate <= schedule[5])
                        {
                            timedRcrd[1] = "BefDinnerRead";
                        }
                        if (rcrdDate > schedule[5] && rcrdDate <= schedule[6])
                        {
                            timedRcrd[1] = "AfterDinnerRead";
                        }
                        if (rcrdDate > schedule[6] || rcrdDate <= schedule[0])
                        {
                            timedRcrd[1] = "Night";
                        }

                        // hh is the 12-hour clock, so the two fixes below rewrite characters 9 and
                        // 10, the hour, into 24-hour form. Hour 0 turns "12" into "00", and hour
                        // 15 turns "03" into "15"; hours 1 to 12 already come out right.
                        timedRcrd[0] = rcrdDate.ToString("yyyyMMdd hh:mm:ss");
                        
                        if(hour == 0)
                        {
                            timedRcrd[0] = timedRcrd[0].Substring(0, 9) + "00" + timedRcrd[0].Substring(11, 6);
                        }

                        if(hour >= 12)
                        {
                            timedRcrd[0] = timedRcrd[0].Substring(0, 9) + hour + timedRcrd[0].Substring(11, 6);
                        }

                        // Convert.ToString above uses the current culture, which can give "5,6";
                        // the readings tables get "5.6".
                        if (mmolReading.Contains(","))
                        {
                            mmolReading = mmolReading.Replace(',', '.');
                        }
                        // For each unit, display text goes into the meal-time column and the
                        // number into Reading, while the Unit column gets the meter's unit in both
                        // tables. Only the column name from timedRcrd[1] is spliced into the SQL
                        // text.
                        if (rcrdLine[7].Equals("mg/dL"))
                        {
                            if (rcrdLine[6].Contains("Lo") || rcrdLine[6].Contains("Hi"))
                            {
                                query = "Insert into User_Glucose_Readings (userId, MeterName, Date," + timedRcrd[1] + ", Reading, Unit) " +
                                    "values (@p0, @p1, @p2, @p3, @p4, @p5)";
                                // Substring(0, 2) keeps just Lo or Hi, so the column gets "Lo
                                // mg/dL" and Reading gets "0".
                                queryValues = new object[] { uid.ToString(), meterName, timedRcrd[0], rcrdLine[6].Substring(0, 2) + " " + rcrdLine[7], mgdlValue.ToString(), rcrdLine[7] };
                                mmolQuery = "Insert into User_Glucose_Readings_MMOL (userId, MeterName, Date," + timedRcrd[1] + ", Reading, Unit) " +
                                    "values (@p0, @p1, @p2, @p3, @p4, @p5)";
                                mmolQueryValues = new object[] { uid.ToString(), meterName, timedRcrd[0], rcrdLine[6].Substring(0, 2) + " mmol/L ", mmolReading, rcrdLine[7] };
                            }
                            else
                            {
                                query = "Insert into User_Glucose_Readings (userId, MeterName, Date," + timedRcrd[1] + ", Reading, Unit) " +
                                     "values (@p0, @p1, @p2, @p3, @p4, @p5)";
                                queryValues = new object[] { uid.ToString(), meterName, timedRcrd[0], mgdlValue + " " + rcrdLine[7], mgdlValue.ToString(), rcrdLine[7] };
                                mmolQuery = "Insert into User_Glucose_Readings_MMOL (userId, MeterName, Date," + timedRcrd[1] + ", Reading, Unit) " +
                                    "values (@p0, @p1, @p2, @p3, @p4, @p5)";
                                mmolQueryValues = new object[] { uid.ToString(), meterName, timedRcrd[0], mmolReading + " mmol/L ", mmolReading, rcrdLine[7] };
                            }
                            Debug.WriteLine("query = "+ query);
                        }

                        if (rcrdLine[7].Equals("mmol/L"))
                        {
                            if (rcrdLine[6].Contains("Lo") || rcrdLine[6].Contains("Hi"))
                            {
                                mmolQuery = "Insert into User_Glucose_Readings_MMOL (userId, MeterName, Date," + timedRcrd[1] + ", Reading, Unit) " +
                               "values (@p0, @p1, @p2, @p3, @p4, @p5)";
                                mmolQueryValues = new object[] { uid.ToString(), meterName, timedRcrd[0], rcrdLine[6].Substring(0, 2) + " " + rcrdLine[7], mmolReading, rcrdLine[7] };
                                query = "Insert into User_Glucose_Readings (userId, MeterName, Date," + timedRcrd[1] + ", Reading, Unit) " +
                                     "values (@p0, @p1, @p2, @p3, @p4, @p5)";
                                queryValues = new object[] { uid.ToString(), meterName, timedRcrd[0], rcrdLine[6].Substring(0, 2) + " mg/dL ", mgdlValue.ToString(), rcrdLine[7] };
                            }
                            else
                            {
                               

                                mmolQuery = "Insert into User_Glucose_Readings_MMOL (userId, MeterName, Date," + timedRcrd[1] + ", Reading, Unit) " +
                                    "values (@p0, @p1, @p2, @p3, @p4, @p5)";
                                mmolQueryValues = new object[] { uid.ToString(), meterName, timedRcrd[0], mmolReading + " " + rcrdLine[7], mmolReading, rcrdLine[7] };
                                query = "Insert into User_Glucose_Readings (userId, MeterName, Date," + timedRcrd[1] + ", Reading, Unit) " +
                                     "values (@p0, @p1, @p2, @p3, @p4, @p5)";
                                queryValues = new object[] { uid.ToString(), meterName, timedRcrd[0], mgdlValue + " mg/dL ", mgdlValue.ToString(), rcrdLine[7] };
                            }
                        }

                        // A reading counts as present in a table when a row with the same user,
                        // meter and timestamp exists, whatever its value.
                        readingSelectQuery = "Select * from User_Glucose_Readings where userId = @p0 and meterName = @p1 and Date = @p2";
                        readingSelectQueryMmol = "Select * from User_Glucose_Readings_MMOL where userId = @p0 and meterName = @p1 and Date = @p2";
                        readingValues = new object[] { uid.ToString(), meterName, timedRcrd[0] };
                        // A failed check returns true, so this branch can be taken on error;
                        // success[1] is set, but checkFailed still makes the call return false.
                        if (recordExists(readingSelectQuery, readingValues) && recordExists(readingSelectQueryMmol, readingValues))
                        {
                            success[1] = true;
                            System.Diagnostics.Debug.WriteLine("Glucose record already exists");
                        }
                        else
                        {
                            // Each later test queries again. So if the mg/dL insert here succeeds
                            // and the mmol/L one fails, the last test below sees only the mg/dL
                            // row and retries the mmol/L insert in this same pass.
                            if (!recordExists(readingSelectQuery, readingValues) && !recordExists(readingSelectQueryMmol, readingValues))
                            {
                                // && skips the mmol/L insert when the mg/dL one fails.
                                if(executeQuery(query, queryValues) && executeQuery(mmolQuery, mmolQueryValues))
                                { 
                                    success[1] = true;
                                    System.Diagnostics.Debug.WriteLine("2 records inserted");
                                }
                            }
                            if (!recordExists(readingSelectQuery, readingValues) && recordExists(readingSelectQueryMmol, readingValues))
                            {
                                if (executeQuery(query, queryValues))
                                { 
                                    success[1] = true;
                                }
                                System.Diagnostics.Debug.WriteLine("reading inserted");
                            }
                            if (recordExists(readingSelectQuery, readingValues) && !recordExists(readingSelectQueryMmol, readingValues))
                            {
                                if (executeQuery(mmolQuery, mmolQueryValues))
                                { 
                                    success[1] = true;
                                    System.Diagnostics.Debug.WriteLine("mmol reading inserted");
                                }
                            }
                        }
                    }
                }
            }
            // success[1] is only ever set to true within a call, so it holds if any line stored
            // its readings.
            if(success[0] && success[1] && !checkFailed)
            {
                dataUploaded = true;
            }
            return dataUploaded;
        }

        /// <summary>
        /// Returns true when the query yields at least one row, and also when it throws.
        /// </summary>
        private bool recordExists(string sql, params object[] values)
        {
            return runCommand(sql, true, values);
        }

        /// <summary>
        /// Returns false only when the statement throws.
        /// </summary>
        private bool executeQuery(string sql, params object[] values)
        {
            return runCommand(sql, false, values);
        }

        private bool runCommand(string sql, bool readRows, object[] values)
        {
            using (SqlConnection conn = new SqlConnection(conStr))
            using (SqlCommand cmd = new SqlCommand(sql, conn))
            {
                if (values != null)
                {
                    for (int p = 0; p < values.Length; p++)
                    {
                        cmd.Parameters.AddWithValue("@p" + p, values[p] ?? string.Empty);
                    }
                }
                try
                {
                    conn.Open();
                    if (readRows)
                    {
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            return reader.HasRows;
                        }
                    }
                    cmd.ExecuteNonQuery();
                    return true;
                }
                catch (Exception ex)
                {
                    Debug.WriteLine(ex.Message);
                    // A failed existence check counts as a row found, so nothing is inserted on
                    // it, and the call reports that the data was not uploaded.
                    checkFailed |= readRows;
                    return readRows;
                }
            }
        }

        /// <summary>
        /// Returns seven boundary times on the record's own calendar day, in the order the slot
        /// tests expect. When ReadData returns no text, because the user has no row or its query
        /// failed, the defaults below are used.
        /// </summary>
        private DateTime[] getUserSchedule(int uid, DateTime rcrdDate)
        {
            DateTime[] schedule = new DateTime[7];
            string givenTime ="";
            int j = 0;
            string query = "Select * from User_Schedule where userId = '"+uid+"'";
            StringBuilder sb = rd.select(query);
            if (!sb.ToString().Equals(""))
            {
                string[] rows = sb.ToString().Split('\n');
                string[] li = rows[0].Split('#');
                // Takes fields 2 to 8 of the first row, parsed by TimeSpan.Parse; the row needs at
                // least nine '#'-separated fields or the index throws.
                for (j = 0; j < 7; j++)
                {
                    
                    
                        givenTime = li[j + 2];
                        schedule[j] = new DateTime(rcrdDate.Year, rcrdDate.Month, rcrdDate.Day) + TimeSpan.Parse(givenTime);
                }
            }
            else
            {
                // Since every boundary sits on the record's own day and Night covers both after
                // the last and up to the first, these defaults make 23:00 to 5:00 Night.
                schedule[0] = new DateTime(rcrdDate.Year, rcrdDate.Month, rcrdDate.Day) + TimeSpan.Parse("5:00:00");
                schedule[1] = new DateTime(rcrdDate.Year, rcrdDate.Month, rcrdDate.Day) + TimeSpan.Parse("9:00:00");
                schedule[2] = new DateTime(rcrdDate.Year, rcrdDate.Month, rcrdDate.Day) + TimeSpan.Parse("11:00:00");
                schedule[3] = new DateTime(rcrdDate.Year, rcrdDate.Month, rcrdDate.Day) + TimeSpan.Parse("14:00:00");
                schedule[4] = new DateTime(rcrdDate.Year, rcrdDate.Month, rcrdDate.Day) + TimeSpan.Parse("17:00:00");
                schedule[5] = new DateTime(rcrdDate.Year, rcrdDate.Month, rcrdDate.Day) + TimeSpan.Parse("20:00:00");
                schedule[6] = new DateTime(rcrdDate.Year, rcrdDate.Month, rcrdDate.Day) + TimeSpan.Parse("23:00:00");
            }

            return schedule;
        }
    }
}
