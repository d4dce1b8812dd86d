/*
 * Reads a glucose meter over a serial port by trying three speeds in turn, then hands the received
 * data to a decoder. readUSBSerialMeterData resets the shared state and opens the port at 9600.
 * After 4 s, changePortBR retries at 1200 if nothing has arrived, and 4 s after that changePortBRR
 * switches to 19200 with a two-byte request if there is still nothing. DataReceived collects text
 * at the lower speeds and hex-formatted bytes at 19200, OnDataRead checks every 5 s and decodes a
 * finished transfer, and callers poll checkStatus. Timers and port events run on other threads, so
 * all state is static and shared.
 */
using System;
using System.Linq;
using System.Text;
using System.IO.Ports;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Timers;
using System.Windows.Forms;

namespace PrilaLio
{
    class Usb_Serial
    {
        /// <summary>
        /// Current speed. DataReceived and OnDataRead both read it to decide which format is
        /// arriving and how to decode it.
        /// </summary>
        private static int baudRate = 9600;
        private static StringBuilder usbMeterData = new StringBuilder();
        private static StringBuilder hexData = new StringBuilder();
        private static StringBuilder hexHdrData = new StringBuilder();
        private static processUSBMeterData processData = new processUSBMeterData();
        private static int dataLength = 0;
        private static bool success = false;
        private static bool dataRead = false;
        private static bool readSuccess = false;
        private static bool operationComp = false;
        private static bool noData = false;
        private static bool timeout = false;
        private static int count = 0;
        /// <summary>
        /// At 9600 and 1200, DataReceived sets this to 1 or 2 as a marker that the timers check
        /// before switching speed. At 19200 it counts the bytes stored in data and is the next
        /// write index.
        /// </summary>
        private static int byteCount = 0;
        private static int uid = 0;
        private static SerialPort meterPort;
        /// <summary>
        /// Holds one 19200 transfer: 24 header bytes followed by 728 body bytes.
        /// </summary>
        public static byte[] data = new byte[752];
        private static SerialDataReceivedEventHandler meterDataReceivedHandler;
        private static SerialDataReceivedEventHandler meterDataReceivedHandlertwo;
        private static SerialErrorReceivedEventHandler errorDataHandler;
        private static SerialErrorReceivedEventHandler errorDataHandlertwo;
        private static ExtractData extractHex = new ExtractData();
        private static System.Timers.Timer waitTillDataRead;
        private static System.Timers.Timer changeBR;
        private static System.Timers.Timer changeBRh;
        private static System.Timers.Timer totalTime;
        private static string meterName;
        private static string mType;

        /// <summary>
        /// Used until setPortName replaces it; the name is read each time a port is created.
        /// </summary>
        private static string portName = "COM3";
        public static void setPortName(string pName)
        {
            portName = pName;
        }

        /// <summary>
        /// Must run before readUSBSerialMeterData, because openPort and both speed changes call
        /// Equals on mType.
        /// </summary>
        public static void setUserInfo(int userId, string mName, string metType)
        {
            uid = userId;
            meterName = mName;
            mType = metType;
        }

        /// <summary>
        /// Starts the 9600 attempt and checks every 5 s whether a full transfer has arrived;
        /// callers poll checkStatus for the result. An earlier import's timer, port and state are
        /// released first.
        /// </summary>
        public static void readUSBSerialMeterData()
        {
           if (waitTillDataRead != null) waitTillDataRead.Dispose();
           if (meterPort != null && meterPort.IsOpen) meterPort.Close();
           baudRate = 9600;
           // Without this reset of the buffers and of dataRead, the next 5 s check would decode
           // the previous transfer again.
           usbMeterData.Clear();
           hexData.Clear();
           hexHdrData.Clear();
           dataLength = 0;
           byteCount = 0;
           success = dataRead = readSuccess = operationComp = noData = timeout = false;
           openPort();
           
           waitTillDataRead = new System.Timers.Timer();
           // AutoReset keeps its default, so the check repeats every 5 s until OnDataRead sees a
           // finished transfer and disposes the timer.
           waitTillDataRead.Interval = 5000;
           waitTillDataRead.Enabled = true;
           waitTillDataRead.Elapsed += new ElapsedEventHandler(OnDataRead);
        }

