/*
 * Runs the rows of the task grid as a sequence of steps on a background thread, started from
 * either of two menu items that differ in whether an error ends the run. Each start handler first
 * stops any live run. It then resets the shared flags and counters, restores per-run cell values,
 * snapshots the grid into TaskTableCopy, and may disable keep-alive messages for explicit-message
 * MAC IDs before launching StartTask. StartTask reads each row through Invoke, dispatches by the
 * task type text, waits the row's delay, follows routine rows back to earlier rows, and records a
 * result per row. When the loop ends, it restores keep-alive through a firmware reset if it was
 * disabled, and returns the UI to its stopped state. The worker and UI coordinate through flags
 * such as IsTaskStopPressed and IsPauseTaskPressed, which the loop and its delays poll.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace GarroLor
{
    public partial class FormOperation : Form
    {
        /// <summary>
        /// Locks the grid against edits: it disables the task editing buttons, the start button and
        /// the data menu, turns off drag and drop, and unhooks both double-click handlers. Removing
        /// a handler that is not attached does nothing, so calling this again changes nothing.
        /// Called from another thread, it re-runs itself on the UI thread and returns. The status
        /// text reflects the mode held in TaskStopWhenError.
        /// </summary>
        private void InitTaskResumeUI()
        {
            try
            {
                if (InvokeRequired)
                {
                    Invoke(new MethodInvoker(InitTaskResumeUI));
                    return;
                }
                tsbTaskHelperAdd.Enabled = false;
                tsbTaskHelperDelete.Enabled = false;
                tsbTaskHelperUpper.Enabled = false;
                tsbTaskHelperLower.Enabled = false;
                toolStripSplitButton_Start.Enabled = false;
                tsbTaskHelperReset.Enabled = false;
                toolStripDropDownButton_TaskData.Enabled = false;
                dgvTask.AllowDrop = false;
                dgvTask.CellDoubleClick -= dgvTask_CellDoubleClick;
                dgvTaskInfo.CellDoubleClick -= dgvTaskInfo_CellDoubleClick;
                if (TaskStopWhenError)
                {
                    toolStripStatusLabel_TaskStatus.Text = "Start (Stop When Error)";
                }
                else
                {
                    toolStripStatusLabel_TaskStatus.Text = "Start (Continue When Error)";
                }
            }
            catch (Exception ex)
            {
                AddStatusMsg(1, "InitTaskResumeUI() Failed: " + ex.ToString());
            }
        }

        /// <summary>
        /// Restores each row's working cells before a run: the next increment value goes back to
        /// its start value, the bit-increase position to 0, and the remaining routine count to the
        /// configured count. Each run therefore repeats routines as set in the grid, not from where
        /// the last run left them.
        /// </summary>
        private void InitTaskStartData()
        {
            try
            {
                if (InvokeRequired)
                {
                    Invoke(new MethodInvoker(InitTaskStartData));
                    return;
                }

                foreach (DataGridViewRow Row in dgvTask.Rows)
                {
                    Row.Cells["dgvColumnOutputIOModeIncreaseNextData"].Value =
                        Row.Cells["dgvColumnOutputIOModeIncreaseStartData"].Value;

                    Row.Cells["dgvColumnOutputIOModeBitIncreaseCurrentData"].Value = 0;

                    Row.Cells["dgvColumnCurrentRoutine"].Value =
                        Row.Cells["dgvColumnRoutine"].Value;
                }
            }
            catch (Exception ex)
            {
                AddStatusMsg(1, "InitTaskIOOutput() Failed: " + ex.ToString());
            }
        }

        //This method check explicit messaging then disable keep alive message
        private bool TaskDisableKeepAliveMsg()
        {
            // The flag tells TaskEnableKeepAliveMsg whether to undo this step. It is cleared first
            // and set only after every call to the master returns 0, so a declined prompt, an
            // empty list or an error leaves it false.
            IsDisableKeepAliveMsgCalled = false;
            UInt32 ReturnCode = 0;
            byte ModulesNo;
            List<byte> MacIDExplicitListForDisableAlive = new List<byte>();

            try
            {
                // The module number comes from the combo box text, and text that does not parse as
                // a byte yields 0. Invoke on the box runs the lambda on the UI thread, directly
                // when already there.
                var result = cbxModulesNo.Invoke(new Func<byte>(() =>
                {
                    return byte.TryParse(cbxModulesNo.Text, out ModulesNo) ? ModulesNo : (byte)0;
                }));
                ModulesNo = (byte)result;

                //Get unique Mac ID list of explicit messaging
                foreach (DataGridViewRow dgvTaskRow in dgvTask.Rows)
                {
                    // Only rows whose task text is exactly "2:Explicit" count, and each MAC ID is
                    // collected once, so two rows for the same device cause one API call.
                    if (dgvTaskRow.Cells["dgvColumnTask"].Value.ToString() == "2:Explicit")
                    {
                        byte MacIDExplicit = Convert.ToByte(dgvTaskRow.Cells["dgvColumnExplicitMACID"].Value);
                        if (!MacIDExplicitListForDisableAlive.Contains(MacIDExplicit))
                        { 
                            MacIDExplicitListForDisableAlive.Add(MacIDExplicit); 
                        }
                    }
                }

                //Check explicit messaging then disable keep alive message
                if (MacIDExplicitListForDisableAlive.Count > 0)
                {
                    string str = "We recommend disabling keep-alive messages when you're using many explicit tasks.";
                    if (MessageBox.Show("Disable KeepAliveMsg ?" + Environment.NewLine + str, "Confirm", 
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        // Returning true means the run may start: the user's No, like having no
                        // explicit rows, is not treated as an error.
                        return true;
                    }
                }
                else
                {
                    return true;
                }
                // The first nonzero return code logs the error text and returns false, so MAC IDs
                // later in the list are not called; the caller decides whether false blocks the
                // run.
                foreach (byte MacIDE in MacIDExplicitListForDisableAlive)
                {
                    //Call API
                    ReturnCode = dnmApi.DNMAPI_DisableKeepAliveMsg(ModulesNo, MacIDE);
                    if (ReturnCode != 0)
                    {
                        string ErrorMsg = dnmApi.DNMAPI_GetErrorMSG(ReturnCode);
                        AddStatusMsg(1, string.Format("DNMAPI_DisableKeepAliveMsg() Error: {0}. MAC ID: {1}", ErrorMsg, MacIDE));
                        AddTaskProgress(string.Format("[{0:yyyy-MM-dd HH:mm:ss:fff}] DNMAPI_DisableKeepAliveMsg() Error: {1}. MAC ID: {2}", 
                            DateTime.Now, ErrorMsg, MacIDE));
                        return false;
                    }
                    else
                    {
                        AddTaskProgress(string.Format("[{0:yyyy-MM-dd HH:mm:ss:fff}]Success:  DNMAPI_DisableKeepAliveMsg(), MAC ID: {1}", 
                            DateTime.Now, MacIDE));
                    }

                }
            }
            catch (Exception ex)
            {
                AddStatusMsg(1, "TaskDisableKeepAliveMsg() Error: " + ex.ToString());
                AddTaskProgress(string.Format("[{0:yyyy-MM-dd HH:mm:ss:fff}] TaskDisableKeepAliveMsg() Error: ", DateTime.Now) + ex.ToString());
                return false;
            }

            //Success
            IsDisableKeepAliveMsgCalled = true;
            return true;
        }

        //This method check explicit messaging then enable keep alive message
        private bool TaskEnableKeepAliveMsg()
        {
            List<byte> MacIDExplicitListForDisableAlive = new List<byte>();

            // Nothing to undo unless the disable step completed, so runs without explicit rows, or
            // where the user declined, do not prompt for a firmware reset.
            if (!IsDisableKeepAliveMsgCalled)
            {
                return true;
            }

            try
            {
                // StartTask calls this from the worker thread, so it re-enters itself on the UI
                // thread and hands back that call's result; the dialog and the reset then run on
                // the UI thread.
                if (InvokeRequired)
                {
                    return (bool)Invoke(new Func<bool>(TaskEnableKeepAliveMsg));
                }

                //Get unique Mac ID list of explicit messaging
                var result = cbxModulesNo.Invoke(new Func<byte>(() =>
                {
                    return byte.TryParse(cbxModulesNo.Text, out byte tempmodulesno) ? tempmodulesno : (byte)0;
                }));
                // The list is rebuilt from the grid rather than kept from the disable step, and
                // here it only decides whether to ask, since the reset below takes no MAC ID.
                foreach (DataGridViewRow dgvTaskRow in dgvTask.Rows)
                {
                    if (dgvTaskRow.Cells["dgvColumnTask"].Value.ToString() == "2:Explicit")
                    {
                        byte MacIDExplicit = Convert.ToByte(dgvTaskRow.Cells["dgvColumnExplicitMACID"].Value);
                        if (!MacIDExplicitListForDisableAlive.Contains(MacIDExplicit))
                        {
                            MacIDExplicitListForDisableAlive.Add(MacIDExplicit);
                        }
                    }
                }

                //Check explicit messaging then enable keep alive message
                if (MacIDExplicitListForDisableAlive.Count > 0)
                {
                    string str = "Master will auto call Reset Firmware to enable keep-alive messages.";
                    if (MessageBox.Show("Enable KeepAliveMsg ?" + Environment.NewLine + str, "Confirm",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        // Declining returns true with the flag still set; the next start's disable
                        // step clears it again.
                        return true;
                    }
                }
                else
                {
                    return true;
                }

                //Call reset firmware
                this.Enabled = false;
                AddTaskProgress(string.Format("[{0:yyyy-MM-dd HH:mm:ss:fff}] Reseting Firmware...", DateTime.Now));
                this.Refresh();
                tsbResetFirmware_Click(this, EventArgs.Empty);
                AddTaskProgress(string.Format("[{0:yyyy-MM-dd HH:mm:ss:fff}] Success: Reset Firmware.", DateTime.Now));
                Thread.Sleep(5000);
                this.Enabled = true;
            }
            catch (Exception ex)
            {
                AddStatusMsg(1, "TaskEnableKeepAliveMsg() Error: " + ex.ToString());
                AddTaskProgress(string.Format("[{0:yyyy-MM-dd HH:mm:ss:fff}] TaskEnableKeepAliveMsg() Error: ", DateTime.Now) + ex.ToString());
                return false;
            }

            //Success
            IsDisableKeepAliveMsgCalled = false;
            return true;
        }

        /// <summary>
        /// The name starts with the local time to the second, followed by _TaskProgress_temp.txt,
        /// in the current working directory; two starts in the same second get the same name.
        /// </summary>
        private string GetTaskTempFileName()
        {
            string fileName = string.Format("{0:yyyyMMdd_HHmmss}", DateTime.Now);
            return Path.Combine(Directory.GetCurrentDirectory(), fileName + "_TaskProgress_temp.txt");
        }

        /// <summary>
        /// Deletes every file matching the temp-name pattern in the current directory, including
        /// ones left by earlier sessions. A file that cannot be deleted shows an error box and the
        /// loop goes on with the rest.
        /// </summary>
        private void ClearOldTaskTempFiles()
        {
            string directory = Directory.GetCurrentDirectory();
            string pattern = "*_TaskProgress_temp.txt";
            string[] files = Directory.GetFiles(directory, pattern);

            foreach (string file in files)
            {
                try
                {
                    File.Delete(file);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Failed to delete temporary file: " + ex.Message + " " + Environment.NewLine +
                        "This may affect the test log output functionality.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Starts a run that ends on the first failed step. If a run is alive, it raises the stop
        /// flag and waits a second without blocking the UI, since the worker polls that flag
        /// between steps and inside delays. A thread still alive after that cancels this start.
        /// </summary>
        private async void ToolStripMenuItem_StopWhenError_Click(object sender, EventArgs e)
        {
            if (TaskThread != null && TaskThread.IsAlive)
            {
                IsTaskStopPressed = true;
                await DelayAsync(1000);
            }

            if (TaskThread != null && TaskThread.IsAlive)
            {
                MessageBox.Show("Stop Task Thread Failed", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // A start needs at least one row, and the last row must not be the grid's placeholder
            // new row.
            if ((dgvTask.Rows.Count <= 0) || dgvTask.Rows[dgvTask.Rows.Count - 1].IsNewRow)
            {
                MessageBox.Show("No Task in Table", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The temp path, flags, counters and per-run cells are all set before the worker
            // thread is created, so the worker sees only reset values.
            ClearOldTaskTempFiles();
            TempTaskFilePath = GetTaskTempFileName();

            TaskStopWhenError = true;
            IsTaskStopPressed = false;
            IsPauseTaskPressed = false;
            TaskErrorCount = 0;
            TaskWarningCount = 0;
            InitTaskStartData();
            InitTaskStartUI();
            toolStripStatusLabel_TaskStatus.Text = "Start (Stop When Error)";
            // TaskStatusList is cleared under LockTaskStatusList, matching other code that takes
            // that lock. TaskTableCopy is cleared without it, since the check above ensured no
            // worker is alive.
            lock (LockTaskStatusList)
            {
                TaskStatusList.Clear();
            }
            TaskTableCopy.Clear();
            // Snapshots each real row as one string per column, with null kept for empty cells;
            // Invoke runs the loop directly because this handler is already on the UI thread.
            dgvTask.Invoke((MethodInvoker)(() =>
            {
                foreach (DataGridViewRow row in dgvTask.Rows)
                {
                    if (!row.IsNewRow)
                    {
                        string[] rowData = new string[dgvTask.ColumnCount];
                        for (int i = 0; i < dgvTask.ColumnCount; i++)
                        {
                            rowData[i] = row.Cells[i].Value?.ToString();
                        }
                        TaskTableCopy.Add(rowData);
                    }
                }
            }));

            //Disable keep alive message
            if (!TaskDisableKeepAliveMsg())
            {
                // In this mode, a failed disable step ends the start before any thread is made,
                // leaving the same flags, log lines and stop UI as a finished run.
                AddTaskProgress(string.Format("[{0:yyyy-MM-dd HH:mm:ss:fff}] Detected Error and Task Stop When Error is true.", DateTime.Now));
                IsTaskStopPressed = true;
                IsTaskThreadWorking = false;
                AddStatusMsg(2, "Task Finish.");
                AddTaskProgress(string.Format("[{0:yyyy-MM-dd HH:mm:ss:fff}] Quit Task Thread.", DateTime.Now));
                InitTaskStopUI();
                return;
            }

            //Start task thread
            TaskStartTime = DateTime.Now;
            // A background thread does not keep the process alive on exit, and the worker runs at
            // raised priority.
            TaskThread = new Thread(StartTask);
            TaskThread.Priority = ThreadPriority.AboveNormal;
            TaskThread.IsBackground = true;
            TaskThread.Start();
        }

        /// <summary>
        /// Same start sequence as ToolStripMenuItem_StopWhenError_Click with TaskStopWhenError
        /// false. Here the keep-alive step's result is ignored, so a failed disable still starts
        /// the run.
        /// </summary>
        private async void ToolStripMenuItem_ContinueWhenError_Click(object sender, EventArgs e)
        {
            if (TaskThread != null && TaskThread.IsAlive)
            {
                IsTaskStopPressed = true;
                await DelayAsync(1000);
            }

            if (TaskThread != null && TaskThread.IsAlive)
            {
                MessageBox.Show("Stop TaskThread Failed", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if ((dgvTask.Rows.Count <= 0) || dgvTask.Rows[dgvTask.Rows.Count - 1].IsNewRow)
            {
                MessageBox.Show("No Task in Table", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            ClearOldTaskTempFiles();
            TempTaskFilePath = GetTaskTempFileName();

            TaskStopWhenError = false;
            IsTaskStopPressed = false;
            IsPauseTaskPressed = false;
            TaskErrorCount = 0;
            TaskWarningCount = 0;
            InitTaskStartData();
            InitTaskStartUI();
            toolStripStatusLabel_TaskStatus.Text = "Start (Continue When Error)";
            lock (LockTaskStatusList)
            {
                TaskStatusList.Clear();
            }
            TaskTableCopy.Clear();
            dgvTask.Invoke((MethodInvoker)(() =>
            {
                foreach (DataGridViewRow row in dgvTask.Rows)
                {
                    if (!row.IsNewRow)
                    {
                        string[] rowData = new string[dgvTask.ColumnCount];
                        for (int i = 0; i < dgvTask.ColumnCount; i++)
                        {
                            rowData[i] = row.Cells[i].Value?.ToString();
                        }
                        TaskTableCopy.Add(rowData);
                    }
                }
            }));

            //Disable keep alive message
            TaskDisableKeepAliveMsg();

            //Start task thread
            TaskStartTime = DateTime.Now;
            TaskThread = new Thread(StartTask);
            TaskThread.Priority = ThreadPriority.AboveNormal;
            TaskThread.IsBackground = true;
            TaskThread.Start();
        }

        /// <summary>
        /// One pass of the loop runs one grid row, and TaskRowIndex then names the next row: the
        /// following one or a routine target. The run ends when the stop flag is raised or the next
        /// row is not valid (out of range, the new row, or all cells blank), so a blank row ends
        /// the run before rows below it. Grid reads and writes go through Invoke because this runs
        /// off the UI thread.
        /// </summary>
        private async void StartTask()
        {
            IsTaskThreadWorking = true;
            int TaskRowIndex = 0;
            int SelectedRowIndex = 0;
            bool TaskResult = false;
            // The module number is read once, so changing the combo box during the run has no
            // effect on it.
            var result = cbxModulesNo.Invoke(new Func<byte>(() =>
            {
                return byte.TryParse(cbxModulesNo.Text, out byte modulesNo) ? modulesNo : (byte)0;
            }));
            byte ModulesNo = (byte)result;

            AddTaskProgress(string.Format("[{0:yyyy-MM-dd HH:mm:ss:fff}] Task Start", DateTime.Now));
            while (!IsTaskStopPressed)
            {
                try
                {
                    while (IsPauseTaskPressed) { };
                    // A Stop pressed while paused ends the run here, before another step runs.
                    if (IsTaskStopPressed) break;
                    // The pause wait above spins without sleeping until IsPauseTaskPressed clears.
                    // Highlighting comes before the row runs, so the green row is the one in
                    // progress.
                    HighlightRow(TaskRowIndex);

                    if (dgvTask.InvokeRequired)
                    {
                        dgvTask.Invoke(new MethodInvoker(() =>
                        {
                            SelectedRowIndex = dgvTask.CurrentRow?.Index ?? -1;
                        }));
                    }
                    else
                    {
                        SelectedRowIndex = dgvTask.CurrentRow?.Index ?? -1;
                    }

                    // When the user's selected row is the one just finished, the info pane is
                    // refreshed so it shows that row's new result.
                    if ((SelectedRowIndex != -1) && (SelectedRowIndex == (TaskRowIndex - 1)))
                    {
                        UpdateTaskInfo();
                    }

                    //Get TaskType
                    string TaskType = (string)dgvTask.Invoke(new Func<string>(() =>
                    {
                        // A missing or new row yields an empty type, which falls to the
                        // unexpected-type branch below.
                        if ((dgvTask.Rows.Count <= TaskRowIndex) || dgvTask.Rows[TaskRowIndex].IsNewRow)
                        {
                            return string.Empty;
                        }
                        return dgvTask.Rows[TaskRowIndex].Cells["dgvColumnTask"].Value?.ToString();
                    }));
                    AddTaskProgress(string.Format("[{0:yyyy-MM-dd HH:mm:ss:fff}] TaskType: {1}", DateTime.Now, TaskType));

                    //Get Description
                    string Description = (string)dgvTask.Invoke(new Func<string>(() =>
                    {
                        if ((dgvTask.Rows.Count <= TaskRowIndex) || dgvTask.Rows[TaskRowIndex].IsNewRow)
                        {
                            return string.Empty;
                        }
                        return dgvTask.Rows[TaskRowIndex].Cells["dgvColumnDescription"].Value?.ToString();
                    }));
                    AddTaskProgress(string.Format("[{0:yyyy-MM-dd HH:mm:ss:fff}] Description: {1}", DateTime.Now, Description));

                    //Start task
                    if (TaskType == "0:IO_Output")
                    {
                        // Each of the three step types runs its handler, then waits the row's
                        // delay in milliseconds, where a blank or non-numeric delay is 0. The
                        // delay runs even after a failed step and ends early when stop is raised.
                        TaskResult = HandleTask_IOOutput(ModulesNo, TaskRowIndex);
                        int DelayTime = (int)dgvTask.Invoke(new Func<int>(() =>
                        {
                            object cellValue = dgvTask.Rows[TaskRowIndex].Cells["dgvColumnDelayTime"].Value;
                            return (cellValue != null && int.TryParse(cellValue.ToString(), out int delay)) ? delay : 0;
                        }));
                        DelayWithCheck(DelayTime);
                        AddTaskProgress(string.Format("[{0:yyyy-MM-dd HH:mm:ss:fff}] Delay: {1} ms Done.", DateTime.Now, DelayTime));
                    }
                    else if (TaskType == "1:Analyze_IO_Input")
                    {
                        TaskResult = HandleTask_AnalyzeIOInput(ModulesNo, TaskRowIndex);
                        int DelayTime = (int)dgvTask.Invoke(new Func<int>(() =>
                        {
                            object cellValue = dgvTask.Rows[TaskRowIndex].Cells["dgvColumnDelayTime"].Value;
                            return (cellValue != null && int.TryParse(cellValue.ToString(), out int delay)) ? delay : 0;
                        }));
                        DelayWithCheck(DelayTime);
                        AddTaskProgress(string.Format("[{0:yyyy-MM-dd HH:mm:ss:fff}] Delay: {1} ms Done.", DateTime.Now, DelayTime));
                    }
                    else if (TaskType == "2:Explicit")
                    {
                        TaskResult = HandleTask_Explicit(ModulesNo, TaskRowIndex);
                        int DelayTime = (int)dgvTask.Invoke(new Func<int>(() =>
                        {
                            object cellValue = dgvTask.Rows[TaskRowIndex].Cells["dgvColumnDelayTime"].Value;
                            return (cellValue != null && int.TryParse(cellValue.ToString(), out int delay)) ? delay : 0;
                        }));
                        DelayWithCheck(DelayTime);
                        AddTaskProgress(string.Format("[{0:yyyy-MM-dd HH:mm:ss:fff}] Delay: {1} ms Done.", DateTime.Now, DelayTime));
                    }
                    else if (TaskType == "99:Routine")
                    {
                        // The remaining count comes from the working column, which
                        // InitTaskStartData filled from the configured count at start. The target
                        // cell is 1-based, and a blank or non-numeric target points at this
                        // routine row itself.
                        int repeatCount = (int)dgvTask.Invoke(new Func<int>(() =>
                        {
                            object cellValue = dgvTask.Rows[TaskRowIndex].Cells["dgvColumnCurrentRoutine"].Value;
                            return (cellValue != null && int.TryParse(cellValue.ToString(), out int repeat)) ? repeat : 0;
                        }));

                        int GoToTaskRowIndex = (int)dgvTask.Invoke(new Func<int>(() =>
                        {
                            object cellValue = dgvTask.Rows[TaskRowIndex].Cells["dgvColumnRoutineRowIndex"].Value;
                            return (cellValue != null && int.TryParse(cellValue.ToString(), out int index)) ? (index - 1) : 
                            TaskRowIndex;
                        }));

                        // Example: count 3, target 2, routine on row 5. Visits take the count
                        // 3→2→1→0, each jumping back to row 2, so rows 2 to 4 run four times in
                        // all; at 0 the else branch moves on to row 6. The decremented count is
                        // written back and not restored during the run, so a later visit in the
                        // same run passes straight through.
                        if (repeatCount > 0)
                        {
                            repeatCount--;
                            dgvTask.Invoke(new MethodInvoker(() =>
                            {
                                dgvTask.Rows[TaskRowIndex].Cells["dgvColumnCurrentRoutine"].Value = repeatCount;
                            }));

                            // With an invalid target the index is not advanced. Under Continue
                            // When Error, the routine row is visited again and counts down once
                            // per visit until it reaches 0 and moves on. Under Stop When Error,
                            // the raised flag ends the loop.
                            if (!IsRoutineRowValid(GoToTaskRowIndex))
                            {
                                AddStatusMsg(0, string.Format("Routine Error: Unexpected Task Index: {0}", GoToTaskRowIndex + 1));
                                AddTaskProgress(string.Format("[{0:yyyy-MM-dd HH:mm:ss:fff}] Routine - Error: " +
                                "Routine Error: Unexpected Task Index: {1}.", DateTime.Now, GoToTaskRowIndex + 1));
                                if (TaskStopWhenError)
                                {
                                    IsTaskStopPressed = true;
                                }
                                TaskResult = false;
                                SetTaskResult(TaskRowIndex, TaskResult);
                                continue;
                            }
                            //ok
                            TaskResult = true;
                            SetTaskResult(TaskRowIndex, TaskResult);
                            TaskRowIndex = GoToTaskRowIndex;
                            AddTaskProgress(string.Format("[{0:yyyy-MM-dd HH:mm:ss:fff}] Routine - Going to Task Index: {1} Repeat Count: {2}.",
                                DateTime.Now, GoToTaskRowIndex + 1, repeatCount));
                            continue;
                        }
                        else if (repeatCount == -1)
                        {
                            // A count of -1 is never decremented or written back, so the jump
                            // repeats on every visit until the run is stopped in some other way.
                            if (!IsRoutineRowValid(GoToTaskRowIndex))
                            {
                                AddStatusMsg(0, string.Format("Routine Error: Unexpected Task Index: {0}", GoToTaskRowIndex + 1));
                                AddTaskProgress(string.Format("[{0:yyyy-MM-dd HH:mm:ss:fff}] Routine - Error: " +
                                "Routine Error: Unexpected Task Index: {1}.", DateTime.Now, GoToTaskRowIndex + 1));
                                if (TaskStopWhenError)
                                {
                                    IsTaskStopPressed = true;
                                }
                                // An endless routine has no count to run out, so the run goes
                                // on with the next row, and ends when that row is not valid.
                                TaskResult = false;
                                SetTaskResult(TaskRowIndex, TaskResult);
                                TaskRowIndex++;
                                if (!IsRoutineRowValid(TaskRowIndex)) break;
                                continue;
                            }
                            //ok
                            TaskResult = true;
                            SetTaskResult(TaskRowIndex, TaskResult);
                            TaskRowIndex = GoToTaskRowIndex;
                            AddTaskProgress(string.Format("[{0:yyyy-MM-dd HH:mm:ss:fff}] Routine - Going to Task Index: {1} Repeat Count: {2}.",
                                DateTime.Now, GoToTaskRowIndex + 1, repeatCount));
                            continue;
                        }
                        else
                        {
                            // Counts of 0, below -1, or unparsable text take this branch: no jump,
                            // a true result, and the row advances normally.
                            AddTaskProgress(string.Format("[{0:yyyy-MM-dd HH:mm:ss:fff}] Routine - Repeat Count: {1}. No need to repeat.",
                                DateTime.Now, repeatCount));
                            TaskResult = true;
                        }
                    }
                    else
                    {
                        // Any other task type, including the empty string returned for a missing
                        // row, counts as a failure and moves to the next row without
                        // SetTaskResult. As after any other failed row, Stop When Error ends the
                        // run, and so does a next row that is not valid.
                        AddStatusMsg(1, "Unexpected TaskType: " + TaskType);
                        TaskResult = false;
                        if (TaskStopWhenError) IsTaskStopPressed = true;
                        TaskRowIndex++;
                        if (!IsRoutineRowValid(TaskRowIndex)) break;
                        continue;
                    }

                    // A failed step under Stop When Error raises the flag, but the index still
                    // advances below before the loop condition ends the run.
                    SetTaskResult(TaskRowIndex, TaskResult);
                    if (!TaskResult)
                    {
                        if (TaskStopWhenError)
                        {
                            IsTaskStopPressed = true;
                            AddTaskProgress(string.Format("[{0:yyyy-MM-dd HH:mm:ss:fff}] Detected Error and Task Stop When Error is true.", DateTime.Now));
                        }
                    }

                    // A next row that is not valid ends the loop in both modes; the flag is raised
                    // only under Stop When Error.
                    TaskRowIndex++;
                    //Check next row is valid
                    if (!IsRoutineRowValid(TaskRowIndex))
                    {
                        if (TaskStopWhenError)
                        {
                            IsTaskStopPressed = true;
                        }
                        break;
                    }
                }
                catch (Exception ex)
                {
                    // TaskRowIndex is not advanced after an exception, so under Continue When
                    // Error the same row is tried again on the next pass.
                    AddStatusMsg(1, "Task Thread: Unexpected Error: " + ex.ToString());
                    AddTaskProgress(string.Format("[{0:yyyy-MM-dd HH:mm:ss:fff}] Task Thread: Unexpected Error: ", DateTime.Now) + ex.ToString());
                    if (TaskStopWhenError)
                    {
                        IsTaskStopPressed = true;
                        AddTaskProgress(string.Format("[{0:yyyy-MM-dd HH:mm:ss:fff}] Detected Error and Task Stop When Error is true.", DateTime.Now));
                    }
                }
            }

            // After the loop, the info pane gets a final refresh and the worker flag is cleared.
            // Next comes the keep-alive restore, which may show a dialog and reset firmware on the
            // UI thread before the stop UI returns.
            UpdateTaskInfo();
            IsTaskThreadWorking = false;
            AddStatusMsg(2, "Task Finish.");

            TaskEnableKeepAliveMsg();

            InitTaskStopUI();
            AddTaskProgress(string.Format("[{0:yyyy-MM-dd HH:mm:ss:fff}] Quit Task Thread.", DateTime.Now));
        }

        /// <summary>
        /// Resets every real row to white, then colours the given index light green. An index past
        /// the end, or the new row, leaves all rows white, and any exception is logged and not
        /// rethrown.
        /// </summary>
        private void HighlightRow(int index)
        {
            try
            {
                dgvTask.Invoke(new MethodInvoker(() =>
                {
                    foreach (DataGridViewRow row in dgvTask.Rows)
                    {
                        if (!row.IsNewRow)
                        {
                            row.DefaultCellStyle.BackColor = Color.White;
                        }
                    }
                    if (index < dgvTask.Rows.Count && !dgvTask.Rows[index].IsNewRow)
                    {
                        dgvTask.Rows[index].DefaultCellStyle.BackColor = Color.LightGreen;
                    }
                }));
            }
            catch (Exception ex)
            {
                AddStatusMsg(1, "HighlightRow(): " + ex.ToString());
            }
        }

        /// <summary>
        /// A row counts as valid when it exists, is not the new row, and at least one cell holds
        /// non-whitespace text. StartTask uses this both to check routine targets and to decide
        /// whether the run continues.
        /// </summary>
        private bool IsRoutineRowValid(int TaskRowIndex)
        {
            if (TaskRowIndex >= 0 && TaskRowIndex < dgvTask.Rows.Count && !dgvTask.Rows[TaskRowIndex].IsNewRow)
            {
                //Check all cells in the current row are null or empty
                if (dgvTask.Rows[TaskRowIndex].Cells.Cast<DataGridViewCell>()
                .Any(cell => cell.Value != null && !string.IsNullOrWhiteSpace(cell.Value.ToString())))
                {
                    return true;
                }
                return false;
            }
            return false;
        }

        //high performace delay
        private void DelayWithCheck(int milliseconds)
        {
            // Sleeps in 1 ms steps while more than 5 ms remain, then spins for the rest to land
            // close to the requested time, checking the stop flag on each pass. Zero or negative
            // values return at once. For 20 ms, it sleeps in short steps until 5 ms or less
            // remain, then spins until 20 ms have elapsed.
            Stopwatch stopwatch = Stopwatch.StartNew();
            while (stopwatch.ElapsedMilliseconds < milliseconds)
            {
                if (IsTaskStopPressed)
                {
                    break;
                }

                if (milliseconds - stopwatch.ElapsedMilliseconds > 5)
                {
                    Thread.Sleep(1);
                }
                else
                {
                    Thread.SpinWait(100);
                }
            }
        }

    }
}
