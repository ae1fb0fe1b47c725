/*
 * Drives the main form through its controls and handlers to check bus search, the EEPROM scan
 * list, export and import, and starting devices. Search, Drop and Eeprom are shared helpers.
 * Search waits until all four slaves and their six connections are listed. Drop imitates a drag
 * from the searched tree to the EEPROM tree by recording CurrentTreeView and then calling the drop
 * handler. Eeprom flattens the EEPROM tree into lines so that whole trees compare as arrays. Every
 * test that drops must call Search first, because Drop looks its nodes up in the searched tree.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GarroLor.Tests
{
    /// <summary>Searching the bus and editing the EEPROM scan list (jobs B3, B5-B10, C1-C5).</summary>
    public class DeviceConfigTests
    {
        internal static void Search(TestUi ui)
        {
            ui.Click("tsbSearchAllDevices");
            // The count is shown before the devices' connections are hung on the tree, one at a
            // time: the four slaves have six connections.
            TestUi.Until(() => ui.Get<TextBox>("tbSearchedDevices").Text == "Searched Devices:4"
                && ui.Get<TreeView>("tvSearchedDevices").Nodes.Cast<TreeNode>().Sum(n => n.Nodes.Count) == 6);
        }

        /// <summary>Drops a searched connection on the EEPROM tree, as dragging it there does.</summary>
        internal static void Drop(TestUi ui, string Device, string Connection)
        {
            // The device node is matched by its text up to the opening parenthesis, so Device1
            // never matches Device10(EPR=...). First throws if Search has not run or the device is
            // absent.
            TreeNode root = ui.Get<TreeView>("tvSearchedDevices").Nodes.Cast<TreeNode>().First(n => n.Text.StartsWith(Device + "("));
            // Connection only has to be a prefix of the child text, such as Poll of "Poll (Input:
            // 8 Output: 8)", so callers need not know the sizes.
            TreeNode child = root.Nodes.Cast<TreeNode>().First(n => n.Text.StartsWith(Connection));
            var tree = ui.Get<TreeView>("tvDevicesInEEPROM");
            // What ItemDrag records before DoDragDrop hands the node to the drop handler.
            TestUi.Set(ui.Form, "CurrentTreeView", "tvSearchedDevices");
            // The connection node travels in a DataObject with Move both allowed and requested,
            // the same shape a real drag hands to the handler.
            ui.Call("tvDevicesInEeprom_DragDrop", tree, new DragEventArgs(new DataObject(child), 0, 0, 0, DragDropEffects.Move, DragDropEffects.Move));
        }

        /// <summary>Slave 1, the echoing one, configured and started, as the first tab does it.</summary>
        internal static void StartEchoingSlave(TestUi ui)
        {
            Search(ui);
            // Slave 1's Poll connection is put in the scan list so that Start All has a configured
            // device to start.
            Drop(ui, "Device1", "Poll");
            ui.Click("tsbStartAllDevices");
        }

        internal static string[] Eeprom(TestUi ui)
        {
            // Each root yields its own text and then its children prefixed by two spaces, for
            // example "Device2(EPR=2500)" followed by "  COS (Input: 4 Output: 2)".
            return ui.Get<TreeView>("tvDevicesInEEPROM").Nodes.Cast<TreeNode>()
                .SelectMany(n => new[] { n.Text }.Concat(n.Nodes.Cast<TreeNode>().Select(c => "  " + c.Text))).ToArray();
        }

        /// <summary>
        /// Runs once for each value of Type, which is passed on to TestUi.Run.
        /// </summary>
        [Theory]
        [InlineData(1)]
        [InlineData(2)]
        public void SearchedConnectionDraggedToEepromIsAdded(ushort Type)
        {
            TestUi.Run(ui =>
            {
                Search(ui);
                // Nodes[1] is the second slave listed after the search, the one offering both Poll
                // and COS.
                var device2 = ui.Get<TreeView>("tvSearchedDevices").Nodes[1];
                Assert.Equal(new[] { "Poll (Input: 4 Output: 2)", "COS (Input: 4 Output: 2)" }, device2.Nodes.Cast<TreeNode>().Select(n => n.Text));
                Drop(ui, "Device2", "COS");
                Assert.Equal(new[] { "Device2(EPR=2500)", "  COS (Input: 4 Output: 2)" }, Eeprom(ui));
                Assert.Equal("1 Devices in EEPROM", ui.Get<TextBox>("tbDevicesInEEPROM").Text);
                // A second connection for the same device is refused by the master.
                Drop(ui, "Device2", "Poll");
                // The refusal shows up only as a message: the tree keeps its single COS child, so
                // the failed drop leaves no half-added node.
                Assert.Contains(ui.Messages, m => m.StartsWith("Error AddIOConnection"));
                Assert.Equal(new[] { "Device2(EPR=2500)", "  COS (Input: 4 Output: 2)" }, Eeprom(ui));
            }, Type);
        }

        [Fact]
        public void EditedEprIsUsedForTheDroppedConnection()
        {
            TestUi.Run(ui =>
            {
                Search(ui);
                var tree = ui.Get<TreeView>("tvSearchedDevices");
                // The EPR editor acts on the selected node of the searched tree, so Device1 is
                // selected before the menu handler is called.
                tree.SelectedNode = tree.Nodes[0];
                Action<EditEPR, string> save = (d, value) =>
                {
                    TestUi.Field<TextBox>(d, "tbEPRValue").Text = value;
                    TestUi.Field<Button>(d, "pbSaveEPR").PerformClick();
                };
                // A value above 65535 is refused and the dialog stays open for a good one.
                ui.Dialog<EditEPR>(() => ui.Call("EditEprValueMenuItem_Click", null, EventArgs.Empty), d =>
                {
                    save(d, "70000");
                    // Waiting for the range message proves that 70000 was refused before 900 is
                    // saved in the same dialog.
                    TestUi.Until(() => ui.Messages.Any(m => m.Contains("1 to 65535")));
                    save(d, "900");
                });
                // The new EPR shows in the searched tree, and the drop carries it into the EEPROM
                // node.
                Assert.Equal("Device1(EPR=900)", tree.Nodes[0].Text);
                Drop(ui, "Device1", "Poll");
                Assert.Equal(new[] { "Device1(EPR=900)", "  Poll (Input: 8 Output: 8)" }, Eeprom(ui));
            });
        }

        [Fact]
        public void DeviceDraggedToTheBinIsRemoved()
        {
            TestUi.Run(ui =>
            {
                Search(ui);
                Drop(ui, "Device1", "Poll");
                Drop(ui, "Device3", "Bit-Strobe");
                var tree = ui.Get<TreeView>("tvDevicesInEEPROM");
                TreeNode node = tree.Nodes[0].Nodes[0];
                // The remove handler is told the drag came from the EEPROM tree, as ItemDrag would
                // record.
                TestUi.Set(ui.Form, "CurrentTreeView", "tvDevicesInEEPROM");
                // Dropping Device1's Poll child on the bin removes the whole Device1 entry, so
                // only Device3 and its child remain.
                ui.Call("lbRemoveDevice_DragDrop", ui.Get<Label>("lbRemoveDevice"), new DragEventArgs(new DataObject(node), 0, 0, 0, DragDropEffects.Move, DragDropEffects.Move));
                Assert.Equal(new[] { "Device3(EPR=2500)", "  Bit-Strobe (Input: 2 Output: 0)" }, Eeprom(ui));
            });
        }

        [Fact]
        public void AddNewDeviceAddsItToEeprom()
        {
            TestUi.Run(ui =>
            {
                ui.Dialog<AddNewDevice>(() => ui.Click("tsbAddNewDevice"), d =>
                {
                    TestUi.Field<ComboBox>(d, "cbxNewDeviceMACID").Text = "10";
                    TestUi.Field<ComboBox>(d, "cbxNewDeviceIOType").Text = "Bit-Strobe";
                    TestUi.Field<ComboBox>(d, "cbxNewDeviceInputLength").Text = "2";
                    TestUi.Field<TextBox>(d, "tbEPRValue").Text = "1200";
                    // Bit-Strobe carries no output, so the output length is disabled and the added
                    // node shows Output: 0.
                    Assert.False(TestUi.Field<ComboBox>(d, "cbxNewDeviceOutputLength").Enabled);
                    TestUi.Invoke(TestUi.Field<Button>(d, "pbAddNewDevice"), "OnClick", EventArgs.Empty);
                });
                Assert.Equal(new[] { "Device10(EPR=1200)", "  Bit-Strobe (Input: 2 Output: 0)" }, Eeprom(ui));
                // Cancel adds nothing.
                ui.Dialog<AddNewDevice>(() => ui.Click("tsbAddNewDevice"), d => TestUi.Invoke(TestUi.Field<Button>(d, "pbCancelAddDevice"), "OnClick", EventArgs.Empty));
                // Two lines remain, the Device10 root and its Bit-Strobe child, so the cancelled
                // dialog added nothing.
                Assert.Equal(2, Eeprom(ui).Length);
            });
        }

        [Theory]
        [InlineData(1)]
        [InlineData(2)]
        public void ExportedEepromImportsBack(ushort Type)
        {
            TestUi.Run(ui =>
            {
                Search(ui);
                Drop(ui, "Device2", "COS");
                Drop(ui, "Device4", "Cyclic");
                string[] before = Eeprom(ui);
                // A fresh GUID name keeps runs apart. The dialog answer is queued before the click
                // that opens the dialog.
                string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".EEP");
                ui.FileDialogAnswer(file);
                ui.Click("tsbExportFromEeprom");
                TestUi.Until(() => File.Exists(file));
                // Each device is a section named by its MAC ID, holding its connection flag and
                // its input and output lengths. Carriage returns are stripped so the comparison
                // holds for either line ending.
                Assert.Equal("[2]\nCOS=1\nInput=4\nOutput=2\n[4]\nCyclic=1\nInput=8\nOutput=4\n", File.ReadAllText(file).Replace("\r", ""));

                // The first Clear All is answered No and must leave the list unchanged; the second
                // one clears it.
                ui.Answers.Enqueue("No");
                ui.Click("tsbClearAllConfig");
                Assert.Equal(before, Eeprom(ui));
                ui.Click("tsbClearAllConfig");
                Assert.Equal("No Device in EEPROM", ui.Get<TextBox>("tbDevicesInEEPROM").Text);

                ui.FileDialogAnswer(file);
                ui.Click("tsbImportToEeprom");
                // Import fills the tree while the test waits, so the wait covers all four lines,
                // two roots and two children, before comparing.
                TestUi.Until(() => Eeprom(ui).Length == 4);
                Assert.Equal(before, Eeprom(ui));

                // A device with only its explicit connection has no IO child; the next keeps its own.
                ui.Click("tsbClearAllConfig");
                File.WriteAllText(file, "[1]\nExplicit=1\nInput=0\nOutput=0\n[2]\nCOS=1\nInput=4\nOutput=2\n");
                ui.FileDialogAnswer(file);
                ui.Click("tsbImportToEeprom");
                // Three lines are expected: Device1 with no child, then Device2 and its COS child.
                TestUi.Until(() => Eeprom(ui).Length == 3);
                Assert.Equal(new[] { "Device1(EPR=2500)", "Device2(EPR=2500)", "  COS (Input: 4 Output: 2)" }, Eeprom(ui));
            }, Type);
        }

        [Fact]
        public void StartAllStartsTheConfiguredDevicesAndStopAllStopsThem()
        {
            TestUi.Run(ui =>
            {
                Search(ui);
                Drop(ui, "Device1", "Poll");
                Drop(ui, "Device3", "Bit-Strobe");
                // The second tab is shown and its handlers get 700 ms to run before Start All is
                // clicked.
                ui.Get<TabControl>("tabControl1").SelectedIndex = 1;
                TestUi.Pump(700);
                ui.Click("tsbStartAllDevices");
                // Statuses are read straight from the driver API. After Start All, slaves 1 and 3
                // read 0; after Stop All, slave 1 reads 1100.
                Assert.Equal(0u, ui.Form.dnmApi.DNMAPI_GetSlaveStatus(ui.MasterNo, 1));
                Assert.Equal(0u, ui.Form.dnmApi.DNMAPI_GetSlaveStatus(ui.MasterNo, 3));
                ui.Click("tsbStopAllDevices");
                Assert.Equal(1100u, ui.Form.dnmApi.DNMAPI_GetSlaveStatus(ui.MasterNo, 1));
                Assert.DoesNotContain(ui.Messages, m => m.StartsWith("Error"));
            });
        }
    }
}
