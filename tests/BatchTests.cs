/*
 * Drives the batch tab of the main form through TestUi. The Add, Rows and Select helpers fill the
 * editor, read the grid as text and move the current cell. Each test uses them to build a list of
 * explicit messages, then checks editing, a CSV round trip, a run against an echoing slave, and
 * stopping a run. Every test first sets tabControl1 to index 3, the batch tab. Grid rows have
 * eight cells: slave, service, class, instance, data, delay, description and result.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GarroLor.Tests
{
    /// <summary>The Batch Access Object tab: a list of explicit messages run in one go (jobs F, A10).</summary>
    public class BatchTests
    {
        /// <summary>Fills the editor and presses Add, as the user does for each row.</summary>
        private static void Add(TestUi ui, int Slave, string Service, string Class, string Instance, string Data, string Delay = "", string Description = "")
        {
            // Every field is set, even an empty delay or description, so values from an earlier
            // row or a selected row never carry into the new one.
            ui.Get<ComboBox>("cbxGroupEpcSlaveID").SelectedIndex = Slave;
            ui.Get<TextBox>("tbGroupEpcServiceID").Text = Service;
            ui.Get<TextBox>("tbGroupEpcClassID").Text = Class;
            ui.Get<TextBox>("tbGroupEpcInstanceID").Text = Instance;
            ui.Get<TextBox>("tbGroupEpcDataByte").Text = Data;
            ui.Get<TextBox>("tbGroupDelay").Text = Delay;
            ui.Get<TextBox>("tbGroupEpcDescription").Text = Description;
            ui.Click("pbGroupAdd");
        }

        private static string[][] Rows(TestUi ui)
        {
            // Each row comes back as its eight cell texts, so assertions can compare whole rows or
            // pick index 6 for the description and 7 for the result.
            return TestUi.Cells(ui.Get<DataGridView>("dgvGroupEpc"));
        }

        private static void Select(TestUi ui, int Row)
        {
            var grid = ui.Get<DataGridView>("dgvGroupEpc");
            // As a click on the row does.
            grid.CurrentCell = grid.Rows[Row].Cells[1];
        }

        [Fact]
        public void RowsAreAddedLoadedModifiedMovedAndDeleted()
        {
            TestUi.Run(ui =>
            {
                ui.Get<TabControl>("tabControl1").SelectedIndex = 3;
                // A hex service with a decimal class is refused with a format error. The later row
                // that is all decimal is accepted, so the test expects each row to keep one number
                // format.
                Add(ui, 1, "0x0E", "1", "0x01", "0x07;");
                Assert.Contains("Format error: Please enter valid decimal number or a Hex Number. Ex: \"0x01\" or \"1\"", ui.Messages);
                // A delay that is not a number is refused and the row is not added; row 0 below is
                // the next row added.
                Add(ui, 1, "0x0E", "0x01", "0x01", "0x07;", "x");
                Assert.Contains("Delayms error: Please enter valid Delayms", ui.Messages);
                Add(ui, 1, "0x0E", "0x01", "0x01", "0x07;", "", "name");
                Add(ui, 4, "14", "1", "1", "0x06;", "100", "serial");
                // An empty delay is stored as 0, and the result cell starts empty.
                Assert.Equal(new[] { "1", "0x0E", "0x01", "0x01", "0x07;", "0", "name", "" }, Rows(ui)[0]);
                Assert.Equal(new[] { "4", "14", "1", "1", "0x06;", "100", "serial", "" }, Rows(ui)[1]);

                // Selecting a row copies its cells back into the editor, which Modify then writes
                // over.
                Select(ui, 0);
                Assert.Equal("1", ui.Get<ComboBox>("cbxGroupEpcSlaveID").Text);
                Assert.Equal("0x07;", ui.Get<TextBox>("tbGroupEpcDataByte").Text);
                Select(ui, 1);
                Assert.Equal("serial", ui.Get<TextBox>("tbGroupEpcDescription").Text);
                ui.Get<TextBox>("tbGroupEpcDescription").Text = "serial number";
                ui.Get<TextBox>("tbGroupDelay").Text = "";
                ui.Click("pbGroupEpcModify");
                // Clearing the delay before Modify stores 0, as Add does.
                Assert.Equal(new[] { "4", "14", "1", "1", "0x06;", "0", "serial number", "" }, Rows(ui)[1]);

                // The moved row keeps the selection, as the SelectedCells check shows.
                ui.Click("pbGroupMoveRowUp");
                Assert.Equal("serial number", Rows(ui)[0][6]);
                Assert.Equal("serial number", ui.Get<DataGridView>("dgvGroupEpc").SelectedCells[0].OwningRow.Cells[6].Value);
                // Modify writes into the selected row, where the moved row now stands.
                ui.Get<TextBox>("tbGroupEpcDescription").Text = "serial no";
                ui.Click("pbGroupEpcModify");
                Assert.Equal(new[] { "serial no", "name" }, Rows(ui).Select(r => r[6]));
                ui.Click("pbGroupMoveRowDown");
                Assert.Equal(new[] { "name", "serial no" }, Rows(ui).Select(r => r[6]));

                ui.Get<DataGridView>("dgvGroupEpc").ClearSelection();
                // With no row selected, Delete only warns and both rows stay.
                ui.Click("pbGroupDelete");
                Assert.Contains("Warning: Please select a row to delete.", ui.Messages);
                Select(ui, 0);
                ui.Click("pbGroupDelete");
                Assert.Equal("serial no", Assert.Single(Rows(ui))[6]);
                // The list behind the grid shrinks with it, so the two stay the same length.
                Assert.Single(ui.Get<System.Collections.IList>("GroupEpcMsgResultDataList"));
            }, 1, false);
        }

        [Fact]
        public void ExportedListImportsTheSame()
        {
            TestUi.Run(ui =>
            {
                ui.Get<TabControl>("tabControl1").SelectedIndex = 3;
                ui.Click("pbGroupExport");
                // Exporting an empty list reports an error.
                Assert.Contains("Error: No data need to save.", ui.Messages);
                // Both the data and the description contain commas, so the export must quote them.
                // The second row's blank data and delay check that blanks also survive the round
                // trip.
                Add(ui, 2, "0x0E", "0x01", "0x01", "0x01,0x02;", "20", "vendor, first");
                Add(ui, 3, "1", "1", "1", "", "", "all");
                string[][] before = Rows(ui);
                // FileDialogAnswer supplies this path as the answer of the save or open dialog the
                // next click shows.
                string path = Path.GetTempFileName() + ".csv";
                ui.FileDialogAnswer(path);
                ui.Click("pbGroupExport");
                Assert.Equal("Slave ID,Service,Class,Instance,Data Byte,Delay,Description,Result", File.ReadLines(path).First());
                // The trailing comma is the empty result cell.
                Assert.Equal("2,0x0E,0x01,0x01,\"0x01,0x02;\",20,\"vendor, first\",", File.ReadLines(path).ElementAt(1));

                // The grid is emptied directly, so the rows that come back can only come from the
                // file.
                ui.Get<DataGridView>("dgvGroupEpc").Rows.Clear();
                ui.FileDialogAnswer(path);
                ui.Click("pbGroupImport");
                Assert.Equal(before, Rows(ui));

                // A file that another program holds open cannot be read; the list stays as it was.
                using (new FileStream(path, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
                {
                    ui.FileDialogAnswer(path);
                    ui.Click("pbGroupImport");
                }
                Assert.Contains(ui.Messages, m => m.StartsWith(": An error occurred while importing CSV: "));
                // The failed import leaves the grid equal to the exported rows.
                Assert.Equal(before, Rows(ui));
            }, 1, false);
        }

        [Fact]
        public void BatchRunGetsSetsAndReportsSlaveErrors()
        {
            TestUi.Run(ui =>
            {
                DeviceConfigTests.StartEchoingSlave(ui);
                var tabs = ui.Get<TabControl>("tabControl1");
                tabs.SelectedIndex = 3;
                Add(ui, 1, "0x0E", "0x01", "0x01", "0x07;");
                Add(ui, 1, "0x10", "0x64", "0x01", "0x01,0x34,0x12;", "1000");
                Add(ui, 1, "0x0E", "0x64", "0x01", "0x01;");
                Add(ui, 1, "0x0E", "0x01", "0x01", "0x09;");
                ui.Click("pbGroupStart");
                // While the batch runs, the other tabs are refused.
                tabs.SelectedIndex = 0;
                // The second row's 1000 ms delay keeps the run going here, so the tab change is
                // undone at once and a warning is shown.
                Assert.Equal(3, tabs.SelectedIndex);
                Assert.Contains(ui.Messages, m => m.StartsWith("Warning - Group Send Explicit Message: Please wait until the batch access object complete"));
                // Start is enabled again only when the run ends, so this waits for all four rows.
                TestUi.Until(() => ui.Get<Button>("pbGroupStart").Enabled);
                // The last row's slave error is shown as the API's text for code 1152, after a
                // prefix.
                string slaveError = "Error HandleSendExplicit: " + ui.Form.dnmApi.DNMAPI_GetErrorMSG(1152);
                // The set row shows "-" instead of reply bytes.
                Assert.Equal(new[] { "SIM-LOOPBACK-8", "-", "4\u0012", slaveError }, Rows(ui).Select(r => r[7]));
                // Under Mono that comparison skips NULs: the text is the reply's own bytes, not its buffer.
                Assert.DoesNotContain(Rows(ui), r => r[7].IndexOf('\0') >= 0);

                ui.Get<RadioButton>("rdbGroupBYTEFormat").Checked = true;
                // Changing the format redraws the stored results. Rows holding "-" or an error
                // stay as text.
                Assert.Equal(new[] { "[0x53] [0x49] [0x4D] [0x2D] [0x4C] [0x4F] [0x4F] [0x50] [0x42] [0x41] [0x43] [0x4B] [0x2D] [0x38] ", "-", "[0x34] [0x12] ", slaveError }, Rows(ui).Select(r => r[7]));
                ui.Get<RadioButton>("rdbGroupWORDFormat").Checked = true;
                // WORD joins byte pairs low byte first, so 0x34, 0x12 becomes 0x1234.
                Assert.Equal("[0x1234] ", Rows(ui)[2][7]);
                ui.Get<RadioButton>("rdbGroupDWORDFormat").Checked = true;
                // DWORD packs four bytes low byte first: 0x53, 0x49, 0x4D, 0x2D gives 0x2D4D4953.
                // The 14 reply bytes make three whole words, and the last two bytes are not shown.
                Assert.Equal("[0x2D4D4953] [0x504F4F4C] [0x4B434142] ", Rows(ui)[0][7]);
            });
        }

        [Fact]
        public void StopEndsTheRunDuringARowsDelay()
        {
            TestUi.Run(ui =>
            {
                DeviceConfigTests.StartEchoingSlave(ui);
                ui.Get<TabControl>("tabControl1").SelectedIndex = 3;
                // The first row waits 5000 ms after its reply, which leaves time to press Stop
                // before the second row runs.
                Add(ui, 1, "0x0E", "0x01", "0x01", "0x01;", "5000");
                Add(ui, 1, "0x0E", "0x01", "0x01", "0x07;");
                ui.Click("pbGroupStart");
                // The first result appears once its reply arrives, so Stop lands inside that row's
                // delay.
                TestUi.Until(() => Rows(ui)[0][7] != "");
                ui.Click("pbGroupStop");
                // Start is enabled as soon as Stop returns, without waiting for the delay to run
                // out.
                Assert.True(ui.Get<Button>("pbGroupStart").Enabled);
                // After 300 ms of pumping, the second row's result is still empty, so the run did
                // not go on to it.
                TestUi.Pump(300);
                Assert.Equal(new[] { "4\u0012", "" }, Rows(ui).Select(r => r[7]));
            });
        }
    }
}
