/*
 * Drives the remote-device monitor tab through TestUi against a simulated bus, checking IO,
 * connection control, attributes and explicit messages. Every test first calls SelectRunningSlave.
 * It searches the bus, drops the devices, switches to tab 1, starts all devices and clicks slave
 * 1's button once the slave reports active. Each test then fills the form's text boxes, clicks its
 * buttons and reads the results back from text boxes, the info grid and its tool tip, with
 * user-facing messages checked through ui.Messages. TestUi.Until waits for results that arrive
 * asynchronously, and TestUi.Pump is used where only time must pass.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GarroLor.Tests
{
    /// <summary>The Remote Device IO Monitor tab: bus view, IO, attributes and explicit messages (jobs D).</summary>
    public class RemoteIOTests
    {
        /// <summary>Configures slave 1 (the echoing one) and the Others, starts all devices and selects slave 1.</summary>
        private static void SelectRunningSlave(TestUi ui, params (string Device, string Connection)[] Others)
        {
            // Search must run before Drop so the devices to drop are listed. Device1 always goes
            // in as Poll, so slave 1 is the one every test selects.
            DeviceConfigTests.Search(ui);
            DeviceConfigTests.Drop(ui, "Device1", "Poll");
            // Others is an empty array when no tuples are passed, so then only slave 1 is
            // configured.
            foreach (var other in Others) DeviceConfigTests.Drop(ui, other.Device, other.Connection);
            // Tab index 1 is the monitor tab. The 700 ms pump lets it lay out its slave buttons
            // before the devices are started.
            ui.Get<TabControl>("tabControl1").SelectedIndex = 1;
            TestUi.Pump(700);
            ui.Click("tsbStartAllDevices");
            // The user clicks the slave once its dot has turned green.
            TestUi.Until(() => Convert.ToUInt32(ui.Get<Array>("IsSlaveActivate").GetValue(1)) == 0);
            // Buttons in panelSlaveDevice are named by MAC ID. Single fails the test unless
            // exactly one button is named "1".
            ui.Get<Panel>("panelSlaveDevice").Controls.Find("1", false).OfType<Button>().Single().PerformClick();
            // An "OK" status shows that the selection reached the slave, and every test relies on
            // this before touching IO.
            TestUi.Until(() => ui.Get<TextBox>("tbSlaveStatus").Text == "OK");
        }

        /// <summary>
        /// Checks the radio button whose caption equals Text. First throws if no caption matches,
        /// so a misspelled format fails the test instead of being ignored.
        /// </summary>
        private static void Format(TestUi ui, string Group, string Text)
        {
            ui.Get<GroupBox>(Group).Controls.OfType<RadioButton>().First(r => r.Text == Text).Checked = true;
        }

        [Fact]
        public void OutputSentToTheEchoingSlaveComesBackAsInput()
        {
            TestUi.Run(ui =>
            {
                SelectRunningSlave(ui);
                // In a smaller window, scrolling the bus view down keeps its scroll range.
                ui.Form.Height -= 400;
                var panel = ui.Get<Panel>("panelSlaveDevice");
                // The repaint makes AutoScrollMinSize reflect the layout at the smaller height
                // before it is recorded.
                panel.Refresh();
                int height = panel.AutoScrollMinSize.Height;
                panel.AutoScrollPosition = new System.Drawing.Point(0, 200);
                panel.Refresh();
                // AutoScrollPosition reads back as a negative offset, so -Y is the distance
                // scrolled. Reading back exactly 200 shows the range was large enough to scroll
                // that far.
                Assert.Equal(200, -panel.AutoScrollPosition.Y);
                // The scroll range must survive the repaint done while scrolled, not shrink to the
                // visible area.
                Assert.Equal(height, panel.AutoScrollMinSize.Height);
                var info = ui.Get<DataGridView>("dgvRemoteSlaveInfo").Rows[0];
                // Cell 1 of the first info row holds the connection type given to Drop for
                // Device1.
                Assert.Equal("Poll", info.Cells[1].Value.ToString());
                // Hovering the info row tells the slave's name and IO.
                ui.Call("dgvRemoteSlaveInfo_CellMouseEnter", info.DataGridView, new DataGridViewCellEventArgs(0, 0));
                // The tool tip's shown text is read from its tooltip_window field. The 8-byte
                // lengths match the eight input bytes compared below.
                Assert.Equal("Device Name: SIM-LOOPBACK-8\nIO: Poll\nInput Len: 8\nOutput Len: 8",
                    TestUi.Field<Control>(ui.Get<ToolTip>("ToolTipDgvRemoteSlaveInfo"), "tooltip_window").Text);
                // Output without a closing semicolon is refused with a prompt, and nothing is
                // sent.
                ui.Get<TextBox>("tbOutputField").Text = "0x01,0x02";
                ui.Click("pbSend");
                Assert.Contains(ui.Messages, m => m.Contains("Please end with"));
                ui.Get<TextBox>("tbOutputField").Text = "0x01,0x02;";
                ui.Click("pbSend");
                // The expected input is six zero bytes followed by 0x01,0x02, so the two bytes
                // sent land in the last two of the first eight input positions.
                TestUi.Until(() => ui.Get<TextBox>("tbInputField").Text.StartsWith("0x00,0x00,0x00,0x00,0x00,0x00,0x01,0x02"));
            });
        }

        [Fact]
        public void SelectedSlavesInputKeepsChangingAfterOthersWereSelected()
        {
            TestUi.Run(ui =>
            {
                // Device2 (Poll) and Device4 (Cyclic) join slave 1, so three slaves run and
                // readers can be started for each.
                SelectRunningSlave(ui, ("Device2", "Poll"), ("Device4", "Cyclic"));
                // Slaves 2 and 4 must be active as well before their buttons are clicked, or their
                // selection could find them not ready.
                TestUi.Until(() => new[] { 2, 4 }.All(i => Convert.ToUInt32(ui.Get<Array>("IsSlaveActivate").GetValue(i)) == 0));
                // Each click starts a reader; those of slaves no longer selected go on reading.
                foreach (string slave in new[] { "1", "1", "2", "2", "4" })
                {
                    // The sequence clicks 1 twice, 2 twice and 4 last, so slave 4 ends up selected
                    // while earlier readers are still running.
                    ui.Get<Panel>("panelSlaveDevice").Controls.Find(slave, false).OfType<Button>().Single().PerformClick();
                    // The 300 ms pump gives each click time to start its reader before the next
                    // click.
                    TestUi.Pump(300);
                }
                // Slave 4's sine and ramp change with time; its input is shown about every 200 ms.
                var input = ui.Get<TextBox>("tbInputField");
                // The loop polls the text every 20 ms for 4 s. Each change restarts the clock, and
                // any gap of 1 s or more between changes fails.
                string shown = input.Text;
                DateTime changed = DateTime.UtcNow, end = changed.AddSeconds(4);
                while (DateTime.UtcNow < end)
                {
                    TestUi.Pump(20);
                    if (input.Text == shown) continue;
                    // The gap is checked only when a change is seen. A display that stopped
                    // updating is therefore caught by the final assert after the loop.
                    Assert.True(DateTime.UtcNow - changed < TimeSpan.FromSeconds(1), "no new input for " + (DateTime.UtcNow - changed));
                    shown = input.Text;
                    changed = DateTime.UtcNow;
                }
                // This catches a stall at the end of the 4 s, where no further change would
                // trigger the check inside the loop.
                Assert.True(DateTime.UtcNow - changed < TimeSpan.FromSeconds(1));
            });
        }

        [Fact]
        public void StoppedDeviceShowsItsStatusAndStartsAgain()
        {
            TestUi.Run(ui =>
            {
                SelectRunningSlave(ui);
                // As on .NET under a debugger: a control touched off its own thread throws.
                Control.CheckForIllegalCrossThreadCalls = true;
                // The flag is static and process-wide, so the finally block turns it off again
                // even when the test fails.
                try
                {
                    ui.Click("pbStopDevice");
                    // The status must show the API's message for code 1100, fetched from dnmApi,
                    // not a fixed string.
                    TestUi.Until(() => ui.Get<TextBox>("tbSlaveStatus").Text.Contains(ui.Form.dnmApi.DNMAPI_GetErrorMSG(1100)));
                    ui.Click("pbStartDevice");
                    // Starting again must bring the status back to "OK".
                    TestUi.Until(() => ui.Get<TextBox>("tbSlaveStatus").Text == "OK");
                }
                finally { Control.CheckForIllegalCrossThreadCalls = false; }
            });
        }

        [Fact]
        public void PausedConnectionHoldsOutputUntilResumed()
        {
            TestUi.Run(ui =>
            {
                SelectRunningSlave(ui);
                // The pause button starts hidden.
                Assert.False(ui.Get<Button>("pbPauseIO").Visible);
                // Sending this text is what makes pbPauseIO visible, as the asserts on either side
                // show.
                ui.Get<TextBox>("tbOutputField").Text = "UNLOCK_KEY_PLACEHOLDER";
                ui.Click("pbSend");
                Assert.True(ui.Get<Button>("pbPauseIO").Visible);
                ui.Click("pbPauseIO");
                // Either form of the success message is accepted.
                Assert.Contains(ui.Messages, m => m.Contains("Pause IO Connection Success") || m.Contains("Success"));
                ui.Get<TextBox>("tbOutputField").Text = "0x05;";
                ui.Click("pbSend");
                // After 600 ms the input is still eight zero bytes, so the 0x05 sent while paused
                // has not reached the slave.
                TestUi.Pump(600);
                Assert.StartsWith("0x00,0x00,0x00,0x00,0x00,0x00,0x00,0x00", ui.Get<TextBox>("tbInputField").Text);
                ui.Click("pbResumeIO");
                // After resuming, the held 0x05 arrives as the eighth input byte.
                TestUi.Until(() => ui.Get<TextBox>("tbInputField").Text.StartsWith("0x00,0x00,0x00,0x00,0x00,0x00,0x00,0x05"));
            });
        }

        [Fact]
        public void AttributeSetIsReadBack()
        {
            TestUi.Run(ui =>
            {
                SelectRunningSlave(ui);
                // Get fields accept decimal IDs: class 1, instance 1, attribute 7.
                ui.Get<TextBox>("tbGetAttrClassID").Text = "1";
                ui.Get<TextBox>("tbGetAttrInstanceID").Text = "1";
                ui.Get<TextBox>("tbGetAttrAttributeID").Text = "7";
                Format(ui, "gbGetAttrFormat", "ASCII");
                ui.Click("pbGetAttribute");
                // Trailing NUL characters are trimmed because the ASCII view may keep them after
                // the name.
                TestUi.Until(() => ui.Get<TextBox>("tbGetAttrData").Text.TrimEnd('\0') == "SIM-LOOPBACK-8");

                // Set fields take hex. Class 0x64 is 100, the class read back below, so this
                // checks that the written value is what comes back.
                ui.Get<TextBox>("tbSetAttrClassID").Text = "0x64";
                ui.Get<TextBox>("tbSetAttrInstanceID").Text = "0x01";
                ui.Get<TextBox>("tbSetAttrAttributeID").Text = "0x01";
                // Two bytes, 0x34 then 0x12, closed by the semicolon the output field also needs.
                ui.Get<TextBox>("tbSetAttrData").Text = "0x34,0x12;";
                ui.Click("pbSetAttribute");
                TestUi.Until(() => ui.Get<TextBox>("tbSetAttrResult").Text == "Success!");

                // The instance stays 1 from the earlier get; only the class and attribute change.
                ui.Get<TextBox>("tbGetAttrClassID").Text = "100";
                ui.Get<TextBox>("tbGetAttrAttributeID").Text = "1";
                Format(ui, "gbGetAttrFormat", "Byte");
                ui.Click("pbGetAttribute");
                // The Byte format shows each byte in brackets, in the order it was written.
                TestUi.Until(() => ui.Get<TextBox>("tbGetAttrData").Text.Trim() == "[0x34] [0x12]");

                // The product name cannot be written: the slave answers with an error.
                ui.Get<TextBox>("tbSetAttrClassID").Text = "0x01";
                // The instance (0x01) and the data (0x34,0x12) are left from the successful set.
                ui.Get<TextBox>("tbSetAttrAttributeID").Text = "0x07";
                ui.Click("pbSetAttribute");
                // The result is the handler's prefix followed by the API's message for code 1152.
                TestUi.Until(() => ui.Get<TextBox>("tbSetAttrResult").Text == "Error HandleSetAttribute: " + ui.Form.dnmApi.DNMAPI_GetErrorMSG(1152));
            });
        }

        [Fact]
        public void ExplicitMessageGetsTheSlavesReply()
        {
            TestUi.Run(ui =>
            {
                SelectRunningSlave(ui);
                // Service 0x0E to class 1, instance 1, with one data byte, shown as WORD values.
                ui.Get<TextBox>("tbSendEPCMSGServiceID").Text = "0x0E";
                ui.Get<TextBox>("tbSendEPCMSGClassID").Text = "0x01";
                ui.Get<TextBox>("tbSendEPCMSGInstanceID").Text = "0x01";
                ui.Get<TextBox>("tbSendEPCMSGData").Text = "0x03;";
                Format(ui, "gbSendEPCMSGFormat", "WORD");
                ui.Click("pbSendEPCMSG");
                TestUi.Until(() => ui.Get<TextBox>("tbSendEPCMSGResponse").Text.Contains("1"));
                // Having a "1" in the response is not enough; the text must not be an error
                // report.
                Assert.DoesNotContain("Error", ui.Get<TextBox>("tbSendEPCMSGResponse").Text);

                // A short reply after a long one shows only its own bytes.
                Format(ui, "gbSendEPCMSGFormat", "ASCII");
                // Data 0x07 asks for the same item that gave the slave's name in the attribute
                // test.
                ui.Get<TextBox>("tbSendEPCMSGData").Text = "0x07;";
                ui.Click("pbSendEPCMSG");
                TestUi.Until(() => ui.Get<TextBox>("tbSendEPCMSGResponse").Text.StartsWith("SIM-LOOPBACK-8"));
                ui.Get<TextBox>("tbSendEPCMSGData").Text = "0x01;";
                ui.Click("pbSendEPCMSG");
                // Data 0x01 returns two bytes, 0x34 and 0x12, shown in ASCII as '4' and U+0012.
                TestUi.Until(() => ui.Get<TextBox>("tbSendEPCMSGResponse").Text.StartsWith("4"));
                // The exact match proves that no tail of the 14-character name from the previous
                // reply is left behind the two new bytes.
                Assert.Equal("4\u0012", ui.Get<TextBox>("tbSendEPCMSGResponse").Text);

                // The data is still 0x01; only the service changes, and the slave refuses it.
                ui.Get<TextBox>("tbSendEPCMSGServiceID").Text = "0x4B";
                ui.Click("pbSendEPCMSG");
                TestUi.Until(() => ui.Get<TextBox>("tbSendEPCMSGResponse").Text == "Error HandleSendExplicit: " + ui.Form.dnmApi.DNMAPI_GetErrorMSG(1152));
                // After the failure a format shows nothing of the earlier reply.
                Format(ui, "gbSendEPCMSGFormat", "Byte");
                // Switching format re-renders the stored reply, which must be empty after the
                // error.
                Assert.Equal("", ui.Get<TextBox>("tbSendEPCMSGResponse").Text);
            });
        }
    }
}