        private static void openPort()
        {
            // 0x05 is the request byte, sent at 9600 and again at 1200.
            Byte[] sendbuffer = { 0x05 };

            // Preferred and Choice meters skip 9600 and 1200 entirely; for them, only the 19200
            // step opens a port.
            if (!mType.Equals("Preferred") && ! mType.Equals("Choice"))
            { 
                meterPort = new SerialPort(portName, baudRate, Parity.None, 8, StopBits.One);
                meterPort.Handshake = Handshake.None;

                if (!meterPort.IsOpen)
                {
                    try
                    {
                        // A failed open is only logged. The IsOpen check below then skips the
                        // handlers and the request, and the speed timers still run.
                        meterPort.Open();
                    }
                    catch (Exception e)
                    {
                        Debug.WriteLine("Open port exception: " + e.Message);
                    }
                }

                if (meterPort.IsOpen)
                {
                    meterDataReceivedHandler = new SerialDataReceivedEventHandler(DataReceived);
                    errorDataHandler = new SerialErrorReceivedEventHandler(ErrorReceived);
                    meterPort.ReadTimeout = 5000;
                    meterPort.WriteTimeout = 5000;
                    meterPort.DataReceived += meterDataReceivedHandler;
                    meterPort.ErrorReceived += errorDataHandler;
                    meterPort.Write(sendbuffer, 0, 1);
                    Debug.WriteLine("0x05 sent");
                }
            }
            // Started whether or not the port opened, so the 1200 attempt always follows 4 s
            // later; with AutoReset off it fires once.
            changeBR = new System.Timers.Timer();
            changeBR.Interval = 4000;
            changeBR.AutoReset = false;
            changeBR.Enabled = true;
            changeBR.Elapsed += new ElapsedEventHandler(changePortBR);
        }

        private static void changePortBR(Object source, ElapsedEventArgs e)
        {
            Byte[] sendbuffer;

            // byteCount is 1 only if data arrived at 9600. Preferred and Choice meters go straight on
            // to 19200.
            if (byteCount != 1 && !mType.Equals("Preferred") && !mType.Equals("Choice"))
            {
                changeBR.Stop();
                sendbuffer = new Byte[] { 0x05 };

                if (meterPort.IsOpen)
                    meterPort.Close();

                // The 9600 port is closed first because the same port name is reopened here at
                // 1200.
                baudRate = 1200;
                meterPort = new SerialPort(portName, baudRate, Parity.None, 8, StopBits.One);
                meterPort.Handshake = Handshake.None;

                if (!meterPort.IsOpen)
                {
                    try
                    {
                        meterPort.Open();
                    }
                    catch (Exception exe)
                    {
                        Debug.WriteLine("Open port exception: " + exe.Message);
                    }
                }

                if (meterPort.IsOpen)
                {
                    // New handler fields give the 1200 port its own DataReceived and ErrorReceived
                    // subscriptions; the closed 9600 port keeps the old ones.
                    meterDataReceivedHandlertwo = new SerialDataReceivedEventHandler(DataReceived);
                    errorDataHandlertwo = new SerialErrorReceivedEventHandler(ErrorReceived);
                    meterPort.ReadTimeout = 5000;
                    meterPort.WriteTimeout = 5000;
                    meterPort.DataReceived += meterDataReceivedHandlertwo;
                    meterPort.ErrorReceived += errorDataHandlertwo;
                    meterPort.Write(sendbuffer, 0, 1);
                    Debug.WriteLine("0x05 sent");
                }
            }

            // Armed even when 9600 data did arrive; changePortBRR then sees byteCount 1 and does
            // nothing.
            changeBRh = new System.Timers.Timer();
            changeBRh.Interval = 4000;
            changeBRh.AutoReset = false;
            changeBRh.Enabled = true;
            changeBRh.Elapsed += new ElapsedEventHandler(changePortBRR);
        }

