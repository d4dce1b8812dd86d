using System;
using System.Configuration;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Timers;
using HidSharp;

namespace PrilaLio
{
    /// <summary>
    /// Reads a meter whose cable connects as a USB HID device. It asks for the same 752-byte
    /// transfer as Usb_Serial's 19200 branch and hands it to ExtractData the same way. All state
    /// is static and shared with the System.Timers callbacks, which run on pool threads.
    /// </summary>
    class Hid_Meters
    {
        private static StringBuilder hexData = new StringBuilder();
        private static StringBuilder hexHdrData = new StringBuilder();
        private static ExtractData extractHex = new ExtractData();
        private static HidDevice meterDevice;
        private static System.Timers.Timer readTimer;
        private static System.Timers.Timer totalTime;
        private static int byteCount = 0;
        private static bool readSuccess = false;
        private static bool operationComp = false;
        private static bool noData = false;
        private static bool timeout = false;
        private static int uid = 0;
        private static string meterName;

        public static void setUserInfo(int userId, string mName)
        {
            uid = userId;
            meterName = mName;
        }

        /// <summary>
        /// True when a HID device with the cable's vendor and product ids (appSettings
        /// "HidVendorId" and "HidProductId", in hex) is attached. With no ids set nothing is found.
        /// </summary>
        public static bool FindTheHid()
        {
            string vendor = ConfigurationManager.AppSettings["HidVendorId"];
            string product = ConfigurationManager.AppSettings["HidProductId"];
            meterDevice = null;

            if (String.IsNullOrEmpty(vendor) || String.IsNullOrEmpty(product))
                return false;

            try
            {
                meterDevice = DeviceList.Local.GetHidDevices(Int32.Parse(vendor, NumberStyles.HexNumber),
                                                             Int32.Parse(product, NumberStyles.HexNumber)).FirstOrDefault();
            }
            catch (Exception e)
            {
                Debug.WriteLine("Find HID exception: " + e.Message);
            }
            return meterDevice != null;
        }

        /// <summary>
        /// Opens the device and sends 0x00, then 0x03, 100 ms apart. The transfer is read on a
        /// timer's thread, so callers poll checkIfImported for the result.
        /// </summary>
        public static void readHidMeterData()
        {
            hexData.Clear();
            hexHdrData.Clear();
            byteCount = 0;
            readSuccess = false;
            operationComp = false;
            noData = false;
            timeout = false;

            // With no whole transfer after 30 s the import has timed out.
            totalTime = new System.Timers.Timer(30000);
            totalTime.AutoReset = false;
            totalTime.Elapsed += new ElapsedEventHandler(OnTimeout);
            totalTime.Enabled = true;

            readTimer = new System.Timers.Timer(100);
            readTimer.AutoReset = false;
            readTimer.Elapsed += new ElapsedEventHandler(OnDataRead);
            readTimer.Enabled = true;
        }

        private static void OnTimeout(Object source, ElapsedEventArgs e)
        {
            if (!operationComp && !noData)
                timeout = true;
        }

        private static void OnDataRead(Object source, ElapsedEventArgs e)
        {
            HidStream meterStream;
            if (meterDevice == null || !meterDevice.TryOpen(out meterStream))
            {
                Debug.WriteLine("HID: could not open the meter");
                timeout = true;
                return;
            }

            try
            {
                using (meterStream)
                {
                    byte[] report = new byte[meterDevice.GetMaxOutputReportLength()];
                    // Byte 0 is the report id; the request byte follows it.
                    report[1] = 0x00;
                    meterStream.Write(report);
                    System.Threading.Thread.Sleep(100);
                    report[1] = 0x03;
                    meterStream.Write(report);

                    meterStream.ReadTimeout = 30000;
                    byte[] input = new byte[meterDevice.GetMaxInputReportLength()];
                    while (byteCount < 752 && !timeout)
                    {
                        int size = meterStream.Read(input, 0, input.Length);
                        // Byte 0 of each input report is its report id.
                        for (int i = 1; i < size && byteCount < 752; i++)
                        {
                            byteCount++;
                            if (byteCount < 25)
                                hexHdrData.Append(input[i].ToString("X2") + " ");
                            else
                                hexData.Append(input[i].ToString("X2") + " ");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine("HID read exception: " + ex.Message);
            }

            if (byteCount == 752)
            {
                totalTime.Stop();
                int nRecords = extractHex.getRecordCount(hexHdrData);
                Debug.WriteLine("Number of records : " + nRecords);

                if (!hexHdrData.ToString().Contains("FA 5A F1 F2 FA 5A F3 F4"))
                    timeout = true;
                else if (nRecords == 0)
                    noData = true;
                else
                {
                    extractHex.setUserInfo(uid, meterName);
                    readSuccess = extractHex.decipherMeterData(hexData, nRecords);
                    operationComp = true;
                }
            }
            else
            {
                timeout = true;
            }
        }

        /// <summary>
        /// The status rules of Usb_Serial.checkStatus: later checks override earlier ones.
        /// </summary>
        public static string checkIfImported()
        {
            string status = "";

            if (!readSuccess && !operationComp)
                status = "wait";

            if (!readSuccess && operationComp)
                status = "database error";

            if (readSuccess && !operationComp)
                status = "wait";

            if (readSuccess && operationComp)
                status = "proceed";

            if (noData)
                status = "No Data";

            if (timeout)
                status = "timeout";

            return status;
        }
    }
}
