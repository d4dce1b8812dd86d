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
    }
}
