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
        private static int strtPtr = 0;
        private string conStr = ConfigurationManager.ConnectionStrings["localConnectionString"].ConnectionString;
        private static int index = 0;
        private static string data, eightBytes;
        private static string backwardFileHead, forwardFileHead, countRecord, glucoseReadingRecords;
        private int numOfChars = 23;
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
            meterName = mName == null ? null : mName.Replace("'", "''");
        }
        public int getRecordCount(StringBuilder meterData)
        {   
            numRecords = 0;
            strtPtr = 0;
            data = meterData.ToString();
            eightBytes = data.Substring(strtPtr, numOfChars);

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
                        numRecords = Int32.Parse(countRecord.Substring(9, 2), System.Globalization.NumberStyles.HexNumber);
                    }
                }
            }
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
        private string decodeData(string record)
        {
            string userRecord = "";
            bool invalidRecord = false;
            string[] decodedDate = new string[9];

            string monthHex = Convert.ToString(Convert.ToInt32(record.Substring(0, 2), 16), 2);
            while (monthHex.Length != 8)
                monthHex = "0" + monthHex;

            if (monthHex.Substring(0, 1).Equals("0")) decodedDate[0] = "AM";
            else decodedDate[0] = "PM";

            decodedDate[1] = Convert.ToString(Convert.ToInt32(monthHex.Substring(1, 7), 2));
            if (decodedDate[1].Length == 2) decodedDate[1] = "20" + decodedDate[1];
            if (decodedDate[1].Length == 1) decodedDate[1] = "200" + decodedDate[1];

            string dayNightHex = Convert.ToString(Convert.ToInt32(record.Substring(3, 2), 16), 2);
            while (dayNightHex.Length != 8)
                dayNightHex = "0" + dayNightHex;

            decodedDate[2] = Convert.ToString(Convert.ToInt32(dayNightHex.Substring(0, 4), 2));
            if(Convert.ToInt32(decodedDate[2])>12 || Convert.ToInt32(decodedDate[2])==0)
            {
                invalidRecord = true;
            }

            decodedDate[3] = Convert.ToString(Convert.ToInt32(dayNightHex.Substring(4, 4), 2));
            if (Convert.ToInt32(decodedDate[3]) > 12 || Convert.ToInt32(decodedDate[3]) == 0)
            {
                invalidRecord = true;
            }

            string dayHex = Convert.ToString(Int32.Parse(record.Substring(6, 2), System.Globalization.NumberStyles.HexNumber));
            decodedDate[4] = dayHex;
            if (Convert.ToInt32(decodedDate[4]) > 31 || Convert.ToInt32(decodedDate[4]) == 0)
            {
                invalidRecord = true;
            }

            string minHex = Convert.ToString(Int32.Parse(record.Substring(9, 2), System.Globalization.NumberStyles.HexNumber));
            decodedDate[5] = minHex;
            if (Convert.ToInt32(decodedDate[5]) > 59)
            {
                invalidRecord = true;
            }

            string hourHex = Convert.ToString(Int32.Parse(record.Substring(12, 2), System.Globalization.NumberStyles.HexNumber));
            decodedDate[6] = hourHex;

            string glucHex = Convert.ToString(Int32.Parse(record.Substring(15, 2), System.Globalization.NumberStyles.HexNumber));
            decodedDate[7] = glucHex;


            if (!invalidRecord)
            {
                userRecord = uid + "','" + meterName + "','" + decodedDate[0] + "','" + decodedDate[1] + "','" + decodedDate[2] + "','" + decodedDate[3] + "','" + decodedDate[4] + "','" + decodedDate[5] + "','" + decodedDate[6] + "','" + decodedDate[7] + "','mg/dL'";
                index++;
            }
            else {
                userRecord="";
            }
            return userRecord;
        }
        public bool uploadDataToDB(string[]data)
        {
            string q;
            bool readDataFromMeter = false;
            bool[] checkStatus= new bool[2]{true, true};
            int index=0;
            int count = 0;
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
        private bool saveDataPerUserSchedule(string record)
        {
            bool read = false;
            string q1="";
            int time = 0;
            string[] rdIntrvl = new string[2];
            string[] rcrd = record.Split(',');
            string h_val = "", mmol_val ="", reading="";


            //rcrd[2] is MER, rcrd[3] is Year, rcrd[4] is month, rcrd[5] is Hour, rcrd[6] is day, rcrd[7] is minute
            //rcrd[8] GHB and rcrd[9] GLB are in decimal, they describe the glucose reading.
            if (rcrd[2].Substring(1, 2).Equals("PM") && !rcrd[5].Substring(1, rcrd[5].Length - 2).Equals("12")) {
                rcrd[5] = "'" + Convert.ToString(Convert.ToInt32(rcrd[5].Substring(1, rcrd[5].Length - 2)) + 12)+"'";
            }
            if (rcrd[2].Substring(1, 2).Equals("AM")&& rcrd[5].Substring(1, rcrd[5].Length - 2).Equals("12"))
                rcrd[5] = "'0'";

            DateTime readingTime = new DateTime(Convert.ToInt32(rcrd[3].Substring(1, 4)),
                                                Convert.ToInt32(rcrd[4].Substring(1, rcrd[4].Length - 2)),
                                                Convert.ToInt32(rcrd[6].Substring(1, rcrd[6].Length - 2)),
                                                Convert.ToInt32(rcrd[5].Substring(1, rcrd[5].Length - 2)),
                                                Convert.ToInt32(rcrd[7].Substring(1, rcrd[7].Length - 2)),
                                                0);

            // Glucose reading readings,
            time = (int)(Int32.Parse(rcrd[9].Substring(1, rcrd[9].Length - 2)));
            int hiByte = (int)(Int32.Parse(rcrd[8].Substring(1, rcrd[8].Length - 2)));
            if (hiByte == 1)
            {
                time = time + 256;
            }

            if (hiByte == 2)
            {
                time = time + 512;
            }
            if ((hiByte == 255 && time == 255) || hiByte >= 3)
            {
                time = 0;
                h_val = "0";
                reading = "Hi";
            }
            if(hiByte==0 && time==0)
            {
                time = 0;
                h_val = "0";
                reading = "Lo";
            }
            

            h_val = Convert.ToString(Math.Round(Convert.ToDouble(time)/18,1));
            if (Convert.ToString(h_val).Contains(','))
            {
                h_val=h_val.Replace(',', '.');
            }

            DateTime[] scheduleArr = new DateTime[7];
            scheduleArr = getUserSchedule(readingTime);

            // Identifying the rcrd with respect to which time interval it falls under.
            if (readingTime > scheduleArr[0] && readingTime <= scheduleArr[1])
                rdIntrvl[1] = "BefBreakRead";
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

            rdIntrvl[0] = readingTime.ToString("yyyyMMdd hh:mm:ss");
            if (rcrd[2].Substring(1, 2).Equals("AM") && rdIntrvl[0].Substring(9, 2).Equals("12"))
                rdIntrvl[0]=rdIntrvl[0].Substring(0,9)+"00"+rdIntrvl[0].Substring(11,6);
            if (rcrd[2].Substring(1, 2).Equals("PM"))
            {
                rdIntrvl[0] = rdIntrvl[0].Substring(0, 9) + rcrd[5].Substring(1, rcrd[5].Length - 2) + rdIntrvl[0].Substring(11, 6);
            }
            Debug.WriteLine("timedrcd = "+rdIntrvl[0]);
            bool read2;
            q1 = "Select * from User_Glucose_Readings where userId = '" + uid + "' and MeterName = '" + meterName + "' and Date = '" + rdIntrvl[0]+"' and Reading = '"+time+"'";
            read2 = checkRcrd.checkDuplicateGlucRec(q1);
            Debug.WriteLine(q1 + " : " + read2);
            if (!read2)
            {
                if ((hiByte == 0 && time == 0) || (hiByte==255 && time== 255) || hiByte >= 3)
                {
                    query = "Insert into User_Glucose_Readings (userId, MeterName, Date," + rdIntrvl[1] + ", Reading, Unit) values ('" + uid 
                                                                                                                             + "','" + meterName + "','" + rdIntrvl[0] 
                                                                                                                             + "','" + reading + " mg/dL','" + time + "','mg/dL')";
                    mmol_val = "Insert into User_Glucose_Readings_MMOL (userId, MeterName, Date," + rdIntrvl[1] 
                                                                    + ", Reading, Unit) values ('" + uid 
                                                                    + "','" + meterName + "','" + rdIntrvl[0] 
                                                                    + "','" + reading + " mmol/L','" + h_val + "','mg/dL')";
                }
                else
                {
                    query = "Insert into User_Glucose_Readings (userId, MeterName, Date," + rdIntrvl[1] + ", Reading, Unit) values ('" + uid 
                                                                                                                             + "','" + meterName + "','" + rdIntrvl[0] 
                                                                                                                             + "','" + time + " mg/dL','" + time + "','mg/dL')";
                    mmol_val = "Insert into User_Glucose_Readings_MMOL (userId, MeterName, Date," + rdIntrvl[1] 
                                                                    + ", Reading, Unit) values ('" + uid 
                                                                    + "','" + meterName + "','" + rdIntrvl[0] 
                                                                    + "','" + h_val + " mmol/L','" + h_val + "','mg/dL')";
                }

                Debug.WriteLine(query);
                Debug.WriteLine(mmol_val);
                if (dbConnection.connectToDB(query) && dbConnection.connectToDB(mmol_val))
                    read = true;
            }
            else
            {
                Debug.WriteLine("HID: Glucose Record already exists in the database. This record has been uploaded in previous imports");
                read = true;
            }
            return read;
        }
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
