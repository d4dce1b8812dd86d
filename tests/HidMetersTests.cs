/*
 * Expects the HID meter search to find no meter here.
 */
using Xunit;

namespace PrilaLio.Tests
{
    public class HidMetersTests
    {
        [Fact]
        public void NoMeterIsFoundWithoutTheCablesIds()
        {
            Assert.False(Hid_Meters.FindTheHid());
        }
    }
}
