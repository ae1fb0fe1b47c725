/*
 * Checks, for master types 1 and 2, that start-up shows the expected firmware text, master ID 0,
 * 125 Kbps and status OK, with no message raised.
 */
using System.Windows.Forms;
using Xunit;

namespace GarroLor.Tests
{
    public class StartTests
    {
        [Theory]
        [InlineData(1, " 1.50")]
        [InlineData(2, " 2.50")]
        public void ActivateShowsTheMastersSettingsAndStatusOK(ushort Type, string Firmware)
        {
            TestUi.Run(ui =>
            {
                // The firmware text carries a leading space.
                Assert.Equal(Firmware, ui.Get<TextBox>("tbFirmwareVer").Text);
                Assert.Equal("0", ui.Get<TextBox>("tbMasterID").Text);
                Assert.Equal("125 Kbps", ui.Get<TextBox>("tbBaudRate").Text);
                Assert.Equal("OK", ui.Get<TextBox>("tbMasterStatus").Text);
                Assert.Empty(ui.Messages);
            }, Type);
        }
    }
}
