/*
 * Exercises the Graphic tab: opening device description XML files, receiving slave inputs, and
 * turning them into values, charts and a CSV log. Helpers give each test the same flow. Configure
 * searches the bus and drops sample slaves into the EEPROM list. Open switches to the third tab
 * and answers the file dialog. StartRx clicks start and waits until every value row holds a value.
 * StopRx waits until the start drop-down is enabled again. The sample files sit beside the test
 * assembly, and GraphicXmlTests supplies generated files for the error and edge cases.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace GarroLor.Tests
{
    /// <summary>The Graphic tab: device description files, receiving and plotting inputs (jobs E, L5).</summary>
    public class GraphicTests
    {
        /// <summary>
        /// Both samples are read from a samples folder under the base directory. Going by the
        /// attribute lists the tests expect, SIM-ANALOG describes device 4 and SIM-COUNTER
        /// describes device 2.
        /// </summary>
        private static readonly string Analog = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "samples", "SIM-ANALOG.xml");
        private static readonly string Counter = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "samples", "SIM-COUNTER.xml");

        /// <summary>Opens description files through the Open XML dialog, as picking them there does.</summary>
        private static void Open(TestUi ui, params string[] Files)
        {
            ui.Get<TabControl>("tabControl1").SelectedIndex = 2;
            // Each path is wrapped in double quotes and the paths are joined by a space, so
            // several files are answered at once and paths containing spaces stay whole.
            ui.FileDialogAnswer(string.Join(" ", Files.Select(f => "\"" + f + "\"")));
            ui.Click("tsbOpenXMLFile");
        }

        private static string[] Attributes(TestUi ui)
        {
            // Each row becomes "ID Name", for example "4 Sine", so the grid compares as a string
            // array.
            return ui.Get<DataGridView>("dgvAttribute").Rows.Cast<DataGridViewRow>()
                .Select(r => r.Cells["dgvAttributeID"].Value + " " + r.Cells["dgvAttributeName"].Value).ToArray();
        }

        private static DataGridViewRow Value(TestUi ui, string Name)
        {
            // Single throws if no value row, or more than one, carries that name.
            return ui.Get<DataGridView>("dgvValue").Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["dgvValueName"].Value == Name);
        }

        private static Chart[] Charts(TestUi ui)
        {
            return ui.Get<FlowLayoutPanel>("flowLayoutPanelRxGraph").Controls.OfType<Chart>().ToArray();
        }

        /// <summary>Configures the slaves of the samples in the EEPROM scan list, as dragging them there does.</summary>
        private static void Configure(TestUi ui, params string[] Devices)
        {
            DeviceConfigTests.Search(ui);
            // Device4 is always dropped before Device2, whatever order the caller passes.
            if (Devices.Contains("Device4")) DeviceConfigTests.Drop(ui, "Device4", "Cyclic");
            if (Devices.Contains("Device2")) DeviceConfigTests.Drop(ui, "Device2", "Poll");
        }

        private static void StartRx(TestUi ui)
        {
            ui.Click("tsbStartRx");
            // The wait ends only once a read has filled every value row, so tests can read values
            // right after it returns.
            TestUi.Until(() => ui.Get<DataGridView>("dgvValue").Rows.Cast<DataGridViewRow>().All(r => r.Cells["dgvValueValue"].Value != null));
        }

        private static void StopRx(TestUi ui)
        {
            ui.Click("tsbStopRx");
            // The start drop-down becoming enabled again is taken as the sign that receiving has
            // stopped.
            TestUi.Until(() => ui.Get<ToolStripDropDownButton>("tsdbStartRx").Enabled);
        }

        [Fact]
        public void OpenedFilesListTheirAttributesAndDuplicatesAreRefused()
        {
            TestUi.Run(ui =>
            {
                Open(ui, Analog, Counter);
                // Rows keep file order and, within each file, attribute order.
                Assert.Equal(new[] { "4 Sine", "4 Ramp", "2 Count", "2 Count swapped", "2 Seconds", "2 Odd" }, Attributes(ui));
                Assert.True(ui.Get<ToolStripDropDownButton>("tsdbStartRx").Enabled);

                string sameID = GraphicXmlTests.Write(GraphicXmlTests.Device());
                // Device() defaults to ID 4, the same ID as the analog sample, so the second file
                // is refused and only the analog attributes stay listed.
                Open(ui, Analog, sameID);
                Assert.Contains("Duplicate Device ID: Device ID 4 has exist\nFile: " + sameID, ui.Messages);
                Assert.Equal(new[] { "4 Sine", "4 Ramp" }, Attributes(ui));

                string twice = "<Attribute><Name>Sine</Name><DataConvertToType>Float</DataConvertToType><Start>0</Start></Attribute>";
                // An attribute name repeated within one file rejects the whole file, leaving the
                // grid empty and the start drop-down disabled.
                Open(ui, GraphicXmlTests.Write(GraphicXmlTests.Device(Attributes: twice + twice)));
                Assert.Contains(ui.Messages, m => m.StartsWith("Duplicate Attribute Name: Exist duplicate Attribute Name：Sine"));
                Assert.Empty(Attributes(ui));
                Assert.False(ui.Get<ToolStripDropDownButton>("tsdbStartRx").Enabled);

                // Changing only the namespace URI is enough to fail the root element check.
                Open(ui, GraphicXmlTests.Write(GraphicXmlTests.Device().Replace("XMLSchema1.0.xsd", "Other.xsd")));
                Assert.Contains("ERROR: The root element of the XML document is not correctly named with a namespace.", ui.Messages);

                // A file saved as UTF-8 without a byte order mark, as most editors do, opens too.
                string plain = Path.GetTempFileName() + ".xml";
                // File.WriteAllText without an encoding writes UTF-8 with no byte order mark,
                // unlike GraphicXmlTests.Write, which writes one.
                File.WriteAllText(plain, GraphicXmlTests.Device());
                Open(ui, plain);
                Assert.Equal(new[] { "4 Sine" }, Attributes(ui));
            }, 1, false);
        }

        [Fact]
        public void ReceivedInputIsConvertedByEachAttributesRules()
        {
            TestUi.Run(ui =>
            {
                Configure(ui, "Device4", "Device2");
                Open(ui, Analog, Counter);
                StartRx(ui);
                // Raw data cells hold hex bytes separated by spaces. bytes parses them back, and
                // value parses the shown value in the current culture, so each conversion rule can
                // be recomputed from the raw bytes.
                Func<string, byte[]> bytes = name => ((string)Value(ui, name).Cells["dgvValueRawData"].Value).Split(' ').Select(b => Convert.ToByte(b, 16)).ToArray();
                Func<string, double> value = name => double.Parse((string)Value(ui, name).Cells["dgvValueValue"].Value, CultureInfo.CurrentCulture);
                Assert.Equal(BitConverter.ToSingle(bytes("Sine"), 0), value("Sine"), 3);
                // Ramp applies gain 0.5 and offset -10 to the float: a raw 40.0 shows as 10.
                Assert.Equal(0.5 * BitConverter.ToSingle(bytes("Ramp"), 0) - 10, value("Ramp"), 3);
                Assert.Equal(BitConverter.ToUInt16(bytes("Count"), 0), value("Count"));
                // Count swapped is read big-endian, so bytes 01 02 give 1 << 8 | 2 = 258, while
                // Count reads its bytes little-endian.
                Assert.Equal(bytes("Count swapped")[0] << 8 | bytes("Count swapped")[1], value("Count swapped"));
                // Seconds is a signed 16-bit value scaled by 0.1: raw FF FF is -1 and shows as
                // -0.1.
                Assert.Equal(0.1 * BitConverter.ToInt16(bytes("Seconds"), 0), value("Seconds"), 3);
                // Odd is true exactly when bit 0 of its first byte is set.
                Assert.Equal((bytes("Odd")[0] & 1) == 1, bool.Parse((string)Value(ui, "Odd").Cells["dgvValueValue"].Value));
                // There is one chart per attribute, named "ID" plus the device ID, a space and the
                // attribute name, in grid order.
                Assert.Equal(new[] { "ID4 Sine", "ID4 Ramp", "ID2 Count", "ID2 Count swapped", "ID2 Seconds", "ID2 Odd" }, Charts(ui).Select(c => c.Name));
                // Waiting for more than two points on every chart shows that reads keep arriving
                // after the first one.
                TestUi.Until(() => Charts(ui).All(c => c.Series[0].Points.Count > 2));
                var raw = ui.Get<DataGridView>("dgvRawData").Rows.Cast<DataGridViewRow>().Last();
                // The last raw row may come from either device, since both are read.
                Assert.Contains((string)raw.Cells["dgvRawDataID"].Value, new[] { "2", "4" });

                StopRx(ui);
                string count = ui.Get<TextBox>("tbRxReceiveDataCount").Text;
                TestUi.Pump(300);
                // The received count is unchanged 300 ms after stopping, so no reads continue, and
                // Open XML is usable again.
                Assert.Equal(count, ui.Get<TextBox>("tbRxReceiveDataCount").Text);
                Assert.True(ui.Get<ToolStripButton>("tsbOpenXMLFile").Enabled);
            });
        }

        [Fact]
        public void ABitStartIsReadAsByteAndBitWhereTheDecimalSeparatorIsAComma()
        {
            TestUi.Run(ui =>
            {
                CultureInfo culture = CultureInfo.CurrentCulture;
                // Both the current culture and the default for new threads become de-DE, so work
                // done off the test thread also sees a comma as the decimal separator.
                CultureInfo.CurrentCulture = CultureInfo.DefaultThreadCurrentCulture = new CultureInfo("de-DE");
                try
                {
                    DeviceConfigTests.Search(ui);
                    DeviceConfigTests.Drop(ui, "Device1", "Poll");
                    // Start 0.1 names byte 0, bit 1; the dot must be read as that divider even
                    // though the culture uses a comma for decimals.
                    string bit = "<Attribute><Name>Bit1</Name><DataConvertToType>Bool</DataConvertToType><Start>0.1</Start></Attribute>";
                    // Arguments are ID 1, IOType 1 and 8 input bytes, matching the eight input
                    // bytes shown for slave 1's Poll connection.
                    Open(ui, GraphicXmlTests.Write(GraphicXmlTests.Device("1", "1", "8", bit)));
                    StartRx(ui);
                    // Slave 1 echoes its outputs: bit 1 of byte 0 is set, and no other bit.
                    ui.Form.dnmApi.DNMAPI_WriteOutputData(ui.MasterNo, 1, 1, 8, new byte[] { 2, 0, 0, 0, 0, 0, 0, 0 });
                    // The raw data row of a read comes after its value rows.
                    TestUi.Until(() => (string)ui.Get<DataGridView>("dgvRawData").Rows.Cast<DataGridViewRow>().Last().Cells["dgvRawDataData"].Value == "02 00 00 00 00 00 00 00");
                    // The byte value 2 is binary 10, so bit 1 is set and Bit1 reads True.
                    Assert.Equal("True", Value(ui, "Bit1").Cells["dgvValueValue"].Value);
                    StopRx(ui);
                }
                finally
                {
                    CultureInfo.CurrentCulture = culture;
                    // Setting the default back to null returns new threads to the system culture;
                    // the finally block restores both settings even when an assertion fails.
                    CultureInfo.DefaultThreadCurrentCulture = null;
                }
            });
        }

        [Fact]
        public void DeviceThatFailsIsMarkedUntilItReadsAgain()
        {
            TestUi.Run(ui =>
            {
                // Only Device4 is configured, so starting device 2 fails when receiving starts.
                Configure(ui, "Device4");
                // The rows of the device that fails come first.
                Open(ui, Counter, Analog);
                var grid = ui.Get<DataGridView>("dgvAttribute");
                StartRx(ui);
                Assert.Contains(ui.Messages, m => m.StartsWith("Error StartDevice: : Device 2 :"));
                Func<int, bool> red = row => grid.Rows[row].DefaultCellStyle.BackColor == Color.Red;
                // Device 2's four rows turn red and are unticked, while device 4's two rows keep
                // their colour and stay ticked.
                Assert.Equal(new[] { true, true, true, true, false, false }, Enumerable.Range(0, 6).Select(red));
                Assert.Equal(new object[] { false, false, false, false, true, true }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["dgvAttributeCheckBox"].Value));
                // No charts are made for the device that failed.
                Assert.Equal(new[] { "ID4 Sine", "ID4 Ramp" }, Charts(ui).Select(c => c.Name));
                // Each chart is drawn in the colour of its own attribute's row.
                Assert.Equal(new[] { 4, 5 }.Select(row => grid.Rows[row].Cells["dgvAttributeColor"].Style.BackColor.ToArgb()), Charts(ui).Select(c => c.Series[0].Color.ToArgb()));

                // The slave drops off the bus for a moment, and comes back.
                ui.Form.dnmApi.DNMAPI_StopDevice(ui.MasterNo, 4);
                // Stopping device 4 through the API turns its rows red while receiving goes on,
                // and the status cell names the failing call.
                TestUi.Until(() => red(4) && red(5));
                Assert.StartsWith("Error Device 4 GetSlaveStatus :", (string)grid.Rows[4].Cells["dgvAttributeStatus"].Value);
                ui.Form.dnmApi.DNMAPI_StartDevice(ui.MasterNo, 4);
                TestUi.Until(() => !red(4) && !red(5));
                Assert.Equal("OK", grid.Rows[4].Cells["dgvAttributeStatus"].Value);
                // Device 2's first row stays red throughout, because that device never read.
                Assert.True(red(0));
                StopRx(ui);
            });
        }

        [Fact]
        public void StartRxAndSaveLogWritesEachPlottedValue()
        {
            TestUi.Run(ui =>
            {
                Configure(ui, "Device4");
                Open(ui, Analog);
                // Cancelling the file dialog starts nothing.
                ui.OnDialog = dialog => TestUi.All(dialog).OfType<Button>().First(b => b.Text.Replace("&", "") == "Cancel").PerformClick();
                ui.Click("tsbStartRxAndSaveLog");
                Assert.False(ui.Get<ToolStripButton>("tsbStopRx").Enabled);

                string path = Path.GetTempFileName() + ".csv";
                ui.FileDialogAnswer(path);
                ui.Click("tsbStartRxAndSaveLog");
                // The last-update box is filled once a line has been logged.
                TestUi.Until(() => ui.Get<TextBox>("tbLogLastUpdateTime").Text != "");
                StopRx(ui);
                string[] lines = File.ReadAllLines(path);
                // The header fixes the column order: time, ID, attribute name, value and raw data.
                Assert.Equal("Time(Hour:Minutes:Seconds:MilliSeconds),ID,Attribute Name,Value(float),Raw Data", lines[0]);
                string[] row = lines[1].Split(',');
                Assert.Matches(@"^\d\d:\d\d:\d\d:\d\d\d$", row[0]);
                Assert.Equal("4", row[1]);
                Assert.Equal("Sine", row[2]);
                // Raw data is eight upper-case hex bytes separated by spaces, and the value must
                // equal the little-endian float of the first four.
                Assert.Matches("^([0-9A-F]{2} ){7}[0-9A-F]{2}$", row[4]);
                byte[] raw = row[4].Split(' ').Select(b => Convert.ToByte(b, 16)).ToArray();
                Assert.Equal(BitConverter.ToSingle(raw, 0), double.Parse(row[3], CultureInfo.CurrentCulture), 3);
                Assert.Contains(lines, l => l.Split(',')[2] == "Ramp");
            });
        }

        [Fact]
        public void ChartOptionsChangeTheCharts()
        {
            TestUi.Run(ui =>
            {
                Configure(ui, "Device4");
                Open(ui, Analog);
                StartRx(ui);
                Chart sine = Charts(ui)[0], ramp = Charts(ui)[1];

                // Each chart type item switches the series of every chart together.
                ui.Click("ChartArea");
                Assert.All(Charts(ui), c => Assert.Equal(SeriesChartType.Area, c.Series[0].ChartType));
                ui.Click("ChartPoint");
                Assert.All(Charts(ui), c => Assert.Equal(SeriesChartType.Point, c.Series[0].ChartType));
                ui.Click("ChartLine");
                Assert.All(Charts(ui), c => Assert.Equal(SeriesChartType.Line, c.Series[0].ChartType));

                int panel = ui.Get<FlowLayoutPanel>("flowLayoutPanelRxGraph").Width;
                ui.Click("tsbChartShowWithSingle");
                // Single layout makes each chart the panel width minus 10, and double layout half
                // the panel width minus 15; a panel 800 wide gives 790 and 385.
                Assert.All(Charts(ui), c => Assert.Equal(panel - 10, c.Width));
                ui.Click("tsbChartShowWithDouble");
                Assert.All(Charts(ui), c => Assert.Equal(panel / 2 - 15, c.Width));

                // Unticking an attribute hides its chart; ticking it shows it again.
                var grid = ui.Get<DataGridView>("dgvAttribute");
                int check = grid.Columns["dgvAttributeCheckBox"].Index;
                // Setting the cell value and then invoking the content-click handler together
                // stand in for a user ticking or unticking the box.
                grid.Rows[1].Cells[check].Value = false;
                ui.Call("dgvAttribute_CellContentClick", grid, new DataGridViewCellEventArgs(check, 1));
                Assert.False(ramp.Visible);
                Assert.True(sine.Visible);
                grid.Rows[1].Cells[check].Value = true;
                ui.Call("dgvAttribute_CellContentClick", grid, new DataGridViewCellEventArgs(check, 1));
                Assert.True(ramp.Visible);

                // The colour button opens the colour dialog; the chosen colour goes to that chart.
                int colour = grid.Columns["dgvAttributeColor"].Index;
                ui.OnDialog = dialog =>
                {
                    // As picking the colour in the dialog does.
                    TestUi.Invoke(TestUi.Field<object>(dialog, "owner"), "UpdateControls", Color.FromArgb(255, 1, 2, 3));
                    TestUi.All(dialog).OfType<Button>().First(b => b.Text.Replace("&", "") == "OK").PerformClick();
                };
                // The click on the colour column of row 0 belongs to Sine, so only Sine's series
                // takes the new colour.
                ui.Call("dgvAttribute_CellClick", grid, new DataGridViewCellEventArgs(colour, 0));
                Assert.Equal(Color.FromArgb(255, 1, 2, 3).ToArgb(), sine.Series[0].Color.ToArgb());
                Assert.NotEqual(Color.FromArgb(255, 1, 2, 3).ToArgb(), ramp.Series[0].Color.ToArgb());

                // A highlighted value row stays when the others are filtered out.
                var values = ui.Get<DataGridView>("dgvValue");
                // Row 1 is highlighted. With the filter on only that row stays visible, and with
                // the filter off every row shows again.
                ui.Call("dgvValue_CellContentClick", values, new DataGridViewCellEventArgs(values.Columns["dgvValueHighLight"].Index, 1));
                ui.Get<CheckBox>("checkBoxShowHighLight").Checked = true;
                Assert.Equal(new[] { false, true }, values.Rows.Cast<DataGridViewRow>().Select(r => r.Visible));
                ui.Get<CheckBox>("checkBoxShowHighLight").Checked = false;
                Assert.All(values.Rows.Cast<DataGridViewRow>(), r => Assert.True(r.Visible));

                // A click on a plotted point tells its time and value.
                ui.Click("tsbChartShowWithSingle");
                StopRx(ui);
                // Receiving is stopped and the UI pumped first, so the newest point no longer
                // moves while the mouse looks for it.
                TestUi.Pump(200);
                DataPoint last = sine.Series[0].Points.Last();
                // The newest point is drawn at the right edge of the plot; the mouse finds it there.
                int x = sine.Width * 95 / 100;
                // Scans down the column at x for the first pixel whose hit test lands on the
                // newest point; First throws if no pixel does.
                int y = Enumerable.Range(0, sine.Height).First(at => sine.HitTest(x, at).PointIndex == sine.Series[0].Points.Count - 1);
                // Moving over a point sets its label to its value and time, and clicking it shows
                // a message with both.
                ui.Call("Chart_MouseMove", sine, new MouseEventArgs(MouseButtons.None, 0, x, y, 0));
                Assert.Equal("Value: " + last.YValues[0] + ", \nTime: " + last.AxisLabel, last.Label);
                ui.Call("Chart_MouseClick", sine, new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
                TestUi.Pump(200);
                Assert.Contains("Data point Message: Time: " + last.AxisLabel + ", Value: " + last.YValues[0], ui.Messages);
            });
        }
    }
}
