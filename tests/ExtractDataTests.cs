using System.Text;
using Xunit;

namespace PrilaLio.Tests
{
    public class ExtractDataTests
    {
        // A 19200-baud header as Usb_Serial writes it: 24 bytes, each as "XX ".
        static StringBuilder Header(params string[] blocks)
        {
            return new StringBuilder(string.Join(" ", blocks) + " ");
        }

        [Fact]
        public void GetRecordCountReadsTheCountRecordAndRefusesABadHeader()
        {
            ExtractData extract = new ExtractData();

            // No forward file head: nothing is counted.
            Assert.Equal(0, extract.getRecordCount(Header("00 11 22 33 44 55 66 77", "88 99 AA BB CC DD EE FF", "00 00 00 05 00 00 00 00")));

            Assert.Equal(5, extract.getRecordCount(Header("F5 A5 F5 F6 F5 A5 F7 F8", "FA 5A F1 F2 FA 5A F3 F4", "00 00 00 05 00 00 00 00")));
            Assert.Equal(0x2A, extract.getRecordCount(Header("FA 5A F1 F2 FA 5A F3 F4", "00 00 00 2A 00 00 00 00", "00 00 00 00 00 00 00 00")));
        }

        // The meter's port cannot be opened (unplugged): after the 9600 and 1200 tries, or straight
        // away for a Preferred meter, the 19200 try ends the import as timed out; a retry starts afresh.
        [Fact]
        public void SerialImportOfAPortThatCannotBeOpenedTimesOut()
        {
            Usb_Serial.setPortName("/dev/ttyNoMeter");
            foreach (string meterType in new[] { "Preferred", "Voice" })
            {
                Usb_Serial.setUserInfo(1, "m1", meterType);
                Usb_Serial.readUSBSerialMeterData();
                Assert.Equal("wait", Usb_Serial.checkStatus());
                for (int i = 0; i < 150 && Usb_Serial.checkStatus() == "wait"; i++)
                    System.Threading.Thread.Sleep(100);
                Assert.Equal("timeout", Usb_Serial.checkStatus());
            }
        }
    }
}