        private static void changePortBRR(Object source, ElapsedEventArgs e)
        {
            Byte[] sendbuffer;
     
            // Continues only if neither the 9600 nor the 1200 request produced data, as shown by
            // the byteCount markers 1 and 2.
            if ((byteCount != 1) && (byteCount != 2))
            {
                changeBRh.Stop();
                sendbuffer = new Byte[] { 0x00, 0x03 };
                Debug.WriteLine("In 19200");

                // For Preferred and Choice, no port was opened at 9600 or 1200, so there is
                // nothing to close.
                if (!mType.Equals("Preferred") && !mType.Equals("Choice"))
                {
                    if (meterPort.IsOpen)
                        meterPort.Close();
                }

                // From here on, DataReceived treats input as binary and OnDataRead decodes hex
                // instead of text.
                baudRate = 19200;

                meterPort = new SerialPort(portName, baudRate, Parity.None, 8, StopBits.One);
                meterPort.DataReceived += new SerialDataReceivedEventHandler(DataReceived);

                if (!meterPort.IsOpen)
                {
                    try
                    {
                        meterPort.Open();
                    }
                    catch (Exception exe)
                    {
                        Debug.WriteLine("Open port exception: " + exe.Message);
                        // 19200 is the last attempt, so a port that will not open here makes
                        // checkStatus report timeout.
                        timeout = true;
                    }
                }
                else
                {
                    meterPort.Close();
                    meterPort.Open();
                }

                if (meterPort.IsOpen)
                {
                    // Writes sendbuffer[0] (0x00), waits 100 ms, then writes sendbuffer[1] (0x03),
                    // so the meter receives the two bytes separately.
                    meterPort.Write(sendbuffer, 0, 1);
                    System.Threading.Thread.Sleep(100);
                    meterPort.Write(sendbuffer, 1, 1);
                }
            }
        }

        private static void OnDataRead(Object source, ElapsedEventArgs e)
        {
            int nRecords;

            // Until a finished transfer is flagged, each tick does nothing and the timer keeps
            // running.
            if (dataRead)
            {
                Debug.WriteLine(usbMeterData.ToString());
                waitTillDataRead.Stop();
                waitTillDataRead.Dispose();
               
                // The port is closed before decoding, so no further bytes can change the buffers
                // while they are parsed.
                meterPort.Close();
                meterPort.Dispose();

                // Transfers at 9600 and 1200 both arrive as text ending in 0x03 0x04 and use the
                // same parser. readSuccess holds its result and operationComp marks the import
                // finished.
                if (baudRate == 9600)
                {
                    readSuccess = processData.getGlucoseRecords(usbMeterData.ToString(), uid, meterName);
                    operationComp = true;
                }

                if(baudRate == 1200)
                {
                    readSuccess = processData.getGlucoseRecords(usbMeterData.ToString(), uid, meterName);
                    operationComp = true;
                }

                if (baudRate == 19200)
                {
                    Debug.WriteLine(hexHdrData.ToString());
                    Debug.WriteLine(hexData.ToString());
                    // The record count is read from the 24-byte header text that DataReceived
                    // builds.
                    nRecords = extractHex.getRecordCount(hexHdrData);
                    Debug.WriteLine("Number of records : " + nRecords);

                    // The header must contain this byte sequence and report at least one record
                    // before the body is decoded. A header without it is reported as a timeout, and
                    // one that reports no records as no data.
                    if ((nRecords != 0) && hexHdrData.ToString().Contains("FA 5A F1 F2 FA 5A F3 F4"))
                    {
                        extractHex.setUserInfo(uid, meterName);
                        readSuccess = extractHex.decipherMeterData(hexData, nRecords);
                        operationComp = true;
                    }
                    if ((nRecords == 0) && hexHdrData.ToString().Contains("FA 5A F1 F2 FA 5A F3 F4"))
                        noData = true;
                    if (!hexHdrData.ToString().Contains("FA 5A F1 F2 FA 5A F3 F4"))
                        timeout = true;
                }
            }
        }

        private static void DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            string dataRecd;
            int size;
            byte[] buffer;
            int i;

