/*
 * Checks the main window's master controls: finding and activating the master, changing its ID and
 * baud rate, resetting, diagnosing a slave, the About box and the firmware updater. Each test runs
 * the form inside TestUi.Run and reads results from its text boxes, the collected messages, or the
 * driver API on ui.Form.dnmApi, whose status codes are compared exactly as returned.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GarroLor.Tests
{
    /// <summary>Jobs of the main window frame and the master toolbar (jobs A and B).</summary>
    public class MasterJobTests
    {
        [Fact]
        public void StartListsTheMasterAndQuitClosesIt()
        {
            TestUi.Run(ui =>
            {
                // A single master module is found, and it is listed as number 3.
                Assert.Equal("1", ui.Get<TextBox>("tbTotalModules").Text);
                Assert.Equal(new object[] { "3" }, ui.Get<ComboBox>("cbxModulesNo").Items.Cast<object>().ToArray());
                ui.Click("pbActivateMaster");
                TestUi.Until(() => ui.Get<TextBox>("tbMasterStatus").Text == "OK");
                // Disposing closes the form, after which the driver reports master 3 with status
                // 1000.
                ui.Dispose();
                Assert.True(ui.Form.IsDisposed);
                Assert.Equal(1000u, ui.Form.dnmApi.DNMAPI_GetMasterStatus(3));
            }, 1, false);
        }

        [Fact]
        public void ActivateWithoutAMasterIsRefused()
        {
            TestUi.Run(ui =>
            {
                // Emptying the module list with nothing selected imitates a search that found no
                // master.
                ui.Get<ComboBox>("cbxModulesNo").Items.Clear();
                ui.Get<ComboBox>("cbxModulesNo").SelectedIndex = -1;
                ui.Click("pbActivateMaster");
                Assert.Contains(ui.Messages, m => m.Contains("No master device finded"));
            }, 1, false);
        }

        [Fact]
        public void SearchModuleClosesTheMasterAndListsItOnce()
        {
            TestUi.Run(ui =>
            {
                ui.Click("searchModuleToolStripMenuItem");
                // After the search the status reads xxxx and the module box is enabled again, with
                // 64 entries in the slave ID box.
                TestUi.Until(() => ui.Get<TextBox>("tbMasterStatus").Text == "xxxx" && ui.Get<ComboBox>("cbxModulesNo").Enabled);
                Assert.Equal("1", ui.Get<TextBox>("tbTotalModules").Text);
                Assert.Equal(64, ui.Get<ComboBox>("cbxGroupEpcSlaveID").Items.Count);
                Assert.Equal(1000u, ui.Form.dnmApi.DNMAPI_GetMasterStatus(3));
                ui.Click("pbActivateMaster");
                TestUi.Until(() => ui.Get<TextBox>("tbMasterStatus").Text == "OK");
            });
        }

        [Fact]
        public void ChangedMasterIDAndBaudRateTakeEffectAfterReset()
        {
            TestUi.Run(ui =>
            {
                ui.Dialog<EditMasterIDBaudRate>(() => ui.Click("changeBaudRateToolStripMenuItem"), d =>
                {
                    TestUi.Field<ComboBox>(d, "cbxEditMasterID").Text = "10";
                    // Index 1 of the baud list is shown as 250 Kbps.
                    TestUi.Field<ComboBox>(d, "cbxEditBaudRate").SelectedIndex = 1;
                    TestUi.Field<Button>(d, "pbEditOK").PerformClick();
                });
                TestUi.Until(() => ui.Messages.Any(m => m.Contains("Change OK!")));
                Assert.Equal("10", ui.Get<TextBox>("tbMasterID").Text);
                Assert.Equal("250 Kbps", ui.Get<TextBox>("tbBaudRate").Text);
                Assert.Equal("OK", ui.Get<TextBox>("tbMasterStatus").Text);

                ui.Click("tsbResetFirmware");
                // After the reset the master runs at 250 Kbps on a 125 Kbps bus.
                TestUi.Until(() => ui.Get<TextBox>("tbMasterStatus").Text.Contains("baud"), 15000);
                Assert.Equal("10", ui.Get<TextBox>("tbMasterID").Text);
                Assert.Equal("250 Kbps", ui.Get<TextBox>("tbBaudRate").Text);
            });
        }

        [Fact]
        public void ChangingTheMasterIDToAConfiguredSlaveIsRefused()
        {
            TestUi.Run(ui =>
            {
                // Slave 5 is added directly through the API first, so ID 5 already belongs to a
                // configured slave.
                ui.Form.dnmApi.DNMAPI_AddDevice(ui.MasterNo, 5, 2500);
                ui.Dialog<EditMasterIDBaudRate>(() => ui.Click("changeMasterIDToolStripMenuItem"), d =>
                {
                    TestUi.Field<ComboBox>(d, "cbxEditMasterID").Text = "5";
                    TestUi.Field<Button>(d, "pbEditOK").PerformClick();
                });
                TestUi.Until(() => ui.Messages.Any(m => m.StartsWith("Error SetMasterMACID")));
                // Pumping a further 2500 ms shows that no success message follows the error.
                TestUi.Pump(2500);
                Assert.DoesNotContain(ui.Messages, m => m.Contains("Change OK!"));
            });
        }

        [Fact]
        public void AboutShowsTheDriverVersion()
        {
            TestUi.Run(ui =>
            {
                string version = null;
                ui.Dialog<AboutLANNOTRA>(() => ui.Click("toolStripButtonAbout"), d =>
                {
                    version = TestUi.Field<Label>(d, "lbDLLVersion").Text;
                    d.Close();
                });
                Assert.Equal("DLL Ver: 2.5", version);
            }, 2);
        }

        [Fact]
        public void DiagnoseListsTheDevicesConnectionsAndStatus()
        {
            TestUi.Run(ui =>
            {
                string result = null;
                ui.Dialog<DebugRemoteDevice>(() => ui.Click("tsbDebugDevice"), d =>
                {
                    TestUi.Field<ComboBox>(d, "cbxDebugMACID").Text = "2";
                    TestUi.Field<Button>(d, "pbDiagnose").PerformClick();
                    TestUi.Until(() => TestUi.Field<TextBox>(d, "tbDebugResult").Text.Contains("Slave Status"));
                    result = TestUi.Field<TextBox>(d, "tbDebugResult").Text;
                    d.Close();
                });
                Assert.Contains("Poll (Input: 4 Output: 2)", result);
                Assert.Contains("COS (Input: 4 Output: 2)", result);
                // The expected status text comes from the driver's own message for code 1058.
                Assert.Contains("Slave Status: " + ui.Form.dnmApi.DNMAPI_GetErrorMSG(1058), result);
            });
        }

        [Fact]
        public void DiagnoseNeedsAnActiveMaster()
        {
            TestUi.Run(ui =>
            {
                ui.Click("tsbDebugDevice");
                Assert.Contains(ui.Messages, m => m.Contains("Please activate master device first"));
            }, 1, false);
        }

        [Fact]
        public void UpdateFirmwareRunsTheUpdaterAndWaitsForIt()
        {
            TestUi.Run(ui =>
            {
                ui.Click("tsbUpdateNewFirmware");
                // The form is disabled while the updater runs; the collected messages are joined
                // into the failure text so an early failure explains itself.
                Assert.False(ui.Form.Enabled, string.Join("|", ui.Messages));
                TestUi.Pump(1500);
                Assert.False(ui.Form.Enabled);
                // pkill -f ends the updater process by matching its command line, after which the
                // form must become enabled again.
                Process.Start("pkill", "-f Update_I7565DNM.exe").WaitForExit();
                TestUi.Until(() => ui.Form.Enabled);
            }, 1, false);
        }
    }
}
