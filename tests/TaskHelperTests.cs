/*
 * Drives the task-helper tab (tab index 4) through TestUi. Helpers fill the TaskMenu and
 * TaskRoutine dialogs by setting their controls through TestUi.Field and pressing OK through
 * OnClick, building dgvTask rows of output, input-check, explicit and routine tasks. Tests check
 * which fields are refused, then run the list with either Start menu item. Results are read from
 * grid columns, status labels and the run log at TempTaskFilePath. Edit, move, delete, pause,
 * stop, reset, export, import and restore are exercised as well. Run answers the keep-alive
 * question through ui.Answers and treats a re-enabled Start button as the end of a run.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GarroLor.Tests
{
    /// <summary>The Task Helper tab: task list, TaskMenu and TaskRoutine, the runner and its files (jobs G, H).</summary>
    public class TaskHelperTests
    {
        /// <summary>
        /// Sets Text on any control found by field name, so it serves text boxes and other controls
        /// alike.
        /// </summary>
        private static void Text(Form Dialog, string Control, string Value) { TestUi.Field<Control>(Dialog, Control).Text = Value; }

        /// <summary>
        /// Index meanings follow each combo's item order; for cbxTaskType the helpers use 0 for
        /// output, 1 for input and 2 for explicit.
        /// </summary>
        private static void Pick(Form Dialog, string Combo, int Index) { TestUi.Field<ComboBox>(Dialog, Combo).SelectedIndex = Index; }

        /// <summary>Opens TaskMenu with Add, lets Fill set its fields and presses its OK button.</summary>
        internal static TaskMenu AddTask(TestUi ui, Action<TaskMenu> Fill)
        {
            // Tab 4 is selected first so Add acts on the task-helper tab.
            ui.Get<TabControl>("tabControl1").SelectedIndex = 4;
            ui.Click("tsbTaskHelperAdd");
            // The menu is the form's single _TaskMenu instance, reused for every add, and it must
            // be shown after Add.
            TaskMenu menu = ui.Get<TaskMenu>("_TaskMenu");
            Assert.True(menu.Visible);
            Fill(menu);
            // Invoking OnClick raises the button's Click handlers as a user click would. A refused
            // field adds no row and leaves a message in ui.Messages.
            TestUi.Invoke(TestUi.Field<Control>(menu, "pbTaskMenuOK"), "OnClick", EventArgs.Empty);
            // The pump lets the new row reach the grid before the caller inspects it.
            TestUi.Pump(100);
            return menu;
        }

        /// <summary>Output to a slave: Poll, static data.</summary>
        internal static void Output(TaskMenu Menu, int Slave, string Data, int Length = 8)
        {
            Pick(Menu, "cbxTaskType", 0);
            Text(Menu, "tbTaskDescription", "write " + Data);
            Pick(Menu, "cbxTaskOutputMACID", Slave);
            // The default length of 8 matches the echoing slave's 8-byte output. Other lengths,
            // such as 300, are also accepted.
            Text(Menu, "tbOutputLength", Length.ToString());
            Pick(Menu, "cbxOutputTransmissionMethod", 0);
            Text(Menu, "tbOutputData", Data);
        }

        /// <summary>Input of a slave read as a little-endian UInt16 at byte 0, checked against a range.</summary>
        internal static void Input(TaskMenu Menu, int Slave, double Min, double Max)
        {
            Pick(Menu, "cbxTaskType", 1);
            Text(Menu, "tbTaskDescription", "check input");
            Pick(Menu, "cbxIOInputMACID", Slave);
            // Item 4 is the UInt16 type. Item 7, used elsewhere, shows as "Float" in the details
            // grid.
            Pick(Menu, "cbxIOInputData2Type", 4);
            Text(Menu, "tbIOInputDataStartByte", "0");
            Text(Menu, "tbIOInputDataStartBit", "0");
            // Method 0 checks the value against Min and Max. Output data 0x3412 reads back here as
            // 4660, which is 0x1234 taken little-endian from bytes 0x34, 0x12.
            Pick(Menu, "cbxIOInputVerifyMethod", 0);
            Text(Menu, "tbIOInput_VerifyValue_Min", Min.ToString());
            Text(Menu, "tbIOInput_VerifyValue_Max", Max.ToString());
        }

        /// <summary>Get_Attribute_Single of the slave's name, checked as ASCII text.</summary>
        internal static void Explicit(TaskMenu Menu, int Slave, string Name)
        {
            Pick(Menu, "cbxTaskType", 2);
            Text(Menu, "tbTaskDescription", "read name");
            Pick(Menu, "cbxExplicitMACID", Slave);
            Text(Menu, "tbExplicitService", "0x0E");
            Text(Menu, "tbExplicitClass", "0x01");
            Text(Menu, "tbExplicitInstance", "0x01");
            Text(Menu, "tbExplicitDataLen", "1");
            // Service 0x0E, class 1, instance 1 with the single data byte 0x07, the request that
            // returned the slave's name on the monitor tab.
            Text(Menu, "tbExplicitData", "0x07");
            Pick(Menu, "cbxExplicitVerifyMethod", 1);
            Text(Menu, "tbExplicitVerifyASCIIStartByte", "0");
            // Method 1 compares Name.Length characters from byte 0. A shorter Name therefore
            // checks only a prefix; "SIM-LOOPBACK" checks 12 of the 14 characters.
            Text(Menu, "tbExplicitVerifyASCIIStringLength", Name.Length.ToString());
            Text(Menu, "tbExplicitVerifyASCIIString", Name);
            Text(Menu, "tbTaskDelay", "0");
        }

        /// <summary>Adds a routine row through the TaskRoutine dialog.</summary>
        internal static void AddRoutine(TestUi ui, string Loops, string GoTo)
        {
            ui.Dialog<TaskRoutine>(() => ui.Click("tsbTaskHelperAddRoutine"), dialog =>
            {
                Text(dialog, "tbRoutineDescription", "again");
                // A new routine starts as endless; a count needs Infinite unticked.
                TestUi.Field<CheckBox>(dialog, "cbRoutineInfinite").Checked = Loops == "-1";
                // Passing "-1" ticks Infinite; any other value is a loop count.
                Text(dialog, "tbRoutineLoopCount", Loops);
                // GoTo is a 1-based row number, matching dgvColumnTaskIndex.
                Text(dialog, "tbRoutineGoToIndex", GoTo);
                TestUi.Invoke(TestUi.Field<Control>(dialog, "pbRoutineOK"), "OnClick", EventArgs.Empty);
            });
        }

        internal static string[] Tasks(TestUi ui, string Column = "dgvColumnTask")
        {
            // Returns one string per row for the given column; Convert.ToString turns a null cell
            // into "".
            return ui.Get<DataGridView>("dgvTask").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[Column].Value)).ToArray();
        }

        private static void Select(TestUi ui, int Row)
        {
            var grid = ui.Get<DataGridView>("dgvTask");
            // Setting CurrentCell from code does not raise CellClick, so the handler is also
            // called directly to refresh the details grid.
            grid.CurrentCell = grid.Rows[Row].Cells["dgvColumnTask"];
            ui.Call("dgvTask_CellClick", grid, new DataGridViewCellEventArgs(grid.Columns["dgvColumnTask"].Index, Row));
        }

        private static string[] Details(TestUi ui)
        {
            // Each row's cells are joined with "=", so a two-column row reads like "Parse Input
            // Data to Type=Float".
            return ui.Get<DataGridView>("dgvTaskInfo").Rows.Cast<DataGridViewRow>()
                .Select(r => string.Join("=", r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)))).ToArray();
        }

        [Fact]
        public void TaskMenuAddsEachKindOfTaskAndRefusesBadFields()
        {
            TestUi.Run(ui =>
            {
                // An output length of 0 is refused.
                AddTask(ui, menu => { Output(menu, 1, "0x3412"); Text(menu, "tbOutputLength", "0"); });
                Assert.Contains("Input Error: Please enter a positive integer greater than zero for the output length.", ui.Messages);
                // Data without the 0x prefix is refused.
                AddTask(ui, menu => Output(menu, 1, "3412"));
                Assert.Contains("Invalid Input: Output data must be in a valid hexadecimal format, such as 0x010A.", ui.Messages);
                // Neither refused add left a row behind.
                Assert.Empty(Tasks(ui));

                AddTask(ui, menu => Output(menu, 1, "0x3412"));
                // A start bit of 8 is outside 0..7.
                AddTask(ui, menu => { Input(menu, 1, 4660, 4660); Text(menu, "tbIOInputDataStartBit", "8"); });
                Assert.Contains("Input Error: Input Data Start Bit Index must be an integer between 0 and 7.", ui.Messages);
                AddTask(ui, menu => Input(menu, 1, 4660, 4660));
                // 0x100 does not fit the one-byte Service ID.
                AddTask(ui, menu => { Explicit(menu, 1, "SIM-LOOPBACK-8"); Text(menu, "tbExplicitService", "0x100"); });
                Assert.Contains("Input Error: Please enter a valid MAC ID (0–255) and a hexadecimal Service ID in the format 0x10.", ui.Messages);
                // Class 0x10000 is refused.
                AddTask(ui, menu => { Explicit(menu, 1, "SIM-LOOPBACK-8"); Text(menu, "tbExplicitClass", "0x10000"); });
                Assert.Contains("Input Error: Class data must be in a valid hexadecimal format, such as 0x10.", ui.Messages);
                // Instance 0x10000 is refused.
                AddTask(ui, menu => { Explicit(menu, 1, "SIM-LOOPBACK-8"); Text(menu, "tbExplicitInstance", "0x10000"); });
                Assert.Contains("Input Error: Instance data must be in a valid hexadecimal format, such as 0x10.", ui.Messages);
                // A negative delay is refused.
                AddTask(ui, menu => { Explicit(menu, 1, "SIM-LOOPBACK-8"); Text(menu, "tbTaskDelay", "-1"); });
                Assert.Contains("Error: Invalid Task Delay: -1" + Environment.NewLine + "Must be an integer ≥ 0", ui.Messages);
                AddRoutine(ui, "1", "1");
                Assert.Contains("Success: Add Routine Success", ui.Messages);

                // Each task cell holds the type index and name; routines show 99.
                Assert.Equal(new[] { "0:IO_Output", "1:Analyze_IO_Input", "2:Explicit", "99:Routine" }, Tasks(ui));
                Assert.Equal(new[] { "1", "2", "3", "4" }, Tasks(ui, "dgvColumnTaskIndex"));
                // The routine row has no delay, so its cell reads "".
                Assert.Equal(new[] { "0", "0", "0", "" }, Tasks(ui, "dgvColumnDelayTime"));
                Assert.Equal("0x3412", Tasks(ui, "dgvColumnOutputIOModeStaticValueData")[0]);
                Assert.Equal("4660", Tasks(ui, "dgvColumnInputIOVerifyValueMax")[1]);
                Assert.Equal("SIM-LOOPBACK-8", Tasks(ui, "dgvColumnExplicitVerifyASCII")[2]);
                Assert.Equal("1", Tasks(ui, "dgvColumnRoutineRowIndex")[3]);
            }, 1, false);
        }

        /// <summary>Starts a run with one of the Start menu items and waits for it to end.</summary>
        internal static void Run(TestUi ui, string Item, bool HasExplicit = true)
        {
            // Asked when the list has explicit tasks: keep-alive messages stay on.
            if (HasExplicit) ui.Answers.Enqueue("No");
            ui.Click(Item);
            // The run ends when the Start button is enabled again; the wait allows up to 20 s.
            TestUi.Until(() => ui.Get<ToolStripSplitButton>("toolStripSplitButton_Start").Enabled, 20000);
        }

        private static string Status(TestUi ui, string Label) { return ui.Get<ToolStripStatusLabel>(Label).Text; }

        [Fact]
        public void RunWritesReadsAndChecksAndFollowsTheRoutine()
        {
            TestUi.Run(ui =>
            {
                // Every run needs the echoing slave started through DeviceConfigTests first.
                DeviceConfigTests.StartEchoingSlave(ui);
                AddTask(ui, menu => Output(menu, 1, "0x3412"));
                AddTask(ui, menu => Input(menu, 1, 4660, 4660));
                // The check reads the first 12 bytes of the 14-byte name.
                AddTask(ui, menu => Explicit(menu, 1, "SIM-LOOPBACK"));
                // The routine after row 3 jumps to row 2 twice. Rows 2 and 3 then run three times
                // in all: one pass plus two loops.
                AddRoutine(ui, "2", "2");
                Run(ui, "ToolStripMenuItem_StopWhenError");
                // The keep-alive question is asked because the list has an explicit task; Run
                // answers "No".
                Assert.Contains("Confirm: Disable KeepAliveMsg ?" + Environment.NewLine + "We recommend disabling keep-alive messages when you're using many explicit tasks.", ui.Messages);
                Assert.Equal(new[] { "✔\uFE0F", "✔\uFE0F", "✔\uFE0F", "✔\uFE0F" }, Tasks(ui, "dgvColumnResult"));
                // 0x3412 written by row 1 is read back by row 2 as 4660.
                Assert.Equal("4660", Tasks(ui, "dgvColumnInputIOInputDataConvertedValue")[1]);
                Assert.Equal("SIM-LOOPBACK", Tasks(ui, "dgvColumnExplicitVerifyOtherConvertedValue")[2]);
                // The routine went back to row 2 twice and then let the run end.
                Assert.Equal("0", Tasks(ui, "dgvColumnCurrentRoutine")[3]);
                string log = File.ReadAllText(ui.Get<string>("TempTaskFilePath"));
                // Splitting on the phrase and subtracting one counts its occurrences: two jumps
                // back.
                Assert.Equal(2, log.Split(new[] { "Routine - Going to Task Index: 2" }, StringSplitOptions.None).Length - 1);
                // The input check ran three times: the first pass plus two loops.
                Assert.Equal(3, log.Split(new[] { "TaskType: 1:Analyze_IO_Input" }, StringSplitOptions.None).Length - 1);
                Assert.Equal("0", Status(ui, "toolStripStatusLabel_TaskErrorCount"));
                Assert.Equal("Stop", Status(ui, "toolStripStatusLabel_TaskStatus"));
            });
        }

        [Fact]
        public void FailedCheckStopsOrContinuesTheRunAsChosen()
        {
            TestUi.Run(ui =>
            {
                DeviceConfigTests.StartEchoingSlave(ui);
                AddTask(ui, menu => Output(menu, 1, "0x3412"));
                // The range 0..100 fails, because the input reads 4660.
                AddTask(ui, menu => Input(menu, 1, 0, 100));
                // "SIM-LOOPBACK-9" fails, because the name ends in "-8".
                AddTask(ui, menu => Explicit(menu, 1, "SIM-LOOPBACK-9"));
                AddTask(ui, menu => Input(menu, 1, 4660, 4660));
                // An endless routine to a row that is not there fails, and the run goes on.
                AddRoutine(ui, "-1", "9");
                // Stop-when-error ends at the first failure: row 2 fails, the rows after it stay
                // blank and one error is counted.
                Run(ui, "ToolStripMenuItem_StopWhenError");
                Assert.Equal(new[] { "✔\uFE0F", "❌", "", "", "" }, Tasks(ui, "dgvColumnResult"));
                Assert.Equal("1", Status(ui, "toolStripStatusLabel_TaskErrorCount"));

                // Continue-when-error runs every row: the input, explicit and routine rows fail
                // and row 4 passes, giving three errors.
                Run(ui, "ToolStripMenuItem_ContinueWhenError");
                Assert.Equal(new[] { "✔\uFE0F", "❌", "❌", "✔\uFE0F", "❌" }, Tasks(ui, "dgvColumnResult"));
                Assert.Equal("3", Status(ui, "toolStripStatusLabel_TaskErrorCount"));
                // The status-message grid holds one row for each of the three failures.
                Assert.Equal(3, ui.Get<DataGridView>("dgvTaskStatusMsg").Rows.Count - 1);

                // A last row without a task type, as an edited file may give, is passed over and ends the run.
                string csv = Path.GetTempFileName() + ".csv";
                // The path answers the next file dialog the form opens.
                ui.FileDialogAnswer(csv);
                ui.Click("ToolStripMenuItem_TestDataExport");
                // Removing "99:Routine" blanks the task type of the last row.
                File.WriteAllText(csv, File.ReadAllText(csv).Replace("99:Routine", ""));
                ui.FileDialogAnswer(csv);
                ui.Click("ToolStripMenuItem_TestDataImport");
                Run(ui, "ToolStripMenuItem_ContinueWhenError");
                // The blank row gets no result, and the run still ends.
                Assert.Equal(new[] { "✔\uFE0F", "❌", "❌", "✔\uFE0F", "" }, Tasks(ui, "dgvColumnResult"));
            });
        }

        [Fact]
        public void TaskListIsShownEditedMovedAndDeleted()
        {
            TestUi.Run(ui =>
            {
                // The I-7565 takes outputs of up to 447 bytes.
                AddTask(ui, menu => Output(menu, 1, "0x3412", 300));
                AddTask(ui, menu => Input(menu, 1, 4660, 4660));
                AddTask(ui, menu => Explicit(menu, 1, "SIM-LOOPBACK-8"));
                // A routine of 3 loops back to row 1.
                AddRoutine(ui, "3", "1");
                var grid = ui.Get<DataGridView>("dgvTask");

                Select(ui, 1);
                // Selecting the input row lists its range value in dgvTaskInfo.
                Assert.Contains(Details(ui), d => d.Contains("4660"));
                AddTask(ui, menu => { Input(menu, 1, 0, 1); Pick(menu, "cbxIOInputData2Type", 7); });
                // Row 4 (zero-based) is the Float input just added, which is then deleted.
                Select(ui, 4);
                Assert.Contains("Parse Input Data to Type=Float", Details(ui));
                ui.Click("tsbTaskHelperDelete");
                Select(ui, 0);
                // Moving the top row up only reports an info message.
                ui.Click("tsbTaskHelperUpper");
                Assert.Contains("Info: This row is already at the top.", ui.Messages);
                ui.Click("tsbTaskHelperLower");
                // Lower swaps rows 0 and 1 while the index column stays numbered 1 to 4.
                Assert.Equal(new[] { "1:Analyze_IO_Input", "0:IO_Output", "2:Explicit", "99:Routine" }, Tasks(ui));
                Assert.Equal(new[] { "1", "2", "3", "4" }, Tasks(ui, "dgvColumnTaskIndex"));
                // The reordering is recorded in the status-message grid.
                Assert.Contains(ui.Get<DataGridView>("dgvTaskStatusMsg").Rows.Cast<DataGridViewRow>(), r => Convert.ToString(r.Cells[2].Value).StartsWith("Index change detected."));

                // Dragging the explicit task onto the first row puts it first.
                Rectangle target = grid.GetRowDisplayRectangle(0, false);
                // DragEventArgs carries screen coordinates, so a point 20 px into row 0, at
                // mid-height, is converted with PointToScreen.
                Point drop = grid.PointToScreen(new Point(target.Left + 20, target.Top + target.Height / 2));
                // The drag data is the row being dragged (row 2); the handler is called directly
                // with a Move effect.
                ui.Call("dgvTask_DragDrop", grid, new DragEventArgs(new DataObject(grid.Rows[2]), 0, drop.X, drop.Y, DragDropEffects.Move, DragDropEffects.Move));
                Assert.Equal(new[] { "2:Explicit", "1:Analyze_IO_Input", "0:IO_Output", "99:Routine" }, Tasks(ui));
                Assert.Equal(new[] { "1", "2", "3", "4" }, Tasks(ui, "dgvColumnTaskIndex"));

                // A double-click opens the task in the menu; OK writes it back.
                Select(ui, 2);
                ui.Dialog<TaskMenu>(() => ui.Call("dgvTask_CellDoubleClick", grid, new DataGridViewCellEventArgs(1, 2)), menu =>
                {
                    Assert.Equal("Task Menu - Edit", menu.Text);
                    // The dialog opens with the task's stored length of 300.
                    Assert.Equal("300", TestUi.Field<TextBox>(menu, "tbOutputLength").Text);
                    Text(menu, "tbOutputData", "0x5678");
                    TestUi.Invoke(TestUi.Field<Control>(menu, "pbTaskMenuOK"), "OnClick", EventArgs.Empty);
                });
                Assert.Contains("Success: Edit Task Success", ui.Messages);
                // The edited data is written back into the same row.
                Assert.Equal("0x5678", Tasks(ui, "dgvColumnOutputIOModeStaticValueData")[2]);
                // The modal edit menu gave the main window and the Add menu back.
                Assert.True(ui.Form.Enabled);
                Assert.True(ui.Get<TaskMenu>("_TaskMenu").Enabled);
                Select(ui, 3);
                ui.Dialog<TaskRoutine>(() => ui.Call("dgvTask_CellDoubleClick", grid, new DataGridViewCellEventArgs(1, 3)), dialog =>
                {
                    // The routine dialog opens with its stored count of 3.
                    Assert.Equal("3", TestUi.Field<TextBox>(dialog, "tbRoutineLoopCount").Text);
                    Text(dialog, "tbRoutineGoToIndex", "2");
                    TestUi.Invoke(TestUi.Field<Control>(dialog, "pbRoutineOK"), "OnClick", EventArgs.Empty);
                });
                Assert.Contains("Success: Edit Routine Success", ui.Messages);
                // The routine's GoTo is now row 2.
                Assert.Equal("2", Tasks(ui, "dgvColumnRoutineRowIndex")[3]);

                grid.ClearSelection();
                // With nothing selected, Delete only warns.
                ui.Click("tsbTaskHelperDelete");
                Assert.Contains("Warning: Please select a row to delete.", ui.Messages);
                Select(ui, 0);
                ui.Click("tsbTaskHelperDelete");
                // Deleting row 0 (Explicit) leaves three rows, renumbered 1 to 3.
                Assert.Equal(new[] { "1:Analyze_IO_Input", "0:IO_Output", "99:Routine" }, Tasks(ui));
                Assert.Equal(new[] { "1", "2", "3" }, Tasks(ui, "dgvColumnTaskIndex"));
            }, 1, false);
        }

        [Fact]
        public void EndlessRunPausesResumesStopsAndResets()
        {
            TestUi.Run(ui =>
            {
                DeviceConfigTests.StartEchoingSlave(ui);
                // A 50 ms delay on the only task, with an endless routine back to row 1, keeps the
                // run going until it is stopped.
                AddTask(ui, menu => { Output(menu, 1, "0x3412"); Text(menu, "tbTaskDelay", "50"); });
                AddRoutine(ui, "-1", "1");
                ui.Click("ToolStripMenuItem_ContinueWhenError");
                // The log file may not exist yet, so both its existence and a first jump back are
                // awaited.
                TestUi.Until(() => File.Exists(ui.Get<string>("TempTaskFilePath")) && File.ReadAllText(ui.Get<string>("TempTaskFilePath")).Contains("Going to Task Index: 1"));
                Assert.Equal("Start (Continue When Error)", Status(ui, "toolStripStatusLabel_TaskStatus"));

                // While paused, the button reads Resume.
                ui.Click("tsbTaskHelperPause");
                Assert.Equal("Resume", ui.Get<ToolStripButton>("tsbTaskHelperPause").Text);
                Assert.Equal("Pause", Status(ui, "toolStripStatusLabel_TaskStatus"));
                TestUi.Pump(200);
                // The 200 ms pump lets steps already under way finish before the log size is
                // taken.
                long paused = new FileInfo(ui.Get<string>("TempTaskFilePath")).Length;
                // Four moves while paused are one warning row counted 4; Resume takes all four away.
                for (int i = 0; i < 2; i++)
                {
                    Select(ui, 0);
                    ui.Click("tsbTaskHelperLower");
                    Select(ui, 1);
                    ui.Click("tsbTaskHelperUpper");
                }
                // The four moves counted as warnings.
                Assert.Equal("4", Status(ui, "toolStripStatusLabel_TaskWarningCount"));
                TestUi.Pump(300);
                // The log did not grow over 300 ms while paused, so no task ran.
                Assert.Equal(paused, new FileInfo(ui.Get<string>("TempTaskFilePath")).Length);
                ui.Click("tsbTaskHelperPause");
                Assert.Equal("Pause", ui.Get<ToolStripButton>("tsbTaskHelperPause").Text);
                // Resuming clears the warning count.
                Assert.Equal("0", Status(ui, "toolStripStatusLabel_TaskWarningCount"));
                // Once resumed, the log grows again.
                TestUi.Until(() => new FileInfo(ui.Get<string>("TempTaskFilePath")).Length > paused);

                // Stop while paused ends the run without another step.
                ui.Click("tsbTaskHelperPause");
                TestUi.Pump(200);
                ui.Click("tsbTaskHelperStop");
                TestUi.Until(() => ui.Get<ToolStripSplitButton>("toolStripSplitButton_Start").Enabled);
                // The extra 600 ms would expose any step still running after stop.
                TestUi.Pump(600);
                string log = File.ReadAllText(ui.Get<string>("TempTaskFilePath"));
                // Nothing after "Task Stop Pressed." names a task type, so no task ran after the
                // stop.
                Assert.DoesNotContain("TaskType:", log.Substring(log.IndexOf("Task Stop Pressed.")));
                Assert.Equal("Stop", Status(ui, "toolStripStatusLabel_TaskStatus"));
                Assert.Equal("✔\uFE0F", Tasks(ui, "dgvColumnResult")[0]);

                // Reset empties the list and restores the counters and status to their start
                // values.
                ui.Click("tsbTaskHelperReset");
                Assert.Empty(Tasks(ui));
                Assert.Equal("Ready", Status(ui, "toolStripStatusLabel_TaskStatus"));
                Assert.Equal("0", Status(ui, "toolStripStatusLabel_TaskErrorCount"));
            });
        }

        [Fact]
        public void PauseAndStopInTheLastDelayLeaveTheTabStopped()
        {
            TestUi.Run(ui =>
            {
                DeviceConfigTests.StartEchoingSlave(ui);
                // A 1000 ms delay on the only task makes the run spend its last step in the delay.
                AddTask(ui, menu => { Output(menu, 1, "0x3412"); Text(menu, "tbTaskDelay", "1000"); });
                var start = ui.Get<ToolStripSplitButton>("toolStripSplitButton_Start");
                // The first run is paused in its last delay and ends by itself; the second is paused and stopped there.
                foreach (bool stop in new[] { false, true })
                {
                    ui.Click("ToolStripMenuItem_ContinueWhenError");
                    string log = ui.Get<string>("TempTaskFilePath");
                    // "Description:" in the log shows the task has run. The 200 ms pump then
                    // places the pause inside its delay.
                    TestUi.Until(() => File.Exists(log) && File.ReadAllText(log).Contains("Description:"));
                    TestUi.Pump(200);
                    ui.Click("tsbTaskHelperPause");
                    // The second pass also presses Stop while paused.
                    if (stop) ui.Click("tsbTaskHelperStop");
                    // Either way the Start button must come back.
                    TestUi.Until(() => start.Enabled);
                }
                TestUi.Pump(700);
                Assert.True(start.Enabled);
                Assert.True(ui.Get<ToolStripButton>("tsbTaskHelperAdd").Enabled);
                Assert.Equal("Stop", Status(ui, "toolStripStatusLabel_TaskStatus"));
                // The Pause button is back to its Pause text, not left reading Resume.
                Assert.Equal("Pause", ui.Get<ToolStripButton>("tsbTaskHelperPause").Text);

                // One double-click opens one edit menu.
                int menus = 0;
                Action<Form> close = null;
                // The handler re-registers itself before closing, so any further dialog would also
                // be counted and closed.
                close = menu => { menus++; ui.OnDialog = close; menu.Close(); };
                ui.OnDialog = close;
                // Invoking OnCellDoubleClick raises the grid's double-click handlers as a real
                // double-click would.
                TestUi.Invoke(ui.Get<DataGridView>("dgvTask"), "OnCellDoubleClick", new DataGridViewCellEventArgs(1, 0));
                // The hook is cleared so later dialogs are not closed.
                ui.OnDialog = null;
                Assert.Equal(1, menus);
            });
        }

        [Fact]
        public void RunReportAndTaskListAreSavedAndRestored()
        {
            TestUi.Run(ui =>
            {
                ui.Get<TabControl>("tabControl1").SelectedIndex = 4;
                ui.Click("ToolStripMenuItem_TestDataExport");
                // With an empty list, both exports only report that there is nothing to save.
                Assert.Contains("Information: No data available to export.", ui.Messages);
                ui.Click("tsbTaskHelperExportResult");
                Assert.Contains(": No data to export.", ui.Messages);

                DeviceConfigTests.StartEchoingSlave(ui);
                AddTask(ui, menu => Output(menu, 1, "0x3412"));
                // The range 0..1 fails against 4660. The routine back to row 1 runs it twice,
                // which gives the total of 2 errors in the report.
                AddTask(ui, menu => Input(menu, 1, 0, 1));
                AddRoutine(ui, "1", "1");
                // The list has no explicit task, so no keep-alive answer is queued.
                Run(ui, "ToolStripMenuItem_ContinueWhenError", false);

                // The report: the run's progress, its message log with each message's type, and the totals.
                ui.Answers.Enqueue("OK");
                // The export asks twice, and the answers are taken in order.
                ui.Answers.Enqueue("No");
                ui.Click("tsbTaskHelperExportResult");
                // The report's path is the tail of the success message after its fixed prefix.
                string report = ui.Messages.Last(m => m.StartsWith("Export Successful: ")).Substring("Export Successful: All progress has been exported to ".Length);
                string text = File.ReadAllText(report);
                Assert.Contains("Task Start", text);
                Assert.Contains("==== Task Log ====", text);
                Assert.Contains("Error\t", text);
                Assert.Contains("Finished\t", text);
                Assert.Contains("Total Error Count: 2", text);

                // The task list goes to a CSV file and comes back the same, without its results.
                string[][] before = TestUi.Cells(ui.Get<DataGridView>("dgvTask"));
                string csv = Path.GetTempFileName() + ".csv";
                ui.FileDialogAnswer(csv);
                ui.Click("ToolStripMenuItem_TestDataExport");
                Assert.Contains("Success: Data export completed successfully.", ui.Messages);
                // Reset first, so the imported rows can only come from the file.
                ui.Click("tsbTaskHelperReset");
                ui.FileDialogAnswer(csv);
                ui.Click("ToolStripMenuItem_TestDataImport");
                Assert.Contains("Success: Import success!", ui.Messages);
                var grid = ui.Get<DataGridView>("dgvTask");
                // The results are not carried through the file.
                Assert.Equal(new[] { "", "", "" }, Tasks(ui, "dgvColumnResult"));
                foreach (string column in new[] { "dgvColumnTask", "dgvColumnOutputIOModeStaticValueData", "dgvColumnInputIOVerifyValueMax", "dgvColumnRoutineRowIndex", "dgvColumnDescription" })
                    Assert.Equal(before.Select(r => r[grid.Columns[column].Index]), Tasks(ui, column));

                // A file with only a header line is refused with a warning.
                File.WriteAllText(csv, "Task\n");
                ui.FileDialogAnswer(csv);
                ui.Click("ToolStripMenuItem_TestDataImport");
                Assert.Contains("Warning: The file contains no data rows!", ui.Messages);

                // Restore puts back the table as it was when the last run started.
                grid.Rows[0].Cells["dgvColumnDescription"].Value = "changed";
                ui.Answers.Enqueue("OK");
                // The handler is called directly with a null sender; the queued "OK" answers its
                // question.
                ui.Call("ToolStripMenuItem_TestDataRestore_Click", null, EventArgs.Empty);
                Assert.Equal(before.Select(r => r[grid.Columns["dgvColumnDescription"].Index]), Tasks(ui, "dgvColumnDescription"));
                Assert.Equal(new[] { "", "", "" }, Tasks(ui, "dgvColumnResult"));
            });
        }
    }
}