            // Text mode: ReadExisting returns whatever has arrived, and it is appended until the
            // end pair 0x03 0x04 appears anywhere in the collected text.
            if(baudRate == 9600)
            { 
                if (baudRate == 9600)
                {
                    // Marks that the meter answered at 9600, so changePortBR and changePortBRR
                    // skip the slower and faster attempts.
                    byteCount = 1;
                }

                dataRecd = null;
                try
                {
                    dataRecd = meterPort.ReadExisting();
                    dataLength += dataRecd.Length;
                    usbMeterData.Append(dataRecd);

                    if (usbMeterData.ToString().Contains((char)0x03 + "" + (char)0x04))
                    {
                        dataRead = true;
                    }

                    // An answer of exactly four characters that includes 0x04 is taken as a meter
                    // with no stored readings.
                    if ((usbMeterData.ToString().Length != 1) && (usbMeterData.ToString().Length == 4))
                    {
                        if (usbMeterData.ToString().Contains((char)0x04 + ""))
                        {
                            Debug.WriteLine("No data");
                            noData = true;
                        }
                    }
                }
                catch (Exception exep)
                {
                    Debug.WriteLine("serial data received exception: " + exep.Message);
                }
            }

            // Same handling as at 9600, apart from the marker value.
            if(baudRate == 1200)
            {
                if (baudRate == 1200)
                { 
                    // Marks that the meter answered at 1200, so changePortBRR keeps this port
                    // instead of switching to 19200.
                    byteCount = 2;
                }

                dataRecd = null;
                try
                {
                    dataRecd = meterPort.ReadExisting();
                    dataLength += dataRecd.Length;
                    usbMeterData.Append(dataRecd);

                    if (usbMeterData.ToString().Contains((char)0x03 + "" + (char)0x04))
                    {
                        dataRead = true;
                    }

                    if ((usbMeterData.ToString().Length != 1) && (usbMeterData.ToString().Length == 4))
                    {
                        if (usbMeterData.ToString().Contains((char)0x04 + ""))
                        {
                            Debug.WriteLine("No data");
                            noData = true;
                        }
                    }
                }
                catch (Exception exep)
                {
                    Debug.WriteLine("serial data received exception: " + exep.Message);
                }
            }

            if (baudRate == 19200)
            { 
                success = true;
                // Binary mode: all bytes now waiting are read at once.
                size = meterPort.BytesToRead;
                buffer = new byte[size];
                meterPort.Read(buffer, 0, size);
                
                for (i = 0; i < size; i++)
                { 
                    // Bytes past the 752nd are discarded, which keeps every write inside data.
                    if (byteCount < 752)
                    { 
                        data[byteCount] = buffer[i];
                        byteCount++;

                        // byteCount has already been incremented, so bytes 1 to 24 of the transfer
                        // go to the header text and the rest go to the body. Each byte is written
                        // as two uppercase hex digits and a space: 0x0A gives "0A " and 0xF1 gives
                        // "F1 ", matching the pattern OnDataRead searches for.
                        if (byteCount < 25)
                        {
                            if (Convert.ToString(buffer[i], 16).Length == 1)
                            {
                                hexHdrData.Append("0");
                                hexHdrData.Append(Convert.ToString(buffer[i], 16).ToUpper());
                                hexHdrData.Append(" ");
                            }
                            else
                            {
                                hexHdrData.Append(Convert.ToString(buffer[i], 16).ToUpper());
                                hexHdrData.Append(" ");
                            }
                        }
                        else
                        {
                            if (Convert.ToString(buffer[i], 16).Length == 1)
                            {
                                hexData.Append("0");
                                hexData.Append(Convert.ToString(buffer[i], 16).ToUpper());
                                hexData.Append(" ");
                            }
                            else
                            {
                                hexData.Append(Convert.ToString(buffer[i], 16).ToUpper());
                                hexData.Append(" ");
                            }
                        }
                    }
                }

                // A full 752-byte transfer is the only end condition at 19200; a shorter one
                // leaves dataRead false, and OnDataRead keeps waiting.
                if (byteCount == 752)
                { 
                    Debug.WriteLine("reached end");
                    dataRead = true;
                }
            }
        }

        private static void ErrorReceived(object sender, SerialErrorReceivedEventArgs e)
        {
            // Raised only by the 9600 and 1200 ports, since no error handler is attached at 19200.
            MessageBox.Show("Error occurred while reading data from the meter. Please re-connect your meter");
            Debug.WriteLine("Error received event report: ");
        }

        /// <summary>
        /// Later checks override earlier ones, so timeout outranks No Data, which outranks the
        /// result pair. The four combinations of readSuccess and operationComp cover every case, so
        /// the empty string is never returned: operationComp false gives wait, and otherwise
        /// readSuccess chooses proceed or database error.
        /// </summary>
        public static string checkStatus()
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
